using System;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser4_7Library.ReceiveParameterNS
{
    /// <summary>
    /// Authenticate event parameters
    /// </summary>
    public class DevExtAuthenticateEventArgs : EventArgs
    {
    }

    /// <summary>
    /// AuthenticationStatus event parameters
    /// </summary>
    public class DevExtAuthenticationStatusEventArgs : EventArgs
    {
    }

    /// <summary>
    /// ConfirmConnect event parameters
    /// </summary>
    public class DevExtConfirmConnectEventArgs : EventArgs
    {
    }

    /// <summary>
    /// GetAccountMap event parameters
    /// </summary>
    public class DevExtGetAccountMapEventArgs : EventArgs
    {
    }

    /// <summary>
    /// GetControlData event parameters
    /// </summary>
    public class DevExtGetControlDataEventArgs : EventArgs
    {
    }

    /// <summary>
    /// GetCounterTicket event parameters
    /// </summary>
    public class DevExtGetCounterTicketEventArgs : EventArgs
    {
    }

    /// <summary>
    /// GetData event parameters
    /// </summary>
    public class DevExtGetDataEventArgs : EventArgs
    {
    }

    /// <summary>
    /// GetFunctionLimitation event parameters
    /// </summary>
    public class DevExtGetFunctionLimitationEventArgs : EventArgs
    {
    }

    /// <summary>
    /// GetScreen event parameters
    /// </summary>
    public class DevExtGetScreenEventArgs : EventArgs
    {
    }

    /// <summary>
    /// GetUserConfiguration event parameters
    /// </summary>
    public class DevExtGetUserConfigurationEventArgs : EventArgs
    {
    }

    /// <summary>
    /// NotifyCloseScreen event parameters
    /// </summary>
    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
    }

    /// <summary>
    /// NotifyCounter event parameters
    /// </summary>
    public class DevExtNotifyCounterEventArgs : EventArgs
    {
    }

    /// <summary>
    /// NotifyLogout event parameters
    /// </summary>
    public class DevExtNotifyLogoutEventArgs : EventArgs
    {
    }

    /// <summary>
    /// ReturnCounterTicket event parameters
    /// </summary>
    public class DevExtReturnCounterTicketEventArgs : EventArgs
    {
    }

    /// <summary>
    /// SetDefaultApplication event parameters
    /// </summary>
    public class DevExtSetDefaultApplicationEventArgs : EventArgs
    {
    }

    /// <summary>
    /// SetMyPanelInfo event parameters
    /// </summary>
    public class DevExtSetMyPanelInfoEventArgs : EventArgs
    {
    }
}
