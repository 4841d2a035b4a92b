namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_7Library.IF.DeviceCommunicationSettingNS
{
    using System;

    /// <summary>
    /// SSLプロトコル用列挙体
    /// </summary>
    [Flags()]
    public enum SslProtocolType
    {
        /// <summary>
        /// SSL3.0
        /// </summary>
        Ssl3 = 0x1,
        /// <summary>
        /// TLS1.0
        /// </summary>
        Tls = 0x2,
        /// <summary>
        /// TLS1.1
        /// </summary>
        Tls11 = 0x4,
        /// <summary>
        /// TLS1.2
        /// </summary>
        Tls12 = 0x8
    }
}
