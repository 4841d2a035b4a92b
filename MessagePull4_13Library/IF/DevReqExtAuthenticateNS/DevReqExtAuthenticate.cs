using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtAuthenticateNS
{
    /// <summary>
    ///認証の要求(デバイス→アプリ)を格納するオブジェクト
    ///</summary>
    public class DevReqExtAuthenticate : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevReqExtAuthenticate()
        {
        }
    }
}
