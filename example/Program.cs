// Stands in for the Remote Desktop control (mstscax.dll), which cannot run here:
// it attaches handlers and raises their events with event objects as the control would.
namespace Example
{
    using System;
    using AxMSTSCLib;

    public static class Program
    {
        public static void Main()
        {
            var control = new object();

            IMsTscAxEvents_OnDisconnectedEventHandler onDisconnected = (sender, e) =>
                Console.WriteLine("OnDisconnected: discReason " + e.discReason);
            onDisconnected(control, new IMsTscAxEvents_OnDisconnectedEvent { discReason = 2 });

            IRemoteDesktopClientEvents_OnStatusChangedEventHandler onStatusChanged = (sender, e) =>
                Console.WriteLine("OnStatusChanged: " + e.statusCode + " " + e.statusMessage);
            onStatusChanged(control, new IRemoteDesktopClientEvents_OnStatusChangedEvent { statusCode = 1, statusMessage = "Connecting" });

            IMsTscAxEvents_OnConfirmCloseEventHandler onConfirmClose = (sender, e) => e.pfAllowClose = true;
            var confirmClose = new IMsTscAxEvents_OnConfirmCloseEvent();
            onConfirmClose(control, confirmClose);
            Console.WriteLine("OnConfirmClose: handler answered pfAllowClose " + confirmClose.pfAllowClose);
        }
    }
}
