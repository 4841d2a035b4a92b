using System;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library
{
    /// <summary>
    /// Event data for Interface GetData
    /// </summary>
    public class DevExtGetDataEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for Interface Authenticate
    /// </summary>
    public class DevExtAuthenticateEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for Interface SetDefaultApplication
    /// </summary>
    public class DevExtSetDefaultApplicationEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for Interface GetFunctionLimitation
    /// </summary>
    public class DevExtGetFunctionLimitationEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for Interface GetAccountMap
    /// </summary>
    public class DevExtGetAccountMapEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for Interface NotifyLogout
    /// </summary>
    public class DevExtNotifyLogoutEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for Interface NotifyCloseScreen
    /// </summary>
    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for Interface SetMyPanelInfo
    /// </summary>
    public class DevExtSetMyPanelInfoEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for Interface GetUserConfiguration
    /// </summary>
    public class DevExtGetUserConfigurationEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for Interface GetScreen
    /// </summary>
    public class DevExtGetScreenEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for Interface NotifyCounter
    /// </summary>
    public class DevExtNotifyCounterEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for Interface GetCounterTicket
    /// </summary>
    public class DevExtGetCounterTicketEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for Interface ReturnCounterTicket
    /// </summary>
    public class DevExtReturnCounterTicketEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for Interface ConfirmConnect
    /// </summary>
    public class DevExtConfirmConnectEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for Interface GetControlData
    /// </summary>
    public class DevExtGetControlDataEventArgs : EventArgs
    {
    }
}
