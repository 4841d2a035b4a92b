using System;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_7Library
{
    /// <summary>
    /// Authenticateイベント引数
    /// </summary>
    public class DevExtAuthenticateEventArgs : EventArgs
    {
    }

    /// <summary>
    /// AuthenticationStatusイベント引数
    /// </summary>
    public class DevExtAuthenticationStatusEventArgs : EventArgs
    {
    }

    /// <summary>
    /// ConfirmConnectイベント引数
    /// </summary>
    public class DevExtConfirmConnectEventArgs : EventArgs
    {
    }

    /// <summary>
    /// GetAccountMapイベント引数
    /// </summary>
    public class DevExtGetAccountMapEventArgs : EventArgs
    {
    }

    /// <summary>
    /// GetControlDataイベント引数
    /// </summary>
    public class DevExtGetControlDataEventArgs : EventArgs
    {
    }

    /// <summary>
    /// GetCounterTicketイベント引数
    /// </summary>
    public class DevExtGetCounterTicketEventArgs : EventArgs
    {
    }

    /// <summary>
    /// GetDataイベント引数
    /// </summary>
    public class DevExtGetDataEventArgs : EventArgs
    {
    }

    /// <summary>
    /// GetFunctionLimitationイベント引数
    /// </summary>
    public class DevExtGetFunctionLimitationEventArgs : EventArgs
    {
    }

    /// <summary>
    /// GetScreenイベント引数
    /// </summary>
    public class DevExtGetScreenEventArgs : EventArgs
    {
    }

    /// <summary>
    /// GetUserConfigurationイベント引数
    /// </summary>
    public class DevExtGetUserConfigurationEventArgs : EventArgs
    {
    }

    /// <summary>
    /// NotifyCloseScreenイベント引数
    /// </summary>
    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
    }

    /// <summary>
    /// NotifyCounterイベント引数
    /// </summary>
    public class DevExtNotifyCounterEventArgs : EventArgs
    {
    }

    /// <summary>
    /// NotifyLogoutイベント引数
    /// </summary>
    public class DevExtNotifyLogoutEventArgs : EventArgs
    {
    }

    /// <summary>
    /// ReturnCounterTicketイベント引数
    /// </summary>
    public class DevExtReturnCounterTicketEventArgs : EventArgs
    {
    }

    /// <summary>
    /// SetDefaultApplicationイベント引数
    /// </summary>
    public class DevExtSetDefaultApplicationEventArgs : EventArgs
    {
    }

    /// <summary>
    /// SetMyPanelInfoイベント引数
    /// </summary>
    public class DevExtSetMyPanelInfoEventArgs : EventArgs
    {
    }
}
