/*
 * Response object for the authenticate request from the device. Its only content is a Result with
 * the result code and optional error information.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtAuthenticateNS
{
    /// <summary>
    ///認証のレスポンスを格納するオブジェクト
    ///</summary>
    public class DevResExtAuthenticate : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Null until set; read ResultInfo or ErrorInfo only after checking that a Result is
        /// present.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevResExtAuthenticate()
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
