using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.ResultStatusNS
{
    /// <summary>
    ///Raw印刷の送信結果
    ///</summary>
    public class ResultStatus : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public ResultStatus()
        {
        }
    }
}
