using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtGetScreenNS
{
    /// <summary>
    ///画面取得の要求(デバイス→アプリ)を格納するオブジェクト
    ///</summary>
    public class DevReqExtGetScreen : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevReqExtGetScreen()
        {
        }
    }
}
