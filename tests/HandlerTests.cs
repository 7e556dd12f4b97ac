/*
 * Calls AxMSTSCLib handler delegates directly with event objects built in each test. The tests
 * check that handler code reads the fields set by the caller, and that fields the handler writes
 * are still visible on the caller's object after the call. That second check mirrors how a control
 * reads answers back from an event object.
 */
namespace Tests
{
    using AxMSTSCLib;
    using Xunit;

    public class HandlerTests
    {
        /// <summary>
        /// Passed as the sender in every test; none of the handlers reads it.
        /// </summary>
        private readonly object control = new object();

        [Fact]
        public void MsTscAxHandlerReceivesParameters()
        {
            IMsTscAxEvents_OnChannelReceivedDataEvent received = null;
            // The lambda stores e in the local, so the asserts inspect the event object the
            // handler actually got.
            IMsTscAxEvents_OnChannelReceivedDataEventHandler handler = (sender, e) => received = e;
            handler(control, new IMsTscAxEvents_OnChannelReceivedDataEvent { chanName = "rdpdr", data = "hello" });
            Assert.Equal("rdpdr", received.chanName);
            Assert.Equal("hello", received.data);
        }

        [Fact]
        public void RemoteDesktopClientHandlerReceivesParameters()
        {
            IRemoteDesktopClientEvents_OnDisconnectedEvent received = null;
            IRemoteDesktopClientEvents_OnDisconnectedEventHandler handler = (sender, e) => received = e;
            handler(control, new IRemoteDesktopClientEvents_OnDisconnectedEvent { disconnectReason = 3, ExtendedDisconnectReason = 5, disconnectErrorMessage = "timed out" });
            Assert.Equal(3, received.disconnectReason);
            Assert.Equal(5, received.ExtendedDisconnectReason);
            Assert.Equal("timed out", received.disconnectErrorMessage);
        }

        [Fact]
        public void HandlerAnswerReachesRaiser()
        {
            var close = new IMsTscAxEvents_OnConfirmCloseEvent();
            new IMsTscAxEvents_OnConfirmCloseEventHandler((sender, e) => e.pfAllowClose = true)(control, close);
            var publicKey = new IMsTscAxEvents_OnReceivedTSPublicKeyEvent { publicKey = "key" };
            // The handler sets pfContinueLogon to true only when publicKey equals "key", so any
            // other key would fail the assert at 71.
            new IMsTscAxEvents_OnReceivedTSPublicKeyEventHandler((sender, e) => e.pfContinueLogon = e.publicKey == "key")(control, publicKey);
            var reconnecting = new IMsTscAxEvents_OnAutoReconnectingEvent();
            new IMsTscAxEvents_OnAutoReconnectingEventHandler((sender, e) => e.pArcContinueStatus = 1)(control, reconnecting);
            Assert.True(close.pfAllowClose);
            Assert.True(publicKey.pfContinueLogon);
            Assert.Equal(1, reconnecting.pArcContinueStatus);
        }
    }
}
