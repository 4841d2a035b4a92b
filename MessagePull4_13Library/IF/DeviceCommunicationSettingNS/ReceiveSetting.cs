/*
 * Holds the settings for receiving device-to-application traffic: the listening port, whether to
 * use SSL, and the certificate file path. The setters store values without checks.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    ///受信(デバイス→アプリ)設定
    ///</summary>
    public class ReceiveSetting : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Nothing here enforces the range in the property summary; for example, 70000 or -1 is
        /// stored unchanged. Defaults to 0.
        /// </summary>
        private int m_Port;
        /// <summary>
        /// Defaults to false, so plain listening applies unless this is set.
        /// </summary>
        private bool m_Ssl;
        /// <summary>
        /// Null until set; no check is made here that the file exists or matches the Ssl flag.
        /// </summary>
        private string m_CertificateFilePath;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public ReceiveSetting()
        {
        }

        /// <summary>
        ///待受けポート番号(0～65535)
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
        ///SSL で待受けるか
        ///</summary>
        public bool Ssl
        {
            get
            {
                return m_Ssl;
            }
            set
            {
                m_Ssl = value;
            }
        }

        /// <summary>
        ///サーバ証明書ファイル(パスワードなしの PKCS#12)のパス
        ///</summary>
        public string CertificateFilePath
        {
            get
            {
                return m_CertificateFilePath;
            }
            set
            {
                m_CertificateFilePath = value;
            }
        }
    }
}
