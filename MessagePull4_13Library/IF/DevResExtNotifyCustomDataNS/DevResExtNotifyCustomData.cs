/*
 * Response object for the custom-data notification. It wraps a single Result with the outcome code
 * and any error code and description.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyCustomDataNS
{
    /// <summary>
    ///カスタムデータ通知のレスポンスを格納するオブジェクト
    ///</summary>
    public class DevResExtNotifyCustomData : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Starts as null because the constructor sets nothing; assign a Result before serializing
        /// a reply.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevResExtNotifyCustomData()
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
