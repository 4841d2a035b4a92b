using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// GetDataイベントハンドラです。
	/// </summary>
	public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

	/// <summary>
	/// GetDataイベントの引数です。
	/// </summary>
	public class DevExtGetDataEventArgs : System.EventArgs
	{
	}
}
