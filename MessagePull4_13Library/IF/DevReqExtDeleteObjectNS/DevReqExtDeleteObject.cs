using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtDeleteObjectNS
{
    /// <summary>
    ///オブジェクト削除の要求(デバイス→アプリ)を格納するオブジェクト
    ///</summary>
    public class DevReqExtDeleteObject : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevReqExtDeleteObject()
        {
        }
    }
}
