using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	/// <summary>
	/// GetUserConfigurationイベントハンドラです。
	/// </summary>
	public delegate void GetUserConfigurationEventHandler(object sender, DevExtGetUserConfigurationEventArgs e);

	/// <summary>
	/// GetUserConfigurationイベントの引数です。
	/// </summary>
	public class DevExtGetUserConfigurationEventArgs : System.EventArgs
	{
	}
}
