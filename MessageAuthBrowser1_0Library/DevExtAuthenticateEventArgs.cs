using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// Authenticateイベントハンドラです。
	/// </summary>
	public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

	/// <summary>
	/// Authenticateイベントの引数です。
	/// </summary>
	public class DevExtAuthenticateEventArgs : System.EventArgs
	{
	}
}
