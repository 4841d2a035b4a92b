/*
 * Groups a device's communication settings into three parts, function version, receive (device to
 * app) and send (app to device), each kept in its own field and exposed through a plain property
 * with no checks.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    ///デバイス通信設定
    ///</summary>
    public class DeviceCommunicationSetting : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// The empty constructor leaves these fields at their default, so each stays unset until a
        /// caller assigns it.
        /// </summary>
        private FunctionVersionSetting m_FunctionVersionSetting;
        private ReceiveSetting m_ReceiveSetting;
        private SendSetting m_SendSetting;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public DeviceCommunicationSetting()
        {
        }

        /// <summary>
        ///機能バージョン設定
        ///</summary>
        public FunctionVersionSetting FunctionVersionSetting
        {
            get
            {
                return m_FunctionVersionSetting;
            }
            set
            {
                // Stores the value as given, null included, without validation.
                m_FunctionVersionSetting = value;
            }
        }

        /// <summary>
        ///受信(デバイス→アプリ)設定
        ///</summary>
        public ReceiveSetting ReceiveSetting
        {
            get
            {
                return m_ReceiveSetting;
            }
            set
            {
                // Same pass-through as the other setters.
                m_ReceiveSetting = value;
            }
        }

        /// <summary>
        ///送信(アプリ→デバイス)設定
        ///</summary>
        public SendSetting SendSetting
        {
            get
            {
                return m_SendSetting;
            }
            set
            {
                // Same pass-through as the other setters.
                m_SendSetting = value;
            }
        }
    }
}
