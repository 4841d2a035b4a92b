/*
 * Wraps the SDK-wide settings, which here consist of a single LogInfo object with the log output
 * configuration.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.CommonLibrarySettingNS
{
    /// <summary>
    ///SDK共通設定
    ///</summary>
    public class CommonLibrarySetting : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Null until assigned; the getter hands back the very instance that was set, not a copy.
        /// </summary>
        private LogInfo m_LogInfo;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public CommonLibrarySetting()
        {
        }

        /// <summary>
        ///ログ設定
        ///</summary>
        public LogInfo LogInfo
        {
            get
            {
                return m_LogInfo;
            }
            set
            {
                m_LogInfo = value;
            }
        }
    }
}
