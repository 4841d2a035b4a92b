using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;
using DRADEVIO.OpenAPISDK.ReceiveMessage1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// SetMyPanelInfoイベントハンドラです。
	/// </summary>
	public delegate void SetMyPanelInfoEventHandler(object sender, DevExtSetMyPanelInfoEventArgs e);
}
