using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtStartJobNS
{
    /// <summary>
    ///ジョブ開始の要求(デバイス→アプリ)を格納するオブジェクト
    ///</summary>
    public class DevReqExtStartJob : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevReqExtStartJob()
        {
        }
    }
}
