/*
 * Declares the delegate types and argument classes for events from a remote desktop client
 * control, with no logic, shared state or required call order. Each delegate takes a sender object
 * and one argument object, following the Windows Forms event pattern. Each argument class is a
 * plain holder of public fields that whoever raises the event fills in before invoking the
 * handlers. Two naming families, IMsTscAxEvents_ and IRemoteDesktopClientEvents_, often describe
 * the same kind of event with similar fields but remain separate, unrelated types.
 */
namespace AxMSTSCLib
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ComVisible(false) keeps the delegate out of what the assembly exposes to COM, so only .NET
    /// code sees it. Every delegate below carries the same attribute.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnAutoReconnecting2EventHandler(object sender, IMsTscAxEvents_OnAutoReconnecting2Event e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnAutoReconnectingEventHandler(object sender, IMsTscAxEvents_OnAutoReconnectingEvent e);

    [ComVisible(false)]
    public delegate void IRemoteDesktopClientEvents_OnAdminMessageReceivedEventHandler(object sender, IRemoteDesktopClientEvents_OnAdminMessageReceivedEvent e);

    [ComVisible(false)]
    public delegate void IRemoteDesktopClientEvents_OnAutoReconnectingEventHandler(object sender, IRemoteDesktopClientEvents_OnAutoReconnectingEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnChannelReceivedDataEventHandler(object sender, IMsTscAxEvents_OnChannelReceivedDataEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnConfirmCloseEventHandler(object sender, IMsTscAxEvents_OnConfirmCloseEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnDisconnectedEventHandler(object sender, IMsTscAxEvents_OnDisconnectedEvent e);

    [ComVisible(false)]
    public delegate void IRemoteDesktopClientEvents_OnDisconnectedEventHandler(object sender, IRemoteDesktopClientEvents_OnDisconnectedEvent e);

    [ComVisible(false)]
    public delegate void IRemoteDesktopClientEvents_OnKeyCombinationPressedEventHandler(object sender, IRemoteDesktopClientEvents_OnKeyCombinationPressedEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnFatalErrorEventHandler(object sender, IMsTscAxEvents_OnFatalErrorEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnFocusReleasedEventHandler(object sender, IMsTscAxEvents_OnFocusReleasedEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnLogonErrorEventHandler(object sender, IMsTscAxEvents_OnLogonErrorEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnMouseInputModeChangedEventHandler(object sender, IMsTscAxEvents_OnMouseInputModeChangedEvent e);

    [ComVisible(false)]
    public delegate void IRemoteDesktopClientEvents_OnNetworkStatusChangedEventHandler(object sender, IRemoteDesktopClientEvents_OnNetworkStatusChangedEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnNetworkStatusChangedEventHandler(object sender, IMsTscAxEvents_OnNetworkStatusChangedEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnReceivedTSPublicKeyEventHandler(object sender, IMsTscAxEvents_OnReceivedTSPublicKeyEvent e);

    [ComVisible(false)]
    public delegate void IRemoteDesktopClientEvents_OnRemoteDesktopSizeChangedEventHandler(object sender, IRemoteDesktopClientEvents_OnRemoteDesktopSizeChangedEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnRemoteDesktopSizeChangeEventHandler(object sender, IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnRemoteProgramDisplayedEventHandler(object sender, IMsTscAxEvents_OnRemoteProgramDisplayedEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnRemoteProgramResultEventHandler(object sender, IMsTscAxEvents_OnRemoteProgramResultEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnRemoteWindowDisplayedEventHandler(object sender, IMsTscAxEvents_OnRemoteWindowDisplayedEvent e);

    [ComVisible(false)]
    public delegate void IRemoteDesktopClientEvents_OnStatusChangedEventHandler(object sender, IRemoteDesktopClientEvents_OnStatusChangedEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnServiceMessageReceivedEventHandler(object sender, IMsTscAxEvents_OnServiceMessageReceivedEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnUserNameAcquiredEventHandler(object sender, IMsTscAxEvents_OnUserNameAcquiredEvent e);

    [ComVisible(false)]
    public delegate void IMsTscAxEvents_OnWarningEventHandler(object sender, IMsTscAxEvents_OnWarningEvent e);

    [ComVisible(false)]
    public delegate void IRemoteDesktopClientEvents_OnTouchPointerCursorMovedEventHandler(object sender, IRemoteDesktopClientEvents_OnTouchPointerCursorMovedEvent e);

    /// <summary>
    /// The argument classes have no constructors and only public mutable fields. An unset int reads
    /// as 0, a bool as false, a string as null and an IntPtr as IntPtr.Zero. A handler must treat
    /// those defaults as possible values rather than as proof that the raiser supplied them.
    /// </summary>
    public class IMsTscAxEvents_OnAutoReconnecting2Event
    {
        public int disconnectReason;
        public bool networkAvailable;
        public int attemptCount;
        public int maxAttemptCount;
    }

    /// <summary>
    /// This differs from the class above: it has no networkAvailable or maxAttemptCount field and
    /// instead carries the pArcContinueStatus int.
    /// </summary>
    public class IMsTscAxEvents_OnAutoReconnectingEvent
    {
        public int disconnectReason;
        public int attemptCount;
        public int pArcContinueStatus;
    }

    public class IRemoteDesktopClientEvents_OnAdminMessageReceivedEvent
    {
        public string adminMessage;
    }

    /// <summary>
    /// This extends the reconnect data with an extended reason code and a message string. The
    /// string stays null unless the raiser assigns it.
    /// </summary>
    public class IRemoteDesktopClientEvents_OnAutoReconnectingEvent
    {
        public int disconnectReason;
        public int ExtendedDisconnectReason;
        public string disconnectErrorMessage;
        public bool networkAvailable;
        public int attemptCount;
        public int maxAttemptCount;
    }

    public class IMsTscAxEvents_OnChannelReceivedDataEvent
    {
        public string chanName;
        public string data;
    }

    public class IMsTscAxEvents_OnConfirmCloseEvent
    {
        /// <summary>
        /// A handler can overwrite this bool. Whether the change has any effect depends on the
        /// raising code reading the field back after all handlers return.
        /// </summary>
        public bool pfAllowClose;
    }

    /// <summary>
    /// This carries a single int reason, while the IRemoteDesktopClientEvents_ disconnect class
    /// below adds an extended code and a message.
    /// </summary>
    public class IMsTscAxEvents_OnDisconnectedEvent
    {
        public int discReason;
    }

    /// <summary>
    /// Its three fields match the first three fields of
    /// IRemoteDesktopClientEvents_OnAutoReconnectingEvent by name and type.
    /// </summary>
    public class IRemoteDesktopClientEvents_OnDisconnectedEvent
    {
        public int disconnectReason;
        public int ExtendedDisconnectReason;
        public string disconnectErrorMessage;
    }

    public class IRemoteDesktopClientEvents_OnKeyCombinationPressedEvent
    {
        public int keyCombination;
    }

    public class IMsTscAxEvents_OnFatalErrorEvent
    {
        public int errorCode;
    }

    public class IMsTscAxEvents_OnFocusReleasedEvent
    {
        public int iDirection;
    }

    public class IMsTscAxEvents_OnLogonErrorEvent
    {
        public int lError;
    }

    public class IMsTscAxEvents_OnMouseInputModeChangedEvent
    {
        public bool fMouseModeRelative;
    }

    /// <summary>
    /// This class and IMsTscAxEvents_OnNetworkStatusChangedEvent have identical fields but are
    /// distinct types. A handler for one family cannot receive the other's object without its
    /// fields being copied across.
    /// </summary>
    public class IRemoteDesktopClientEvents_OnNetworkStatusChangedEvent
    {
        /// <summary>
        /// qualityLevel is unsigned, while bandwidth and rtt are signed ints. Code comparing or
        /// combining them must convert explicitly.
        /// </summary>
        public uint qualityLevel;
        public int bandwidth;
        public int rtt;
    }

    public class IMsTscAxEvents_OnNetworkStatusChangedEvent
    {
        public uint qualityLevel;
        public int bandwidth;
        public int rtt;
    }

    public class IMsTscAxEvents_OnReceivedTSPublicKeyEvent
    {
        public string publicKey;
        /// <summary>
        /// As with pfAllowClose, a handler may set this bool. Any influence on the logon depends on
        /// the raising code checking the field after the handlers run.
        /// </summary>
        public bool pfContinueLogon;
    }

    public class IRemoteDesktopClientEvents_OnRemoteDesktopSizeChangedEvent
    {
        public int width;
        public int height;
    }

    /// <summary>
    /// This mirrors IRemoteDesktopClientEvents_OnRemoteDesktopSizeChangedEvent field for field, but
    /// the class name ends in Change rather than Changed.
    /// </summary>
    public class IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent
    {
        public int width;
        public int height;
    }

    public class IMsTscAxEvents_OnRemoteProgramDisplayedEvent
    {
        public bool vbDisplayed;
        /// <summary>
        /// This is an unsigned int alongside the bool. Its values are not interpreted anywhere in
        /// this code.
        /// </summary>
        public uint uDisplayInformation;
    }

    public class IMsTscAxEvents_OnRemoteProgramResultEvent
    {
        public string bstrRemoteProgram;
        public int lError;
        public bool vbIsExecutable;
    }

    public class IMsTscAxEvents_OnRemoteWindowDisplayedEvent
    {
        public bool vbDisplayed;
        /// <summary>
        /// IntPtr is pointer-sized, so it is 4 bytes in a 32-bit process and 8 bytes in a 64-bit
        /// one. Storing it in an int would truncate it on 64-bit.
        /// </summary>
        public System.IntPtr hwnd;
        public int windowAttribute;
    }

    /// <summary>
    /// The code and the message are independent fields. Nothing here ties a given statusCode to a
    /// given statusMessage.
    /// </summary>
    public class IRemoteDesktopClientEvents_OnStatusChangedEvent
    {
        public int statusCode;
        public string statusMessage;
    }

    public class IMsTscAxEvents_OnServiceMessageReceivedEvent
    {
        public string serviceMessage;
    }

    public class IMsTscAxEvents_OnUserNameAcquiredEvent
    {
        public string bstrUserName;
    }

    public class IMsTscAxEvents_OnWarningEvent
    {
        public int warningCode;
    }

    /// <summary>
    /// Coordinates are signed ints, so negative values are representable. An object that was never
    /// filled in reports (0, 0).
    /// </summary>
    public class IRemoteDesktopClientEvents_OnTouchPointerCursorMovedEvent
    {
        public int x;
        public int y;
    }
}
