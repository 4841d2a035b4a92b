/*
 * Carries a log version as separate major and minor strings on the shared data-model base. Both
 * are stored as given, with no numeric parsing or range checks.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.LogVersionNS
{
    /// <summary>
    ///ログバージョン
    ///</summary>
    public class LogVersion : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Both fields are null until assigned, so callers reading them must allow for null.
        /// </summary>
        private string m_Major;
        private string m_Minor;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public LogVersion()
        {
        }

        /// <summary>
        ///メジャーバージョン
        ///</summary>
        public string Major
        {
            get
            {
                return m_Major;
            }
            set
            {
                m_Major = value;
            }
        }

        /// <summary>
        ///マイナーバージョン
        ///</summary>
        public string Minor
        {
            get
            {
                return m_Minor;
            }
            set
            {
                m_Minor = value;
            }
        }
    }
}
