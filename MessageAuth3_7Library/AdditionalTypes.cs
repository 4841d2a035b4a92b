using DRADEVIO.OpenAPISDK.MessageAuth3_7Library.IF;
using System;

namespace DRADEVIO.OpenAPISDK.MessageAuth3_7Library
{
    /// <summary>
    ///  Delegate template (Authenticate)
    /// </summary>
    public delegate void AuthenticateEventHandler(Object sender, DevExtAuthenticateEventArgs e);

    /// <summary>
    ///  Delegate template (AuthenticationStatus)
    /// </summary>
    public delegate void AuthenticationStatusEventHandler(Object sender, DevExtAuthenticationStatusEventArgs e);

    /// <summary>
    ///  Delegate template (ConfirmConnect)
    /// </summary>
    public delegate void ConfirmConnectEventHandler(Object sender, DevExtConfirmConnectEventArgs e);

    /// <summary>
    ///  Delegate template (GetAccountMap)
    /// </summary>
    public delegate void GetAccountMapEventHandler(Object sender, DevExtGetAccountMapEventArgs e);

    /// <summary>
    ///  Delegate template (GetControlData)
    /// </summary>
    public delegate void GetControlDataEventHandler(Object sender, DevExtGetControlDataEventArgs e);

    /// <summary>
    ///  Delegate template (GetCounterTicket)
    /// </summary>
    public delegate void GetCounterTicketEventHandler(Object sender, DevExtGetCounterTicketEventArgs e);

    /// <summary>
    ///  Delegate template (GetData)
    /// </summary>
    public delegate void GetDataEventHandler(Object sender, DevExtGetDataEventArgs e);

    /// <summary>
    ///  Delegate template (GetFunctionLimitation)
    /// </summary>
    public delegate void GetFunctionLimitationEventHandler(Object sender, DevExtGetFunctionLimitationEventArgs e);

    /// <summary>
    ///  Delegate template (GetScreen)
    /// </summary>
    public delegate void GetScreenEventHandler(Object sender, DevExtGetScreenEventArgs e);

    /// <summary>
    ///  Delegate template (GetUserConfiguration)
    /// </summary>
    public delegate void GetUserConfigurationEventHandler(Object sender, DevExtGetUserConfigurationEventArgs e);

    /// <summary>
    ///  Delegate template (NotifyCloseScreen)
    /// </summary>
    public delegate void NotifyCloseScreenEventHandler(Object sender, DevExtNotifyCloseScreenEventArgs e);

    /// <summary>
    ///  Delegate template (NotifyCounter)
    /// </summary>
    public delegate void NotifyCounterEventHandler(Object sender, DevExtNotifyCounterEventArgs e);

    /// <summary>
    ///  Delegate template (NotifyLogout)
    /// </summary>
    public delegate void NotifyLogoutEventHandler(Object sender, DevExtNotifyLogoutEventArgs e);

    /// <summary>
    ///  Delegate template (NotifyScreenData)
    /// </summary>
    public delegate void NotifyScreenDataEventHandler(Object sender, DevExtNotifyScreenDataEventArgs e);

    /// <summary>
    ///  Delegate template (ReturnCounterTicket)
    /// </summary>
    public delegate void ReturnCounterTicketEventHandler(Object sender, DevExtReturnCounterTicketEventArgs e);

    /// <summary>
    ///  Delegate template (SetDefaultApplication)
    /// </summary>
    public delegate void SetDefaultApplicationEventHandler(Object sender, DevExtSetDefaultApplicationEventArgs e);

    /// <summary>
	///  Delegate template (SetMyPanelInfo)
	/// </summary>
	public delegate void SetMyPanelInfoEventHandler(Object sender, DevExtSetMyPanelInfoEventArgs e);

}
namespace DRADEVIO.OpenAPISDK.MessageAuth3_7Library.IF.DeviceCommunicationSettingNS
{
    using System;

    /// <summary>
    /// Each value is a separate bit, so several versions can be allowed at once by OR-ing them, for
    /// example Tls11 | Tls12 gives 0x0000000C. Test for a version with a bitwise AND or HasFlag
    /// rather than equality, because a combined value equals none of the single members. A value of
    /// zero names no member and allows no version. Any new member needs the next unused bit, such
    /// as 0x00000010, so that it does not overlap an existing one. Ssl3 and Tls are distinct bits
    /// from Tls11 and Tls12; allowing one does not imply the others. The attribute sits above the
    /// summary, and the summary stays attached to the enum declaration, so moving the attribute
    /// below it does not change the flags behaviour.
    /// </summary>
    [Flags]
    /// <summary>
    /// This is the SSL/TLS used to establish a connection.
    /// </summary>
    public enum SslProtocolType
    {
        /// <summary>
        /// Specifies the SSL 3.0 security protocol
        /// </summary>
        Ssl3 = 0x00000001, 
        /// <summary>
        /// Specifies the TLS security protocol.
        /// </summary>
        Tls = 0x00000002, 
        /// <summary>
        /// Specifies the TLS 1.1 security protocol.
        /// </summary>
        Tls11 = 0x00000004, 
        /// <summary>
        /// Specifies the TLS 1.2 security protocol.
        /// </summary>
        Tls12 = 0x00000008, 
    }
}
