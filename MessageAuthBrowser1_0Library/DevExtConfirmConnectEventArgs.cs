using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// ConfirmConnectイベントハンドラです。
	/// </summary>
	public delegate void ConfirmConnectEventHandler(object sender, DevExtConfirmConnectEventArgs e);

	/// <summary>
	/// ConfirmConnectイベントの引数です。
	/// </summary>
	public class DevExtConfirmConnectEventArgs : System.EventArgs
	{
	}
}
