/*
 * Wraps one FunctionVersion object so it can be placed in the device communication settings. It
 * adds no logic beyond storing the reference.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.FunctionVersionNS;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    ///機能バージョン設定
    ///</summary>
    public class FunctionVersionSetting : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Null until assigned; the getter returns the same FunctionVersion instance, so changing
        /// it changes this setting.
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public FunctionVersionSetting()
        {
        }

        /// <summary>
        ///機能バージョン
        ///</summary>
        public FunctionVersion FunctionVersion
        {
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
