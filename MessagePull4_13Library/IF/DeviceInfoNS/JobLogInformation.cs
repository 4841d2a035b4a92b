/*
 * Wraps a single LogVersion so that DeviceInfo can carry the job log's version as
 * JobLogInformation.LogVersion; the property reads and writes its field unchecked, and a new
 * instance holds null.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.LogVersionNS;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceInfoNS
{
    /// <summary>
    ///ジョブログ情報
    ///</summary>
    public class JobLogInformation : CommonLibrary.IF.DataModelsBase
    {
        private LogVersion m_LogVersion;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public JobLogInformation()
        {
        }

        /// <summary>
        ///ログバージョン
        ///</summary>
        public LogVersion LogVersion
        {
            get
            {
                return m_LogVersion;
            }
            set
            {
                m_LogVersion = value;
            }
        }
    }
}
