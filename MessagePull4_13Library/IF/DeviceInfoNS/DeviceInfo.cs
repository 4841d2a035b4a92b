/*
 * Holds the device's description as MainControlManager.DeviceInfo exposes it after GetDeviceInfo.
 * It has thirteen text members and two nested objects, AuthenticationDeviceList and
 * JobLogInformation, whose LogVersion carries Major and Minor. Every property reads and writes its
 * own field with no checks, so null or any text is kept as given, and a new instance has every
 * member null because the constructor sets nothing. Each member has a counterpart of the same name
 * and type in AppResExtGetDeviceInfo. The tests rebuild that response from these properties and
 * expect XML identical to what the device sent, so adding, dropping or renaming a member here
 * breaks that comparison.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceInfoNS
{
    /// <summary>
    ///デバイス情報
    ///</summary>
    public class DeviceInfo : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// A nested object, not text. A fresh instance holds null here, so reading
        /// AuthenticationDeviceList.AuthenticationDevice needs this member to be set first.
        /// </summary>
        private AuthenticationDeviceList m_AuthenticationDeviceList;
        private string m_AuthenticationInformation;
        private string m_Capability;
        private string m_DeviceInformation;
        private string m_HDD;
        private string m_NetworkInformation;
        private string m_OpenAPIInformation;
        private string m_PanelInformation;
        private string m_PrintFunctionInformation;
        private string m_ScanFunctionInformation;
        private string m_ScannerInformation;
        private string m_SupportFunction;
        private string m_UserContact;
        /// <summary>
        /// The text members keep the device's values as strings without parsing. DeviceStandIn's
        /// InputStringLimitation "255" and PanelInformation "800x480" stay text, so any numeric use
        /// needs its own conversion.
        /// </summary>
        private string m_InputStringLimitation;
        /// <summary>
        /// The second nested member. The log version sits two levels down, at
        /// JobLogInformation.LogVersion, and either level can be null on its own.
        /// </summary>
        private JobLogInformation m_JobLogInformation;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public DeviceInfo()
        {
        }

        /// <summary>
        ///認証デバイス一覧
        ///</summary>
        public AuthenticationDeviceList AuthenticationDeviceList
        {
            get
            {
                return m_AuthenticationDeviceList;
            }
            set
            {
                // Stores the reference itself, so later changes to the assigned
                // AuthenticationDeviceList object show through this DeviceInfo.
                m_AuthenticationDeviceList = value;
            }
        }

        /// <summary>
        ///認証情報
        ///</summary>
        public string AuthenticationInformation
        {
            get
            {
                return m_AuthenticationInformation;
            }
            set
            {
                m_AuthenticationInformation = value;
            }
        }

        /// <summary>
        ///能力
        ///</summary>
        public string Capability
        {
            get
            {
                return m_Capability;
            }
            set
            {
                m_Capability = value;
            }
        }

        /// <summary>
        ///装置情報
        ///</summary>
        public string DeviceInformation
        {
            get
            {
                return m_DeviceInformation;
            }
            set
            {
                m_DeviceInformation = value;
            }
        }

        /// <summary>
        ///HDD
        ///</summary>
        public string HDD
        {
            get
            {
                return m_HDD;
            }
            set
            {
                m_HDD = value;
            }
        }

        /// <summary>
        ///ネットワーク情報
        ///</summary>
        public string NetworkInformation
        {
            get
            {
                return m_NetworkInformation;
            }
            set
            {
                m_NetworkInformation = value;
            }
        }

        /// <summary>
        ///OpenAPI 情報
        ///</summary>
        public string OpenAPIInformation
        {
            get
            {
                // With DeviceStandIn this reads "OpenAPI " followed by the function version the
                // request named. For ApplicationType Pull, Major 4 and Minor 13 it reads "OpenAPI
                // Pull 4.13".
                return m_OpenAPIInformation;
            }
            set
            {
                m_OpenAPIInformation = value;
            }
        }

        /// <summary>
        ///パネル情報
        ///</summary>
        public string PanelInformation
        {
            get
            {
                return m_PanelInformation;
            }
            set
            {
                m_PanelInformation = value;
            }
        }

        /// <summary>
        ///印刷機能情報
        ///</summary>
        public string PrintFunctionInformation
        {
            get
            {
                return m_PrintFunctionInformation;
            }
            set
            {
                m_PrintFunctionInformation = value;
            }
        }

        /// <summary>
        ///スキャン機能情報
        ///</summary>
        public string ScanFunctionInformation
        {
            get
            {
                return m_ScanFunctionInformation;
            }
            set
            {
                m_ScanFunctionInformation = value;
            }
        }

        /// <summary>
        ///スキャナー情報
        ///</summary>
        public string ScannerInformation
        {
            get
            {
                return m_ScannerInformation;
            }
            set
            {
                m_ScannerInformation = value;
            }
        }

        /// <summary>
        ///サポート機能
        ///</summary>
        public string SupportFunction
        {
            get
            {
                return m_SupportFunction;
            }
            set
            {
                m_SupportFunction = value;
            }
        }

        /// <summary>
        ///ユーザー連絡先
        ///</summary>
        public string UserContact
        {
            get
            {
                return m_UserContact;
            }
            set
            {
                m_UserContact = value;
            }
        }

        /// <summary>
        ///入力文字列制限
        ///</summary>
        public string InputStringLimitation
        {
            get
            {
                return m_InputStringLimitation;
            }
            set
            {
                m_InputStringLimitation = value;
            }
        }

        /// <summary>
        ///ジョブログ情報
        ///</summary>
        public JobLogInformation JobLogInformation
        {
            get
            {
                return m_JobLogInformation;
            }
            // Like every setter here, it makes no copy and accepts null, so this DeviceInfo can
            // share a JobLogInformation that other code also holds and changes.
            set
            {
                m_JobLogInformation = value;
            }
        }
    }
}
