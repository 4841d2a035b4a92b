using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceInfoNS;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtGetDeviceInfoNS
{
    /// <summary>
    ///デバイス情報取得のレスポンス(メンバーは DeviceInfo と同じ)
    ///</summary>
    public class AppResExtGetDeviceInfo : DeviceInfo
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public AppResExtGetDeviceInfo()
        {
        }
    }
}
