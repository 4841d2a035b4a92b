using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// NotifyCounterイベントハンドラです。
	/// </summary>
	public delegate void NotifyCounterEventHandler(object sender, DevExtNotifyCounterEventArgs e);

	/// <summary>
	/// NotifyCounterイベントの引数です。
	/// </summary>
	public class DevExtNotifyCounterEventArgs : System.EventArgs
	{
	}
}
