using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// GetCounterTicketイベントハンドラです。
	/// </summary>
	public delegate void GetCounterTicketEventHandler(object sender, DevExtGetCounterTicketEventArgs e);

	/// <summary>
	/// GetCounterTicketイベントの引数です。
	/// </summary>
	public class DevExtGetCounterTicketEventArgs : System.EventArgs
	{
	}
}
