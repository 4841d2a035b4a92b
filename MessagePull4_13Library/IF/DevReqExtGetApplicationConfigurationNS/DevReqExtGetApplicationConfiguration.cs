using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtGetApplicationConfigurationNS
{
    /// <summary>
    ///アプリケーション設定取得の要求(デバイス→アプリ)を格納するオブジェクト
    ///</summary>
    public class DevReqExtGetApplicationConfiguration : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevReqExtGetApplicationConfiguration()
        {
        }
    }
}
