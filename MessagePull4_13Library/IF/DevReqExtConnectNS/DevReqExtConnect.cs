using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtConnectNS
{
    /// <summary>
    ///接続の要求(デバイス→アプリ)を格納するオブジェクト
    ///</summary>
    public class DevReqExtConnect : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevReqExtConnect()
        {
        }
    }
}
