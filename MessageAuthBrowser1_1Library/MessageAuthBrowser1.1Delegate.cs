using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library
{
    #region delegate

    /// <summary>
	/// Callback method for Interface GetData
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    /// <summary>
	/// Callback method for Interface Authenticate
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    /// <summary>
	/// Callback method for Interface SetDefaultApplication
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void SetDefaultApplicationEventHandler(object sender, DevExtSetDefaultApplicationEventArgs e);

    /// <summary>
	/// Callback method for Interface GetFunctionLimitation
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void GetFunctionLimitationEventHandler(object sender, DevExtGetFunctionLimitationEventArgs e);

    /// <summary>
	/// Callback method for Interface GetAccountMap
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void GetAccountMapEventHandler(object sender, DevExtGetAccountMapEventArgs e);

    /// <summary>
	/// Callback method for Interface NotifyLogout
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void NotifyLogoutEventHandler(object sender, DevExtNotifyLogoutEventArgs e);

    /// <summary>
	/// Callback method for Interface NotifyCloseScreen
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);

    /// <summary>
	/// Callback method for Interface SetMyPanelInfo
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void SetMyPanelInfoEventHandler(object sender, DevExtSetMyPanelInfoEventArgs e);

    /// <summary>
	/// Callback method for Interface GetUserConfiguration
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void GetUserConfigurationEventHandler(object sender, DevExtGetUserConfigurationEventArgs e);

    /// <summary>
	/// Callback method for Interface GetScreen
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    /// <summary>
	/// Callback method for Interface NotifyCounter
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void NotifyCounterEventHandler(object sender, DevExtNotifyCounterEventArgs e);

    /// <summary>
	/// Callback method for Interface GetCounterTicket
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void GetCounterTicketEventHandler(object sender, DevExtGetCounterTicketEventArgs e);

    /// <summary>
	/// Callback method for Interface ReturnCounterTicket
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void ReturnCounterTicketEventHandler(object sender, DevExtReturnCounterTicketEventArgs e);

    /// <summary>
	/// Callback method for Interface ConfirmConnect
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void ConfirmConnectEventHandler(object sender, DevExtConfirmConnectEventArgs e);

    /// <summary>
	/// Callback method for Interface GetControlData
	/// </summary>
	/// <param name="sender">-</param>
	/// <param name="e">Event data</param>
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);

    #endregion

}
