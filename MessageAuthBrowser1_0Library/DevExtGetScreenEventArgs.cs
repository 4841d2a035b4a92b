using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// GetScreenイベントハンドラです。
	/// </summary>
	public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

	/// <summary>
	/// GetScreenイベントの引数です。
	/// </summary>
	public class DevExtGetScreenEventArgs : System.EventArgs
	{
	}
}
