using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// GetAccountMapイベントハンドラです。
	/// </summary>
	public delegate void GetAccountMapEventHandler(object sender, DevExtGetAccountMapEventArgs e);

	/// <summary>
	/// GetAccountMapイベントの引数です。
	/// </summary>
	public class DevExtGetAccountMapEventArgs : System.EventArgs
	{
	}
}
