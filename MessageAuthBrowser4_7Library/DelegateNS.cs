using DRADEVIO.OpenAPISDK.MessageAuthBrowser4_7Library.ReceiveParameterNS;
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser4_7Library
{
    /// <summary>
    /// Authenticate event handler
    /// </summary>
    /// <param name="e">Authenticate event parameters</param>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
    /// <summary>
    /// Authentication status event handler
    /// </summary>
    /// <param name="e">Authentication status event parameters</param>
    public delegate void AuthenticationStatusEventHandler(object sender, DevExtAuthenticationStatusEventArgs e);
    /// <summary>
    /// Confirm connect event handler
    /// </summary>
    /// <param name="e">Confirm connect event parameters</param>
    public delegate void ConfirmConnectEventHandler(object sender, DevExtConfirmConnectEventArgs e);
    /// <summary>
    /// Get account map event handler
    /// </summary>
    /// <param name="e">Get account map event parameters</param>
    public delegate void GetAccountMapEventHandler(object sender, DevExtGetAccountMapEventArgs e);
    /// <summary>
    /// Get control data event handler
    /// </summary>
    /// <param name="e">Get control data event parameters</param>
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);
    /// <summary>
    /// Get counter ticket event handler
    /// </summary>
    /// <param name="e">Get counter ticket event parameters</param>
    public delegate void GetCounterTicketEventHandler(object sender, DevExtGetCounterTicketEventArgs e);
    /// <summary>
    /// Get data event handler
    /// </summary>
    /// <param name="e">Get data event parameters</param>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
    /// <summary>
    /// reserved
    /// </summary>
    /// <param name="e">reserved</param>
    public delegate void GetFunctionLimitationEventHandler(object sender, DevExtGetFunctionLimitationEventArgs e);
    /// <summary>
    /// Get screen event handler
    /// </summary>
    /// <param name="e">Get Screen event parameters</param>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
    /// <summary>
    /// Get user configuration event handler
    /// </summary>
    /// <param name="e">Get user configuration event parameters</param>
    public delegate void GetUserConfigurationEventHandler(object sender, DevExtGetUserConfigurationEventArgs e);
    /// <summary>
    /// Notify close screen event handler
    /// </summary>
    /// <param name="e">Notify close screen event parameters</param>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);
    /// <summary>
    /// Notify counter event handler
    /// </summary>
    /// <param name="e">Notify counter event parameters</param>
    public delegate void NotifyCounterEventHandler(object sender, DevExtNotifyCounterEventArgs e);
    /// <summary>
    /// Notify logout event handler
    /// </summary>
    /// <param name="e">Notify Logout event parameters</param>
    public delegate void NotifyLogoutEventHandler(object sender, DevExtNotifyLogoutEventArgs e);
    /// <summary>
    /// Return counter ticket event handler
    /// </summary>
    /// <param name="e">Return counter ticket event parameters</param>
    public delegate void ReturnCounterTicketEventHandler(object sender, DevExtReturnCounterTicketEventArgs e);
    /// <summary>
    /// Set default application event handler
    /// </summary>
    /// <param name="e">Set default application event parameters</param>
    public delegate void SetDefaultApplicationEventHandler(object sender, DevExtSetDefaultApplicationEventArgs e);
    /// <summary>
    /// Set myPanel information event handler
    /// </summary>
    /// <param name="e">Set myPanel information event parameters</param>

    public delegate void SetMyPanelInfoEventHandler(object sender, DevExtSetMyPanelInfoEventArgs e);
}
