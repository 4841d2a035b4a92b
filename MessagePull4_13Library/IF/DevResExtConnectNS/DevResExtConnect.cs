/*
 * Response object for the connect request. It carries nothing but a Result reporting whether the
 * connection was accepted and any error details.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtConnectNS
{
    /// <summary>
    ///接続のレスポンスを格納するオブジェクト
    ///</summary>
    public class DevResExtConnect : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Stays null until a Result is assigned; the property returns this same reference.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevResExtConnect()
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
