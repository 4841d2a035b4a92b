using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtJobStatusNS
{
    /// <summary>
    ///ジョブ状態の報告(デバイス→アプリ)を格納するオブジェクト
    ///</summary>
    public class DevReqExtJobStatus : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevReqExtJobStatus()
        {
        }
    }
}
