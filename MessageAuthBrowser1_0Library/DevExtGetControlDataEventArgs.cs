using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// GetControlDataイベントハンドラです。
	/// </summary>
	public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);

	/// <summary>
	/// GetControlDataイベントの引数です。
	/// </summary>
	public class DevExtGetControlDataEventArgs : System.EventArgs
	{
	}
}
