/*
 * Holds, as plain get/set pairs, the address information, SDK-wide settings, device communication
 * settings and device information that the main control class keeps together. Each property simply
 * stores and returns its field, with no check, conversion or default.
 */
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library
{
    /// <summary>
    /// メインコントロール クラスが保持する設定情報
    /// </summary>
    internal class Configuration
    {
        private AddressInfo m_AddressInfo;
        private CommonLibrarySetting m_CommonLibrarySetting;
        /// <summary>
        /// This is the same setting type that AppReqManager reads for the port and timeout of its
        /// outgoing requests.
        /// </summary>
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        private DeviceInfo m_DeviceInfo;

        /// <summary>
        /// 宛先アドレス情報
        /// </summary>
        public AddressInfo AddressInfo
        {
            get { return m_AddressInfo; }
            set { m_AddressInfo = value; }
        }

        /// <summary>
        /// SDK共通設定
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            get { return m_CommonLibrarySetting; }
            set { m_CommonLibrarySetting = value; }
        }

        /// <summary>
        /// デバイス通信設定
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return m_DeviceCommunicationSetting; }
            set { m_DeviceCommunicationSetting = value; }
        }

        /// <summary>
        /// デバイス情報
        /// </summary>
        public DeviceInfo DeviceInfo
        {
            get { return m_DeviceInfo; }
            set { m_DeviceInfo = value; }
        }
    }
}
