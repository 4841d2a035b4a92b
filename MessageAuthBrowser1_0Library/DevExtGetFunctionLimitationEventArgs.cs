using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// GetFunctionLimitationイベントハンドラです。
	/// </summary>
	public delegate void GetFunctionLimitationEventHandler(object sender, DevExtGetFunctionLimitationEventArgs e);

	/// <summary>
	/// GetFunctionLimitationイベントの引数です。
	/// </summary>
	public class DevExtGetFunctionLimitationEventArgs : System.EventArgs
	{
	}
}
