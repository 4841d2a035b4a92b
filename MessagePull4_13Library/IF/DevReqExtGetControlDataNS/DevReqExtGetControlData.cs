using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtGetControlDataNS
{
    /// <summary>
    ///制御データ取得の要求(デバイス→アプリ)を格納するオブジェクト
    ///</summary>
    public class DevReqExtGetControlData : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevReqExtGetControlData()
        {
        }
    }
}
