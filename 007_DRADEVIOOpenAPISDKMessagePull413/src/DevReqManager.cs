using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library
{
    /// <summary>
    /// デバイス→アプリの要求・報告を受信し、イベントを発行する。
    /// </summary>
    internal class DevReqManager
    {
        #region 公開イベント

        public event AuthenticateEventHandler EventAuthenticate;
        public event GetControlDataEventHandler EventGetControlData;
        public event GetDataEventHandler EventGetData;
        public event GetScreenEventHandler EventGetScreen;
        public event ConnectEventHandler EventConnect;
        public event DisconnectEventHandler EventDisconnect;
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration;
        public event JobStatusEventHandler EventJobStatus;
        public event DeleteObjectEventHandler EventDeleteObject;
        public event SetPrintLimitationEventHandler EventSetPrintLimitation;
        public event StartJobEventHandler EventStartJob;
        public event NotifyCustomDataEventHandler EventNotifyCustomData;
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;
        public event NotifyScreenDataEventHandler EventNotifyScreenData;

        #endregion

        #region メンバ変数

        private CommonLibrarySetting m_CommonLibrarySetting;
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DevReqManager()
        {
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// 要求の読み書きに使う XML シリアライザを作成しておく。
        /// </summary>
        public void CreateCache()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// デバイスからの要求の待受けを開始する。
        /// </summary>
        /// <param name="addressInfo">要求を受け付ける装置のアドレス情報</param>
        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// デバイスからの要求の待受けを停止する。
        /// </summary>
        /// <param name="addressInfo">要求を受け付ける装置のアドレス情報</param>
        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region プロパティ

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

        #endregion
    }
}
