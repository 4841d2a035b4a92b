using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// SetMyPanelInfoイベントハンドラです。
	/// </summary>
	public delegate void SetMyPanelInfoEventHandler(object sender, DevExtSetMyPanelInfoEventArgs e);

	/// <summary>
	/// SetMyPanelInfoイベントの引数です。
	/// </summary>
	public class DevExtSetMyPanelInfoEventArgs : System.EventArgs
	{
	}
}
