using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtGetDataNS
{
    /// <summary>
    ///データ取得の要求(デバイス→アプリ)を格納するオブジェクト
    ///</summary>
    public class DevReqExtGetData : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevReqExtGetData()
        {
        }
    }
}
