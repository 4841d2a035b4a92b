using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtNotifyScreenDataNS
{
    /// <summary>
    ///画面データ通知の要求(デバイス→アプリ)を格納するオブジェクト
    ///</summary>
    public class DevReqExtNotifyScreenData : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevReqExtNotifyScreenData()
        {
        }
    }
}
