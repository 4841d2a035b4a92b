using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// ReturnCounterTicketイベントハンドラです。
	/// </summary>
	public delegate void ReturnCounterTicketEventHandler(object sender, DevExtReturnCounterTicketEventArgs e);

	/// <summary>
	/// ReturnCounterTicketイベントの引数です。
	/// </summary>
	public class DevExtReturnCounterTicketEventArgs : System.EventArgs
	{
	}
}
