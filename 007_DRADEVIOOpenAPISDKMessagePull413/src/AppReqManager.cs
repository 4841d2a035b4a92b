using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library
{
    /// <summary>
    /// アプリ→デバイスの要求を送信する。
    /// </summary>
    internal class AppReqManager
    {
        #region メンバ変数

        private string m_IPAddress;
        private CommonLibrarySetting m_CommonLibrarySetting;
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">相手先装置の IP アドレス</param>
        public AppReqManager(string ipAddress)
        {
            m_IPAddress = ipAddress;
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// AppReqExtGetDeviceInfoの要求送信処理
        /// </summary>
        public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// AppReqExtConfirmの要求送信処理
        /// </summary>
        public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// AppReqExtChangeScreenの要求送信処理
        /// </summary>
        public StatusInfo AppReqExtChangeScreen(AppReqExtChangeScreen inputData, ref AppResExtChangeScreen outputData)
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
