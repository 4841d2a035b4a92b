using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// NotifyCloseScreenイベントハンドラです。
	/// </summary>
	public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);

	/// <summary>
	/// NotifyCloseScreenイベントの引数です。
	/// </summary>
	public class DevExtNotifyCloseScreenEventArgs : System.EventArgs
	{
	}
}
