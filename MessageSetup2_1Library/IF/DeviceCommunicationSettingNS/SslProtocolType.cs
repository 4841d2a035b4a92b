using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup2_1Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Defines SSL communication type.
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// SSL3.
        /// </summary>
        Ssl3 = 0x00000001,

        /// <summary>
        /// TLS1.0.
        /// </summary>
        Tls = 0x00000002,

        /// <summary>
        /// TLS1.1.
        /// </summary>
        Tls11 = 0x00000004,

        /// <summary>
        /// TLS1.2.
        /// </summary>
        Tls12 = 0x00000008
    }
}
