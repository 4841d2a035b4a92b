/*
 * Holds the data of a device-information request, which is a single FunctionVersion stored through
 * a plain get/set property without validation.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.FunctionVersionNS;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtGetDeviceInfoNS
{
    /// <summary>
    ///デバイス情報取得の要求
    ///</summary>
    public class AppReqExtGetDeviceInfo : CommonLibrary.IF.DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public AppReqExtGetDeviceInfo()
        {
        }

        /// <summary>
        ///バージョン情報
        ///</summary>
        public FunctionVersion FunctionVersion
        {
            // Returns null until a value is set, because the constructor assigns nothing.
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }
    }
}
