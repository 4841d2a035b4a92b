/*
 * Response object for the get-screen request. It holds one Result that reports the outcome and any
 * error information.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetScreenNS
{
    /// <summary>
    ///画面取得のレスポンスを格納するオブジェクト
    ///</summary>
    public class DevResExtGetScreen : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Null until set; the getter returns exactly the instance given to the setter.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevResExtGetScreen()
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
