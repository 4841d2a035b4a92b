using System;

namespace DRADEVIO.OpenAPISDK.MessageAuth3_7Library
{
    /// <summary>
    ///  Event data (Authenticate)
    /// </summary>
    public class DevExtAuthenticateEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (AuthenticationStatus)
    /// </summary>
    public class DevExtAuthenticationStatusEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (ConfirmConnect)
    /// </summary>
    public class DevExtConfirmConnectEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (GetAccountMap)
    /// </summary>
    public class DevExtGetAccountMapEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (GetControlData)
    /// </summary>
    public class DevExtGetControlDataEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (GetCounterTicket)
    /// </summary>
    public class DevExtGetCounterTicketEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (GetData)
    /// </summary>
    public class DevExtGetDataEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (GetFunctionLimitation)
    /// </summary>
    public class DevExtGetFunctionLimitationEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (GetScreen)
    /// </summary>
    public class DevExtGetScreenEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (GetUserConfiguration)
    /// </summary>
    public class DevExtGetUserConfigurationEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (NotifyCloseScreen)
    /// </summary>
    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (NotifyCounter)
    /// </summary>
    public class DevExtNotifyCounterEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (NotifyLogout)
    /// </summary>
    public class DevExtNotifyLogoutEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (NotifyScreenData)
    /// </summary>
    public class DevExtNotifyScreenDataEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (ReturnCounterTicket)
    /// </summary>
    public class DevExtReturnCounterTicketEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (SetDefaultApplication)
    /// </summary>
    public class DevExtSetDefaultApplicationEventArgs : EventArgs
    {
    }

    /// <summary>
    ///  Event data (SetMyPanelInfo)
    /// </summary>
    public class DevExtSetMyPanelInfoEventArgs : EventArgs
    {
    }
}
