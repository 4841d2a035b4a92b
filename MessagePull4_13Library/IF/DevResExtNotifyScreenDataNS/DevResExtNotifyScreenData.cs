/*
 * Response object for the screen-data notification. Its only member is a Result holding the
 * outcome and optional ErrorInfo.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyScreenDataNS
{
    /// <summary>
    ///画面データ通知のレスポンスを格納するオブジェクト
    ///</summary>
    public class DevResExtNotifyScreenData : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Null until assigned; no default Result is created, so readers must null-check it.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevResExtNotifyScreenData()
        {
        }

        /// <summary>
        ///結果
        ///</summary>
        public Result Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }
    }
}
