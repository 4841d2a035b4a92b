/*
 * Holds the settings for application-to-device requests: the device's OpenAPI port and a timeout
 * value. Both are plain integers stored without validation.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    ///送信(アプリ→デバイス)設定
    ///</summary>
    public class SendSetting : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Defaults to 0, and any int, including values outside the TCP port range, is accepted.
        /// </summary>
        private int m_Port;
        /// <summary>
        /// Defaults to 0 when never set.
        /// </summary>
        private int m_Timeout;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public SendSetting()
        {
        }

        /// <summary>
        ///デバイスの OpenAPI のポート番号
        ///</summary>
        public int Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                m_Port = value;
            }
        }

        /// <summary>
        ///タイムアウト(ミリ秒、0 以下は無制限)
        ///</summary>
        public int Timeout
        {
            get
            {
                return m_Timeout;
            }
            set
            {
                m_Timeout = value;
            }
        }
    }
}
