using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtDisconnectNS
{
    /// <summary>
    ///切断の報告(デバイス→アプリ)を格納するオブジェクト
    ///</summary>
    public class DevReqExtDisconnect : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevReqExtDisconnect()
        {
        }
    }
}
