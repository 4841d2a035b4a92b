using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtNotifyCustomDataNS
{
    /// <summary>
    ///カスタムデータ通知の要求(デバイス→アプリ)を格納するオブジェクト
    ///</summary>
    public class DevReqExtNotifyCustomData : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevReqExtNotifyCustomData()
        {
        }
    }
}
