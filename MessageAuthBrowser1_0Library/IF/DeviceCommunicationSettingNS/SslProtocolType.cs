using System;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
	/// 認証方式に用いるSSLプロトコルを指定するフラグ列挙型
	/// </summary>
	[Flags]
	public enum SslProtocolType
	{
		/// <summary>
		/// SSL3.0
		/// </summary>
		Ssl3 = 0x0001,
		/// <summary>
		/// TLS
		/// </summary>
		Tls  = 0x0002,
		/// <summary>
		/// TLS1.1
		/// </summary>
		Tls11 = 0x0004,
		/// <summary>
		/// TLS1.2
		/// </summary>
		Tls12 = 0x0008
	}
}
