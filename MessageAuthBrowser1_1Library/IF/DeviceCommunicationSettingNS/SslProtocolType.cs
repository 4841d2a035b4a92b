using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Enumeration of SSL protocol types
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// ssl3
        /// </summary>
        Ssl3 = 1,

        /// <summary>
        /// Tls 1.0
        /// </summary>
        Tls = 2,

        /// <summary>
        /// Tls 1.1
        /// </summary>
        Tls11 = 4,

        /// <summary>
        /// Tls 1.2
        /// </summary>
        Tls12 = 8,
    }
}
