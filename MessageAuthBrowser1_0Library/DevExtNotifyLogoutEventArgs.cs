using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// NotifyLogoutイベントハンドラです。
	/// </summary>
	public delegate void NotifyLogoutEventHandler(object sender, DevExtNotifyLogoutEventArgs e);

	/// <summary>
	/// NotifyLogoutイベントの引数です。
	/// </summary>
	public class DevExtNotifyLogoutEventArgs : System.EventArgs
	{
	}
}
