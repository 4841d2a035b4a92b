using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// SetDefaultApplicationイベントハンドラです。
	/// </summary>
	public delegate void SetDefaultApplicationEventHandler(object sender, DevExtSetDefaultApplicationEventArgs e);

	/// <summary>
	/// SetDefaultApplicationイベントの引数です。
	/// </summary>
	public class DevExtSetDefaultApplicationEventArgs : System.EventArgs
	{
	}
}
