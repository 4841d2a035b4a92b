/*
 * Response object for the get-application-configuration request. The shown class holds only a
 * Result describing the outcome and any error information.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetApplicationConfigurationNS
{
    /// <summary>
    ///アプリケーション設定取得のレスポンスを格納するオブジェクト
    ///</summary>
    public class DevResExtGetApplicationConfiguration : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Not initialised by the constructor, so it is null until the setter is called.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevResExtGetApplicationConfiguration()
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
