/*
 * Response object for the set-print-limitation request. It carries only a Result describing
 * whether the setting succeeded and any error details.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtSetPrintLimitationNS
{
    /// <summary>
    ///印刷制限設定のレスポンスを格納するオブジェクト
    ///</summary>
    public class DevResExtSetPrintLimitation : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Not set by the constructor; remains null until the setter stores a Result reference.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevResExtSetPrintLimitation()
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
