/*
 * Binds one device address to three helpers and coordinates them: an application-request manager
 * for outgoing web-service calls, a device-request manager that listens for device events, and a
 * raw print writer. The usual order is to construct with an address, call InitCommonLibrarySetting
 * to set up logging, call InitDeviceCommunicationSetting to build both managers, and then call
 * StartReceiveEventControl. The raw print methods need only the constructor. Outgoing request
 * methods validate their input, trace it, forward it to the application-request manager and return
 * its status object. Device events come in through fourteen protected handlers and are re-raised
 * as the public events, and every handler that carries a response fills e.Response with a NACK
 * when no subscriber exists, no response is set or a subscriber throws. Exceptions from the
 * helpers are converted by SDKLibraryExceptionHelper, logged as Fatal and rethrown.
 */
using System;
using System.IO;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library
{
    /// <summary>
    /// メインコントロール クラス
    /// </summary>
    public class MainControlManager : IDisposable
    {
        #region 公開イベント

        /// <summary>
        /// Each public event is raised by the matching protected OnEvent handler, which the
        /// device-request manager calls once StartReceiveEventControl has attached it. For the
        /// eleven request-type events a subscriber answers by assigning e.Response. For Disconnect,
        /// JobStatus and NotifyCloseScreen there is only a report to read. The handlers read these
        /// fields when each device event arrives, so subscribing after listening has started still
        /// takes effect for later events.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;
        /// <summary>
        /// Raised from OnEventGetControlData. If subscribers return without assigning e.Response,
        /// that handler puts a code-1 NACK in its place.
        /// </summary>
        public event GetControlDataEventHandler EventGetControlData;
        /// <summary>
        /// Raised from OnEventGetData. With no subscriber the handler answers with a code-130 NACK
        /// instead of raising it.
        /// </summary>
        public event GetDataEventHandler EventGetData;
        /// <summary>
        /// Raised from OnEventGetScreen. The screen returned to the device is whatever the
        /// subscriber puts in e.Response, because this class adds nothing of its own.
        /// </summary>
        public event GetScreenEventHandler EventGetScreen;
        /// <summary>
        /// Raised from OnEventConnect. It follows the same NACK rules as the other request events:
        /// 130 with no subscriber, 1 with no response, 129 when a subscriber throws.
        /// </summary>
        public event ConnectEventHandler EventConnect;
        /// <summary>
        /// Raised from OnEventDisconnect with a report only. Subscriber exceptions are caught and
        /// traced, so they never leave that handler.
        /// </summary>
        public event DisconnectEventHandler EventDisconnect;
        /// <summary>
        /// Raised from OnEventGetApplicationConfiguration. The configuration content comes only
        /// from the subscriber.
        /// </summary>
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration;
        /// <summary>
        /// Raised from OnEventJobStatus with a report. There is no e.Response to fill.
        /// </summary>
        public event JobStatusEventHandler EventJobStatus;
        /// <summary>
        /// Raised from OnEventDeleteObject. The subscriber decides what the device is told about
        /// the deletion.
        /// </summary>
        public event DeleteObjectEventHandler EventDeleteObject;
        /// <summary>
        /// Raised from OnEventSetPrintLimitation. A missing response is replaced with a code-1
        /// NACK.
        /// </summary>
        public event SetPrintLimitationEventHandler EventSetPrintLimitation;
        /// <summary>
        /// Raised from OnEventStartJob. SendToRaw does not pass through this event, because it uses
        /// the raw writer instead.
        /// </summary>
        public event StartJobEventHandler EventStartJob;
        /// <summary>
        /// Raised from OnEventNotifyCustomData. Although named as a notification, it expects
        /// e.Response to be filled.
        /// </summary>
        public event NotifyCustomDataEventHandler EventNotifyCustomData;
        /// <summary>
        /// Raised from OnEventNotifyCloseScreen with a report only, handled like Disconnect.
        /// </summary>
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;
        /// <summary>
        /// Raised from OnEventNotifyScreenData. Unlike NotifyCloseScreen, it expects a response
        /// object.
        /// </summary>
        public event NotifyScreenDataEventHandler EventNotifyScreenData;

        #endregion

        #region メンバ変数

        /// <summary>
        /// Holds the address, both setting objects and the cached device information. The public
        /// properties hand out clones of its members. The two managers receive the stored setting
        /// instances directly, and the raw writer receives only the IP string.
        /// </summary>
        private Configuration m_Configuration;
        /// <summary>
        /// Built by InitDeviceCommunicationSetting and replaced on each call. It stays null until
        /// then, and each outgoing request method tests it for null before sending.
        /// </summary>
        private AppReqManager m_AppReqManager;
        /// <summary>
        /// Created alongside the application manager. StartReceiveEventControl attaches this
        /// class's handlers to this exact instance and StopReceiveEventControl detaches them from
        /// it, so the instance is replaced only after listening has been stopped.
        /// </summary>
        private DevReqManager m_DevReqManager;
        /// <summary>
        /// Null until InitCommonLibrarySetting builds it. The same object is then given to the raw
        /// writer, so this class and the writer hold one log info object.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// True only between a fully successful StartReceiveEventControl and a fully successful
        /// StopReceiveEventControl. Start refuses to run while it is set, and Stop returns at once
        /// while it is clear.
        /// </summary>
        private bool m_IsStartingReceiveEvent;
        /// <summary>
        /// Created in each public constructor and never replaced afterwards. It serves as the lock
        /// object for every raw print operation and also holds the log info and the delay setting.
        /// </summary>
        private RawPrintObjectSender m_RawWriter;
        #endregion

        #region private コンストラクタ

        /// <summary>
        /// private コンストラクタ
        /// </summary>
        private MainControlManager()
        {
            // IP Address はあとから代入する。
            m_Configuration = new Configuration();
        }

        #endregion

        #region 公開コンストラクタ

        /// <summary>
        /// IP アドレスを引数に取るコンストラクタ
        /// </summary>
        /// <param name="ipAddress">相手先装置の IP アドレス文字列を指定します。</param>
        public MainControlManager(string ipAddress)
            : this()
        {
            // Only null is rejected. An empty string is stored and handed to the raw writer
            // unchanged.
            if (null == ipAddress)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("address");
            }

            // The raw writer exists from construction, so SendToRaw, GetPrintDataStream and
            // CreatePJLStream work without any Init call. The lock on m_RawWriter is never taken
            // on a null object.
            m_RawWriter = new RawPrintObjectSender(ipAddress);
            // A fresh AddressInfo is created here. Unlike the other constructor, no object outside
            // this instance refers to the stored address.
            m_Configuration.AddressInfo = new AddressInfo();
            m_Configuration.AddressInfo.IPAddress = ipAddress;
        }

        /// <summary>
        /// AdressInfo を引数に取るコンストラクタ
        /// </summary>
        /// <param name="addressInfo">AdressInfo 型オブジェクトを指定します。</param>
        public MainControlManager(AddressInfo addressInfo)
            : this()
        {
            // The object is checked before its IP string, so a null argument reports "addressInfo"
            // and never reaches the inner check.
            if (null == addressInfo)
            {
                // When either check throws, the partly built instance is never returned to the
                // caller, even though the private constructor has already created m_Configuration.
                throw new CommonLibrary.SDKLibraryArgumentNullException("addressInfo");
            }

            // The caller's AddressInfo instance is kept by reference, not cloned. Later changes
            // the caller makes to it are seen by this class.
            if (null == addressInfo.IPAddress)
            {
                // Only null is refused. An empty IP string is accepted and stored, as in the
                // string constructor.
                throw new CommonLibrary.SDKLibraryArgumentNullException("addressInfo.IPAddress");
            }

            // The raw writer receives the IP string once. If the caller's AddressInfo changes
            // later, the writer still uses the original string.
            m_RawWriter = new RawPrintObjectSender(addressInfo.IPAddress);
            m_Configuration.AddressInfo = addressInfo;
        }

        #endregion

        #region 公開メソッド
        /// <summary>
        /// SDKの共通設定ファイルの情報を設定し、それ以外の情報も登録する。
        /// </summary>
        /// <param name="commonLibrarySetting">SDK共通設定クラス</param>
        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            // Only the presence of OutputFolder is checked. Whether the folder exists or can be
            // written is not checked here.
            if (null == commonLibrarySetting)
            {
                // These three argument checks throw without a Fatal trace, unlike the checks in
                // the other public methods. Nothing is stored when any of them fails.
                throw new CommonLibrary.SDKLibraryArgumentNullException("commonLibrarySetting");
            }
            if (null == commonLibrarySetting.LogInfo)
            {
                // LogInfo is read below for its output type, folder and maximum size, so it is
                // checked before OutputFolder.
                throw new CommonLibrary.SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
            }
            // OutputType and MaxSize are not checked here. They go to the MFPLogInfo constructor
            // as they are.
            if (null == commonLibrarySetting.LogInfo.OutputFolder)
            {
                throw new CommonLibrary.SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }

            // m_MFPLogInfo is built first so the traces below, and the raw writer, log to the
            // configured folder. If the MFPLogInfo constructor itself throws, the catch block logs
            // with whatever m_MFPLogInfo held before, which may be null.
            try
            {
                ////////////////////////////////////////////////////////////////////
                // m_MFPLogInfo情報登録
                ////////////////////////////////////////////////////////////////////
                m_MFPLogInfo = new MFPLogInfo(this, // 親クラスについてはここでは不明なため
                    Assembly.GetExecutingAssembly().GetName().Name,
                    m_Configuration.AddressInfo.IPAddress,
                    commonLibrarySetting.LogInfo.OutputType,
                    commonLibrarySetting.LogInfo.OutputFolder,
                    commonLibrarySetting.LogInfo.MaxSize);

                // From this trace on, logging goes through the newly built log info. A log info
                // from an earlier call is replaced, not updated.
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                // The whole setting object is serialised into the log, so the trace records the
                // values in force from this call on.
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);

                // Raw書き込みオブジェクトへもMFPLogInfoを登録
                m_RawWriter.MFPLogInfo = m_MFPLogInfo;

                ////////////////////////////////////////////////////////////////////
                // commonLibrarySetting情報登録
                ////////////////////////////////////////////////////////////////////
                m_Configuration.CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception ex)
            {
                // The setting is stored as the last step of the try block. Any failure, including
                // one while serialising the setting for the trace, leaves CommonLibrarySetting at
                // its old value, while m_MFPLogInfo and the writer's log info may already point at
                // the new object.
                CommonLibrary.SDKLibraryException exception = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// 相手先装置と通信をするための機能バージョンを指定し、AppReqManager、 DevReqManagerを使用出来るようにする。
        /// </summary>
        /// <param name="deviceCommunicationSetting">デバイス通信設定クラス</param>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // Before InitCommonLibrarySetting has run, m_MFPLogInfo is null and is passed as is to
            // every trace in this class.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            CommonLibrary.SDKLibraryArgumentNullException exceptionArgsNull;
            // The checks walk down the object path one level at a time, so the first null found is
            // the one reported. For example, a setting whose FunctionVersionSetting is null
            // reports that name and never any deeper one.
            if (null == deviceCommunicationSetting)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("deviceCommunicationSetting");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            // FunctionVersionSetting holds the version that GetDeviceInfo() later copies into its
            // request. That method does not check it again, so it is required here.
            if (null == deviceCommunicationSetting.FunctionVersionSetting)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            // All of ApplicationType, Major, Minor and Special must be non-null. GetDeviceInfo
            // later sends this FunctionVersion as it was stored.
            if (null == deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (null == deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }


            // Major, Minor and Special are tested for null only. Their contents are not parsed or
            // compared.
            if (null == deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (null == deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (null == deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            // All checks have passed by the time the setting is serialised, so the log shows only
            // settings that are about to be applied. ReceiveSetting is not checked here: a setting
            // without it is accepted now and refused later by StartReceiveEventControl.
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

            // イベント要求待受け開始済の場合は先に停止する
            if (m_IsStartingReceiveEvent)
            {
                // Listening is stopped before m_DevReqManager is replaced. The running manager's
                // handlers are detached on the old instance, and that instance cannot be reached
                // once the field points to a new one. The caller has to call
                // StartReceiveEventControl again afterwards, because nothing here restarts
                // listening.
                StopReceiveEventControl();
            }

            ////////////////////////////////////////////////////////////////////
            // AppReqManager情報登録
            ////////////////////////////////////////////////////////////////////
            try
            {
                // The application-request manager is rebuilt on every call, so it always carries
                // the address and the common settings as they stand now. A later
                // InitCommonLibrarySetting call does not reach a manager that already exists; call
                // this method again to pass on new common settings.
                m_AppReqManager = new AppReqManager(m_Configuration.AddressInfo.IPAddress);
                // This reads the common setting stored by InitCommonLibrarySetting. If that method
                // has not run, null is handed to the manager as it is.
                m_AppReqManager.CommonLibrarySetting = m_Configuration.CommonLibrarySetting;
                // The same deviceCommunicationSetting instance goes to both managers and, once
                // both are built, to m_Configuration.
                m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;

                /////////////////////////////////////////////////////////////////////
                // DevReqManager情報登録
                /////////////////////////////////////////////////////////////////////
                StopReceiveEventControl();
                // A new device manager starts with none of this class's handlers attached. They
                // are attached only when StartReceiveEventControl succeeds, so events reach the
                // public events only after that.
                m_DevReqManager = new DevReqManager();
                m_DevReqManager.CommonLibrarySetting = m_Configuration.CommonLibrarySetting;
                m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
            }
            catch (Exception ex)
            {
                // If building the device manager fails, m_AppReqManager has already been replaced
                // while m_Configuration keeps the previous setting, because the rethrow skips the
                // store that follows this block.
                CommonLibrary.SDKLibraryException exception = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            ////////////////////////////////////////////////////////////////////
            // DeviceCommunicationSetting情報登録
            ////////////////////////////////////////////////////////////////////
            m_Configuration.DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        /// <summary>
        /// SDK共通設定ファイルと機能バージョンの情報を入力、INaviOpenAPIからのイベント要求(必須イベント)を待受ける。
        /// </summary>
        /// <param name="isCreateCache">true:キャッシュファイルの作成有  false:キャッシュファイルの作成無</param>
        public void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The checks below run in a fixed order: listening state, Init state, receive setting,
            // port range, then certificate. The first one that fails is the one thrown.
            CommonLibrary.SDKLibraryInvalidOperationException exceptionInvalid;
            CommonLibrary.SDKLibraryArgumentNullException exceptionArgsNull;
            // Start is not re-entrant while listening. The caller must Stop first, or let
            // InitDeviceCommunicationSetting stop it.
            if (m_IsStartingReceiveEvent)
            {
                exceptionInvalid = new CommonLibrary.SDKLibraryInvalidOperationException("Event listening has already been started. ");
                SDKTrace.Fatal(exceptionInvalid.Message, m_MFPLogInfo);
                throw exceptionInvalid;
            }

            // Both checks are needed. m_DevReqManager can be non-null while the stored setting is
            // still null if Init threw after building the managers.
            if (null == m_DevReqManager)
            {
                exceptionInvalid = new CommonLibrary.SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(exceptionInvalid.Message, m_MFPLogInfo);
                throw exceptionInvalid;
            }

            if (null == m_Configuration.DeviceCommunicationSetting)
            {
                exceptionInvalid = new CommonLibrary.SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(exceptionInvalid.Message, m_MFPLogInfo);
                throw exceptionInvalid;
            }

            //
            // Ver 3.0
            // Start：InitDeviceCommunicationSetting 未設定対応
            //
            if (null == m_Configuration.DeviceCommunicationSetting.ReceiveSetting)
            {
                // The receive setting is checked here rather than in
                // InitDeviceCommunicationSetting. A setting without it can therefore still be used
                // for the outgoing request methods, which never read it.
                exceptionInvalid = new CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method.");
                SDKTrace.Fatal(exceptionInvalid.Message, m_MFPLogInfo);
                throw exceptionInvalid;
            }
            //
            // Ver 3.0
            // End：InitDeviceCommunicationSetting 未設定対応
            //

            // Start：受信ポート・サーバ証明書確認
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port < 0
                || m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Port > 65535)
            {
                // Example: a Port of 65536 or -1 reaches this branch, while 0 and 65535 both pass.
                // The stored setting is what is tested, and the message asks for
                // InitDeviceCommunicationSetting to be called again with a corrected value.
                CommonLibrary.SDKLibraryArgumentOutOfRangeException exceptionOutOfRange;
                exceptionOutOfRange = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method.");
                SDKTrace.Fatal(exceptionOutOfRange.Message, m_MFPLogInfo);
                throw exceptionOutOfRange;
            }

            // The certificate path is checked only for SSL receiving. A plain-text setting may
            // leave it null.
            if (m_Configuration.DeviceCommunicationSetting.ReceiveSetting.Ssl)
            {
                if (null == m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath)
                {
                    exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath");
                    SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                    throw exceptionArgsNull;
                }

                // File.Exists only proves that the file is present when this method runs. Whether
                // it can be read and parsed is found out only when listening starts.
                if (!File.Exists(m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath))
                {
                    // The exception carries the path exactly as configured. File.Exists resolves a
                    // relative path against the process's current directory, so the same relative
                    // path can pass or fail depending on where the process runs.
                    CommonLibrary.SDKLibraryFileNotFoundException exceptionFileNotFound;
                    exceptionFileNotFound = new CommonLibrary.SDKLibraryFileNotFoundException("Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.", m_Configuration.DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath);
                    SDKTrace.Fatal(exceptionFileNotFound.Message, m_MFPLogInfo);
                    throw exceptionFileNotFound;
                }
            }
            // End：受信ポート・サーバ証明書確認


            try
            {
                // Any cache is created before listening starts, so no event is handled before the
                // cache exists.
                if (isCreateCache)
                {
                    // The cache is built through the same device manager that the handlers are
                    // attached to. A failure here aborts before listening begins and leaves the
                    // flag clear.
                    m_DevReqManager.CreateCache();
                }

                // Listening begins before the fourteen handlers are attached. Attaching them is
                // plain delegate combination and does not talk to the device.
                m_DevReqManager.StartReceiveEventControl(m_Configuration.AddressInfo);

                // DevReqManagerのイベント待受け設定
                m_DevReqManager.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
                // Each successful Start attaches one copy of each handler, and Stop detaches the
                // same set, so a Stop followed by a Start leaves exactly one copy of each
                // attached.
                m_DevReqManager.EventGetControlData += new GetControlDataEventHandler(OnEventGetControlData);
                m_DevReqManager.EventGetData += new GetDataEventHandler(OnEventGetData);
                m_DevReqManager.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
                m_DevReqManager.EventConnect += new ConnectEventHandler(OnEventConnect);
                m_DevReqManager.EventDisconnect += new DisconnectEventHandler(OnEventDisconnect);
                m_DevReqManager.EventGetApplicationConfiguration += new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
                m_DevReqManager.EventJobStatus += new JobStatusEventHandler(OnEventJobStatus);
                m_DevReqManager.EventDeleteObject += new DeleteObjectEventHandler(OnEventDeleteObject);
                m_DevReqManager.EventSetPrintLimitation += new SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
                m_DevReqManager.EventStartJob += new StartJobEventHandler(OnEventStartJob);
                m_DevReqManager.EventNotifyCustomData += new NotifyCustomDataEventHandler(OnEventNotifyCustomData);
                m_DevReqManager.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
                m_DevReqManager.EventNotifyScreenData += new NotifyScreenDataEventHandler(OnEventNotifyScreenData);

                // The flag is set only after the device manager has started and every handler is
                // attached. If anything above throws, it stays false, so Start can be called again
                // and Stop stays a no-op.
                m_IsStartingReceiveEvent = true;
            }
            catch (Exception ex)
            {
                // Failures from creating the cache, from starting the listener and from attaching
                // the handlers all reach this point. Each is converted to an SDK exception before
                // it is logged and rethrown.
                CommonLibrary.SDKLibraryException exception = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// INaviOpenAPIからのイベント要求(必須イベント)を待受ける。
        /// </summary>
        /// <remarks>
        /// デバイスから、キャッシュファイルをダウンロードしない。
        /// </remarks>
        public void  StartReceiveEventControl()
		{
            // The parameterless overload never creates the cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// INaviOpenAPIからのイベント要求の待受けを停止する。
        /// </summary>
        public void StopReceiveEventControl()
        {
            // The trace runs before the early returns, so every call is logged, including calls
            // that do nothing.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Each early return is silent and throws nothing. Stop and Dispose can therefore be
            // called any number of times, and also before any Init call.
            if (!m_IsStartingReceiveEvent)
            {
                return;
            }

            if (null == m_DevReqManager)
            {
                return;
            }

            if (null == m_Configuration.DeviceCommunicationSetting)
            {
                return;
            }

            if (null == m_Configuration.DeviceCommunicationSetting.ReceiveSetting)
            {
                return;
            }

            try
            {
                // The same AddressInfo instance that was passed to the start call is passed here.
                m_DevReqManager.StopReceiveEventControl(m_Configuration.AddressInfo);

                // Ver 3.0
                // Start：欠落イベントを追加
                // DevReqManagerのイベント待受け解除
                m_DevReqManager.EventAuthenticate -= new AuthenticateEventHandler(OnEventAuthenticate);
                // Removal works with newly created delegates because delegate equality compares
                // the target object and the method. Each -= therefore matches the delegate that
                // Start attached for this instance.
                m_DevReqManager.EventGetControlData -= new GetControlDataEventHandler(OnEventGetControlData);
                m_DevReqManager.EventGetData -= new GetDataEventHandler(OnEventGetData);
                m_DevReqManager.EventGetScreen -= new GetScreenEventHandler(OnEventGetScreen);
                m_DevReqManager.EventConnect -= new ConnectEventHandler(OnEventConnect);
                m_DevReqManager.EventDisconnect -= new DisconnectEventHandler(OnEventDisconnect);
                m_DevReqManager.EventGetApplicationConfiguration -= new GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
                m_DevReqManager.EventJobStatus -= new JobStatusEventHandler(OnEventJobStatus);
                m_DevReqManager.EventDeleteObject -= new DeleteObjectEventHandler(OnEventDeleteObject);
                m_DevReqManager.EventSetPrintLimitation -= new SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
                m_DevReqManager.EventStartJob -= new StartJobEventHandler(OnEventStartJob);
                m_DevReqManager.EventNotifyCustomData -= new NotifyCustomDataEventHandler(OnEventNotifyCustomData);
                m_DevReqManager.EventNotifyCloseScreen -= new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
                m_DevReqManager.EventNotifyScreenData -= new NotifyScreenDataEventHandler(OnEventNotifyScreenData);
                // Ver 3.0
                // End：欠落イベントを追加
            }
            catch (Exception ex)
            {
                CommonLibrary.SDKLibraryException exception = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }

            // The flag is cleared only when the stop and every detach succeeded. If they throw, it
            // stays true, so a second Stop (or Dispose) will try again.
            m_IsStartingReceiveEvent = false;
        }

        #endregion

        #region [Ver 2.1 API追加対応]公開メソッド
        /// <summary>
        /// IF-23-1：AppReqExtGetDeviceInfoの要求送信処理
        /// </summary>
        /// <returns>応答ステータス情報</returns>
		/// <remarks>
		/// Webサービスを用いてINaviOpenAPIとやり取りを行うメソッドは、通信時にスレッドをブロックします。
        /// メソッドの戻り値でタイムアウトを確認してください。
		/// </remarks>
        public StatusInfo GetDeviceInfo()
        {
            // Unlike the overload that takes inputData, this method has no argument to check. It
            // also refreshes the cached DeviceInfo when the status is a success.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            CommonLibrary.SDKLibraryInvalidOperationException exceptionInvalidOperation;
            // The AddressInfo property returns a clone, so this compares a fresh copy's IP string
            // with the sentinel. A manager built with the sentinel can receive events but cannot
            // send application requests.
            if ("_@_ANY_DEVICE_@_".Equals(AddressInfo.IPAddress))
            {
                // The sentinel is matched with an exact, case-sensitive string comparison. Any
                // other address string is treated as a real device.
                exceptionInvalidOperation = new CommonLibrary.SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(exceptionInvalidOperation.Message, m_MFPLogInfo);
                throw exceptionInvalidOperation;
            }

            // m_AppReqManager is non-null only after InitDeviceCommunicationSetting has at least
            // reached line 246.
            if (null == m_AppReqManager)
            {
                exceptionInvalidOperation = new CommonLibrary.SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(exceptionInvalidOperation.Message, m_MFPLogInfo);
                throw exceptionInvalidOperation;
            }

            // Only FunctionVersion is set on the request before it is sent.
            AppReqExtGetDeviceInfo request = new AppReqExtGetDeviceInfo();
            // The request always uses the FunctionVersion stored by
            // InitDeviceCommunicationSetting. No caller-supplied version is involved, unlike the
            // overload that takes inputData.
            request.FunctionVersion = m_Configuration.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // A fresh response object is passed by reference. Whatever the application manager
            // leaves in it is what the copy below reads.
            AppResExtGetDeviceInfo outputData = new AppResExtGetDeviceInfo();
            // The request is logged before it is sent, so a call that later times out or throws
            // still leaves its request in the trace.
            SDKTrace.Trace(request.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // 要求送信処理
                StatusInfo statusInfo = m_AppReqManager.AppReqExtGetDeviceInfo(request, ref outputData);
                // The status is logged before it is inspected, whatever its value.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);

                // DeviceInfo is replaced only when TotalStatus is "1". On any other status, or a
                // timeout reported in statusInfo, the previously cached DeviceInfo stays as it
                // was, or stays null if it never succeeded.
                if (StatusInfo.STATUS_OK.Equals(statusInfo.TotalStatus))
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);

                    //
                    // Ver 3.0
                    // Start：機能バージョンアップで欠落している情報の追加
                    //
                    m_Configuration.DeviceInfo = new DeviceInfo();
                    // The list wrapper is newly created, and only its AuthenticationDevice member
                    // is taken from the response.
                    m_Configuration.DeviceInfo.AuthenticationDeviceList = new AuthenticationDeviceList();
                    m_Configuration.DeviceInfo.AuthenticationDeviceList.AuthenticationDevice = outputData.AuthenticationDeviceList.AuthenticationDevice;
                    // The remaining members are assigned by reference from the response, without
                    // cloning. The DeviceInfo property clones only when it is read.
                    m_Configuration.DeviceInfo.AuthenticationInformation = outputData.AuthenticationInformation;
                    m_Configuration.DeviceInfo.Capability = outputData.Capability;
                    m_Configuration.DeviceInfo.DeviceInformation = outputData.DeviceInformation;
                    m_Configuration.DeviceInfo.HDD = outputData.HDD;
                    m_Configuration.DeviceInfo.NetworkInformation = outputData.NetworkInformation;
                    m_Configuration.DeviceInfo.OpenAPIInformation = outputData.OpenAPIInformation;
                    m_Configuration.DeviceInfo.PanelInformation = outputData.PanelInformation;
                    m_Configuration.DeviceInfo.PrintFunctionInformation = outputData.PrintFunctionInformation;
                    m_Configuration.DeviceInfo.ScanFunctionInformation = outputData.ScanFunctionInformation;
                    m_Configuration.DeviceInfo.ScannerInformation = outputData.ScannerInformation;
                    m_Configuration.DeviceInfo.SupportFunction = outputData.SupportFunction;
                    m_Configuration.DeviceInfo.UserContact = outputData.UserContact;
                    m_Configuration.DeviceInfo.InputStringLimitation = outputData.InputStringLimitation;
                    // JobLogInformation and LogVersion are new objects, and only Major and Minor
                    // are copied. Any other members of the response's JobLogInformation are not
                    // kept.
                    m_Configuration.DeviceInfo.JobLogInformation = new JobLogInformation();
                    m_Configuration.DeviceInfo.JobLogInformation.LogVersion = new IF.Common.LogVersionNS.LogVersion();
                    m_Configuration.DeviceInfo.JobLogInformation.LogVersion.Major = outputData.JobLogInformation.LogVersion.Major;
                    m_Configuration.DeviceInfo.JobLogInformation.LogVersion.Minor = outputData.JobLogInformation.LogVersion.Minor;
                    //
                    // Ver 3.0
                    // End：機能バージョンアップで欠落している情報の追加
                    //
                }

                // A non-success status is returned, not thrown. Callers must inspect TotalStatus
                // and must not rely on an exception.
                return statusInfo;
            }
            catch (Exception ex)
            {
                // Exceptions from the send, from tracing and from copying the response are all
                // converted here. In that case no status is returned, and the caller sees only the
                // exception.
                CommonLibrary.SDKLibraryException exception = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// IF-32-1：AppReqExtConfirmの要求送信処理
        /// </summary>
        /// <param name="inputData">AppReqExtConfirm型オブジェクトを指定</param>
        /// <param name="outputData">AppResExtConfirm 型オブジェクトをout指定</param>
        /// <returns>応答ステータス情報</returns>
        /// <remarks>
		/// Webサービスを用いてINaviOpenAPIとやり取りを行うメソッドは、通信時にスレッドをブロックします。
        /// メソッドの戻り値でタイムアウトを確認してください。
		/// </remarks>
        public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            CommonLibrary.SDKLibraryInvalidOperationException exceptionInvalidOperation;
            CommonLibrary.SDKLibraryArgumentNullException exceptionArgsNull;
            // Checks run in a fixed order: the sentinel address, then Init state, then arguments.
            // An uninitialised manager with a null inputData reports the Init error first.
            if ("_@_ANY_DEVICE_@_".Equals(AddressInfo.IPAddress))
            {
                exceptionInvalidOperation = new CommonLibrary.SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(exceptionInvalidOperation.Message, m_MFPLogInfo);
                throw exceptionInvalidOperation;
            }
	
            // Because the sentinel test runs first, a manager built for any device reports that
            // restriction even when Init has never been called.
            if (null == m_AppReqManager)
            {
                exceptionInvalidOperation = new CommonLibrary.SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(exceptionInvalidOperation.Message, m_MFPLogInfo);
                throw exceptionInvalidOperation;
            }

            if (null == inputData)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            // inputData is logged before its members are validated, so even a rejected request
            // appears in the trace.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            if (null == inputData.FunctionVersion)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("inputData.FunctionVersion");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (null == inputData.FunctionVersion.ApplicationType)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("inputData.FunctionVersion.ApplicationType");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (null == inputData.FunctionVersion.Major)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("inputData.FunctionVersion.Major");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (null == inputData.FunctionVersion.Minor)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("inputData.FunctionVersion.Minor");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (null == inputData.FunctionVersion.Special)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("inputData.FunctionVersion.Special");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            // Item must be present. The FunctionVersion members are checked here because this
            // overload sends the caller's own version, not the stored one.
            if (null == inputData.Item)
            {
                // Item is tested for null only. What kind of confirmation it holds is left to the
                // application manager.
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("inputData.Item");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            try
            {
                // 要求送信処理
                StatusInfo statusInfo = m_AppReqManager.AppReqExtConfirm(inputData, ref outputData);
                // The status is always traced. The response body is traced only for the success
                // status, so a failed call leaves no output data in the log.
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
                if (StatusInfo.STATUS_OK.Equals(statusInfo.TotalStatus))
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }
                // Through ref, the caller's outputData variable holds whatever the application
                // manager assigned, even when the status is not a success.
                return statusInfo;
            }
            catch (Exception ex)
            {
                CommonLibrary.SDKLibraryException exception = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// IF-33-1：AppReqExtGetDeviceInfoの要求送信処理
        /// </summary>
        /// <param name="inputData">AppReqExtGetDeviceInfo型オブジェクトを指定</param>
        /// <param name="outputData">AppResExtGetDeviceInfo型オブジェクトをout指定</param>
        /// <returns>応答ステータス情報</returns>
        /// <remarks>
		/// Webサービスを用いてINaviOpenAPIとやり取りを行うメソッドは、通信時にスレッドをブロックします。
        /// メソッドの戻り値でタイムアウトを確認してください。
		/// </remarks>
        public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
        {
            // Unlike GetDeviceInfo(), this overload sends the caller's own request and leaves the
            // cached DeviceInfo untouched, so the DeviceInfo property does not change after it.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            CommonLibrary.SDKLibraryInvalidOperationException exceptionInvalidOperation;
            // The sentinel test goes through the property's clone. With a caller-built
            // AddressInfo, a change the caller made to its IPAddress after construction is
            // therefore seen here.
            if ("_@_ANY_DEVICE_@_".Equals(AddressInfo.IPAddress))
            {
                exceptionInvalidOperation = new CommonLibrary.SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(exceptionInvalidOperation.Message, m_MFPLogInfo);
                throw exceptionInvalidOperation;
            }

            if (null == m_AppReqManager)
            {
                exceptionInvalidOperation = new CommonLibrary.SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(exceptionInvalidOperation.Message, m_MFPLogInfo);
                throw exceptionInvalidOperation;
            }

            // Only the request object itself is checked. Its FunctionVersion and other members go
            // to the application manager unchecked, unlike in AppReqExtConfirm.
            if (null == inputData)
            {
                CommonLibrary.SDKLibraryArgumentNullException exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // 要求送信処理
                StatusInfo statusInfo = m_AppReqManager.AppReqExtGetDeviceInfo(inputData, ref outputData);
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
                if (StatusInfo.STATUS_OK.Equals(statusInfo.TotalStatus))
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }
                return statusInfo;
            }
            catch (Exception ex)
            {
                CommonLibrary.SDKLibraryException exception = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// IF-37-1：AppReqExtChangeScreenの要求送信処理
        /// </summary>
        /// <param name="inputData">AppReqExtChangeScreen型オブジェクトを指定</param>
        /// <param name="outputData">AppResExtChangeScreen型オブジェクトをout指定</param>
        /// <returns>応答ステータス情報</returns>
        /// <remarks>
		/// Webサービスを用いてINaviOpenAPIとやり取りを行うメソッドは、通信時にスレッドをブロックします。
        /// メソッドの戻り値でタイムアウトを確認してください。
		/// </remarks>
        public StatusInfo AppReqExtChangeScreen(AppReqExtChangeScreen inputData, ref AppResExtChangeScreen outputData)
        {
            // The checks follow the same order as the other request methods: the sentinel address,
            // then Init state, then a null check on inputData only.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            CommonLibrary.SDKLibraryInvalidOperationException exceptionInvalidOperation;
            if ("_@_ANY_DEVICE_@_".Equals(AddressInfo.IPAddress))
            {
                exceptionInvalidOperation = new CommonLibrary.SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used.");
                SDKTrace.Fatal(exceptionInvalidOperation.Message, m_MFPLogInfo);
                throw exceptionInvalidOperation;
            }

            if (null == m_AppReqManager)
            {
                exceptionInvalidOperation = new CommonLibrary.SDKLibraryInvalidOperationException("InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.");
                SDKTrace.Fatal(exceptionInvalidOperation.Message, m_MFPLogInfo);
                throw exceptionInvalidOperation;
            }

            if (null == inputData)
            {
                CommonLibrary.SDKLibraryArgumentNullException exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            // The request is traced in full before sending, so everything it contains is written
            // to the log.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // 要求送信処理
                StatusInfo statusInfo = m_AppReqManager.AppReqExtChangeScreen(inputData, ref outputData);
                SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
                if (StatusInfo.STATUS_OK.Equals(statusInfo.TotalStatus))
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }
                return statusInfo;
            }
            catch (Exception ex)
            {
                CommonLibrary.SDKLibraryException exception = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// IF-46-1：DevResExtStartJobでRaw印刷対応デバイスに印刷するI/Fを追加した拡張版
        /// </summary>
        /// <param name="fileName">
        /// 印刷ジョブ名
        /// </param>
        /// <param name="fileType">
        /// PrintFileTypes
        /// </param>
        /// <param name="fileStream">
        /// 印刷する印刷ファイルへのStreamオブジェクト
        /// </param>
        /// <param name="PJL">
        /// 印刷する印刷ファイルに対するPJLへのStreamオブジェクト
        /// </param>
        /// <param name="AppNode">
        /// "Standard"固定とし、他と区別する。
        /// </param>
        /// <param name="port">
        /// Rawポート番号
        /// 値：
        /// 9100(default)
        /// 0～65535
        /// </param>
        /// <param name="anyParameterList">
        /// Commandタグのany配列(最大3個)
        /// </param>
        /// <param name="proxyAddress">ProxyサーバIPアドレス</param>
		/// <param name="proxyPort">Proxyサーバポート番号</param>
		/// <param name="proxyUserName">
		/// Proxyサーバアクセス用ユーザID
		/// </param>
		/// <param name="proxyPassword">
		/// Proxyサーバアクセス用パスワード
		/// </param>
        /// <returns>ResultStatus型をInterfaceとしたインスタンス返却</returns>
        /// <remarks>
		/// Webサービスを用いてINaviOpenAPIとやり取りを行うメソッドは、通信時にスレッドをブロックします。
        /// メソッドの戻り値でタイムアウトを確認してください。
		/// </remarks>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType,
            System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList,
            string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // The target address is the one the raw writer received at construction. The port is
            // supplied by the caller on every send.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            CommonLibrary.SDKLibraryArgumentNullException exceptionArgsNull;
            CommonLibrary.SDKLibraryArgumentOutOfRangeException exceptionArgsOutOfRange;
            // Validation throws before anything is written to the device. Every failure is also
            // logged as Fatal.
            if (null == fileName)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            // Undefine counts as out of range, not as a default type.
            if (PrintFileTypes.Undefine == fileType)
            {
                exceptionArgsOutOfRange = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(exceptionArgsOutOfRange.Message, m_MFPLogInfo);
                throw exceptionArgsOutOfRange;
            }

            if (null == fileStream)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            // An empty PJL stream passes. Only null is refused, and its content is not inspected
            // here.
            if (null == PJL)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            // AppNode is tested for null only. Its value is not compared with any fixed name here.
            if (null == AppNode)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            // Port 0 passes this check, so only values outside 0 to 65535 are rejected.
            if (port < 0 || port > 65535)
            {
                // Example: port 9100 passes, while -1 or 70000 throws before anything is sent.
                exceptionArgsOutOfRange = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(exceptionArgsOutOfRange.Message, m_MFPLogInfo);
                throw exceptionArgsOutOfRange;
            }

            // A null list is allowed. A list longer than 3 is rejected, while an empty list or one
            // of up to 3 entries passes.
            if (null != anyParameterList && anyParameterList.Length > 3)
            {
                exceptionArgsOutOfRange = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exceptionArgsOutOfRange.Message, m_MFPLogInfo);
                throw exceptionArgsOutOfRange;
            }

            // The proxy address, port, user name and password are not checked. Null or
            // out-of-range values go to the writer as given.
            try
            {
                // Reading Stream.Length throws NotSupportedException on a stream that cannot seek.
                // That happens inside the try block, so it reaches the caller wrapped as an SDK
                // exception before anything is sent.
                SDKTrace.Trace(string.Format("fileName: {0}\\fileType: {1}\\fileStream: {2}bytes\\PJL: {3}bytes\\AppNode: {4}\\port: {5}",
                    fileName, fileType, fileStream.Length, PJL.Length, AppNode, port), m_MFPLogInfo);

                // The null start value only satisfies definite assignment. The lock block either
                // assigns the variable or throws.
                ResultStatus resultStatus = null;
                // Raw operations on this manager go through one writer instance, and the lock
                // serialises them. Two threads sending through the same manager run one after the
                // other, not interleaved.
                lock (m_RawWriter)
                {
                    resultStatus = m_RawWriter.Send(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                }
                // The trace of the result happens outside the lock, so a slow log write does not
                // hold up other sends.
                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);
                // The writer's result is returned as it is. This method does not inspect it.
                return resultStatus;
            }
            catch (Exception ex)
            {
                // An exception thrown inside the lock is converted only after the lock is
                // released, because the lock block is left before control reaches this catch.
                CommonLibrary.SDKLibraryException exception = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// IF-46-1：DevResExtStartJobでRaw印刷対応デバイスに印刷するI/Fを追加した拡張版
        /// </summary>
        /// <param name="fileName">
        /// 印刷ジョブ名
        /// </param>
        /// <param name="fileType">
        /// PrintFileTypes
        /// </param>
        /// <param name="fileStream">
        /// 印刷する印刷ファイルへのStreamオブジェクト
        /// </param>
        /// <param name="PJL">
        /// 印刷する印刷ファイルに対するPJLへのStreamオブジェクト
        /// </param>
        /// <param name="AppNode">
        /// "Standard"固定とし、他と区別する。
        /// </param>
        /// <param name="port">
        /// Rawポート番号
        /// 値：
        /// 9100 (default)
        /// 0～65535
        /// </param>
        /// <param name="anyParameterList">
        /// Commandタグのany配列(最大3個)
        /// </param>
        /// <returns>ResultStatus型をInterfaceとしたインスタンス返却</returns>
        /// <remarks>
		/// Webサービスを用いてINaviOpenAPIとやり取りを行うメソッドは、通信時にスレッドをブロックします。
        /// メソッドの戻り値でタイムアウトを確認してください。
		/// </remarks>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType,
            System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // The validation matches the proxy overload in content and order, so both report the
            // same exception for the same bad argument.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            CommonLibrary.SDKLibraryArgumentNullException exceptionArgsNull;
            CommonLibrary.SDKLibraryArgumentOutOfRangeException exceptionArgsOutOfRange;
            if (null == fileName)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (PrintFileTypes.Undefine == fileType)
            {
                exceptionArgsOutOfRange = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(exceptionArgsOutOfRange.Message, m_MFPLogInfo);
                throw exceptionArgsOutOfRange;
            }

            if (null == fileStream)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (null == PJL)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (null == AppNode)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (port < 0 || port > 65535)
            {
                exceptionArgsOutOfRange = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(exceptionArgsOutOfRange.Message, m_MFPLogInfo);
                throw exceptionArgsOutOfRange;
            }

            if (null != anyParameterList && anyParameterList.Length > 3)
            {
                exceptionArgsOutOfRange = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exceptionArgsOutOfRange.Message, m_MFPLogInfo);
                throw exceptionArgsOutOfRange;
            }

            try
            {
                // This overload passes no proxy values to the writer. Only the eleven-argument
                // overload forwards them.
                SDKTrace.Trace(string.Format("fileName: {0}\\fileType: {1}\\fileStream: {2}bytes\\PJL: {3}bytes\\AppNode: {4}\\port: {5}", fileName, fileType, fileStream.Length, PJL.Length, AppNode, port), m_MFPLogInfo);
                ResultStatus resultStatus = null;
                lock (m_RawWriter)
                {
                    resultStatus = m_RawWriter.Send(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList);
                }
                // The result is serialised after the lock is released, as in the other overloads.
                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);
                return resultStatus;
            }
            catch (Exception ex)
            {
                CommonLibrary.SDKLibraryException exception = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// Raw印刷で印刷データをそのまま送信する
        /// </summary>
        /// <param name="fileStream">送信する印刷データ</param>
        /// <param name="port">Rawポート番号(0～65535)</param>
        /// <returns>ResultStatus型をInterfaceとしたインスタンス返却</returns>
        public ResultStatus SendToRaw(Stream fileStream, int port)
        {
            // Like the other overloads, this one needs only the address from construction. Without
            // InitCommonLibrarySetting its traces receive a null log info.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            CommonLibrary.SDKLibraryArgumentNullException exceptionArgsNull;
            CommonLibrary.SDKLibraryArgumentOutOfRangeException exceptionArgsOutOfRange;
            if (null == fileStream)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            // Example: port 0 passes this check, as it does in the other overloads.
            if (port < 0 || port > 65535)
            {
                exceptionArgsOutOfRange = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(exceptionArgsOutOfRange.Message, m_MFPLogInfo);
                throw exceptionArgsOutOfRange;
            }

            try
            {
                // This overload sends the stream as given, with no PJL, file name or type, so only
                // the stream and the port are validated.
                SDKTrace.Trace(string.Format("fileStream: {0}bytes\\port: {1}", fileStream.Length, port), m_MFPLogInfo);
                ResultStatus resultStatus = null;
                lock (m_RawWriter)
                {
                    // fileStream.Length has already been read for the trace above, so a stream
                    // that cannot seek has thrown before this call.
                    resultStatus = m_RawWriter.Send(fileStream, port);
                }
                SDKTrace.Trace(resultStatus.XmlSerialize(), m_MFPLogInfo);
                return resultStatus;
            }
            catch (Exception ex)
            {
                CommonLibrary.SDKLibraryException exception = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// IF-46-1：DevResExtStartJobでRaw印刷対応デバイスに印刷するI/Fを追加した拡張版
        /// </summary>
        /// <param name="fileName">印刷ジョブ名</param>
        /// <param name="fileType">印刷ファイル種別</param>
        /// <param name="fileStream">印刷する印刷ファイル</param>
        /// <param name="PJL">PJL印刷指示ファイルデータ</param>
        /// <param name="AppNode">AppNode</param>
        /// <param name="anyParameterList">Any配列</param>
        /// <returns>印刷データ</returns>
        public PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType,
            System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Neither the inputs nor the returned PrintData are traced here, unlike SendToRaw, so
            // the log shows only the call and any failure.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            CommonLibrary.SDKLibraryArgumentNullException exceptionArgsNull;
            CommonLibrary.SDKLibraryArgumentOutOfRangeException exceptionArgsOutOfRange;
            if (null == fileName)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (PrintFileTypes.Undefine == fileType)
            {
                exceptionArgsOutOfRange = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(exceptionArgsOutOfRange.Message, m_MFPLogInfo);
                throw exceptionArgsOutOfRange;
            }

            if (null == fileStream)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (null == PJL)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (null == AppNode)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (null != anyParameterList && anyParameterList.Length > 3)
            {
                exceptionArgsOutOfRange = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exceptionArgsOutOfRange.Message, m_MFPLogInfo);
                throw exceptionArgsOutOfRange;
            }

            try
            {
                // Building print data uses the same writer as sending, so it waits for any send in
                // progress.
                lock (m_RawWriter)
                {
                    // Returning from inside the lock releases it when the method exits, including
                    // when GetPrintData throws.
                    return m_RawWriter.GetPrintData(fileName, fileType, fileStream, PJL, AppNode, anyParameterList);
                }
            }
            catch (Exception ex)
            {
                // A failure leaves the caller with no PrintData. The conversion and the Fatal
                // trace run after the lock has been released.
                CommonLibrary.SDKLibraryException exception = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        /// <summary>
        /// IF-46-1：DevResExtStartJobでRaw印刷対応デバイスに印刷するI/Fを追加した拡張版
        /// </summary>
        /// <param name="fileName">印刷ジョブ名</param>
        /// <param name="fileType">印刷ファイル種別</param>
        /// <param name="PJL">PJL印刷指示ファイルデータ</param>
        /// <param name="AppNode">AppNode</param>
        /// <param name="anyParameterList">Any配列</param>
        /// <returns>PJLストリームデータ</returns>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType,
            System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // No file stream is involved: only the PJL stream and the job values go to the writer,
            // which returns PJLData. As with GetPrintDataStream, neither the inputs nor the result
            // are traced.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            CommonLibrary.SDKLibraryArgumentNullException exceptionArgsNull;
            CommonLibrary.SDKLibraryArgumentOutOfRangeException exceptionArgsOutOfRange;
            if (null == fileName)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (PrintFileTypes.Undefine == fileType)
            {
                exceptionArgsOutOfRange = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(exceptionArgsOutOfRange.Message, m_MFPLogInfo);
                throw exceptionArgsOutOfRange;
            }

            if (null == PJL)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (null == AppNode)
            {
                exceptionArgsNull = new CommonLibrary.SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(exceptionArgsNull.Message, m_MFPLogInfo);
                throw exceptionArgsNull;
            }

            if (null != anyParameterList && anyParameterList.Length > 3)
            {
                exceptionArgsOutOfRange = new CommonLibrary.SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exceptionArgsOutOfRange.Message, m_MFPLogInfo);
                throw exceptionArgsOutOfRange;
            }

            try
            {
                lock (m_RawWriter)
                {
                    // No port is involved here, so there is no port check. The lock still
                    // serialises access to the shared writer.
                    return m_RawWriter.CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);
                }
            }
            catch (Exception ex)
            {
                CommonLibrary.SDKLibraryException exception = CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                throw exception;
            }
        }

        #endregion

        #region 公開メソッド(イベント待受け処理)

        /// <summary>
        /// IF-1-1：DevExtAuthenticateイベント受信(デバイス→アプリ)
        /// モデル：AuthenticateEventHandlerRouter
        /// </summary>
        protected void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // Runs when the device manager raises its Authenticate event. Whatever e.Response
            // holds when this method ends is what the finally block traces.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The request is logged before any subscriber sees it, so it appears in the trace even
            // if a subscriber later fails.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // With no subscriber, the device still gets a reply. The reply is a NACK with code
                // 130, never a null response.
                if (null == EventAuthenticate)
                {
                    // A new response object is created because e.Response may still be null here.
                    // Only its Result is set.
                    e.Response = new DevResExtAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: "
                        + "Authenticate Event", "130");
                    // Only the fixed prefix is logged as Fatal here. The event name appears in the
                    // NACK description, not in this log line.
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //イベントを発行
                EventAuthenticate(this, e);

                // 応答データのnullチェック
                if (null == e.Response)
                {
                    // Code 1 is used when the subscribers ran without throwing but none assigned
                    // e.Response.
                    e.Response = new DevResExtAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: "
                        + "Authenticate Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                // The catch overwrites any response a subscriber assigned before throwing, so
                // e.Response holds the code-129 NACK rather than a partly built answer.
                e.Response = new DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:Authenticate Event", "129");
                // Only the exception message is logged, not its type or stack. The report handlers
                // below log more detail about the throwing method.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                // The return inside catch still runs the finally block. Every path through this
                // method leaves a non-null e.Response, so the trace there always has an object to
                // serialise.
                return;
            }
            finally
            {
                // 応答データ送信
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// IF-2-1：DevExtGetControlDataイベント受信(デバイス→アプリ)
        /// モデル：GetControlDataEventHandlerRouter
        /// </summary>
        protected void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            // The fallback rules are the same as in OnEventAuthenticate, with GetControlData named
            // in each description.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // With several subscribers, the multicast delegate runs them in order and stops at
                // the first exception. The last subscriber to assign e.Response decides the reply.
                if (null == EventGetControlData)
                {
                    e.Response = new DevResExtGetControlData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: "
                        + "GetControlData Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // イベントを発行
                EventGetControlData(this, e);

                // 応答データのnullチェック
                if (null == e.Response)
                {
                    e.Response = new DevResExtGetControlData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: "
                        + "GetControlData Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Example: a subscriber that throws yields ResultInfo "2", ErrorInfo.Code "129"
                // and a description ending in "Internal exception.\:GetControlData Event".
                e.Response = new DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:GetControlData Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // 応答データ送信
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// IF-3-1：DevExtGetDataイベント受信(デバイス→アプリ)
        /// モデル：GetDataEventHandlerRouter
        /// </summary>
        protected void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // The request reaches subscribers unchanged through e, and the response they build is
            // the only data returned.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // If the last subscriber detaches between this test and the call below, the call
                // throws NullReferenceException, and the catch answers with code 129.
                if (null == EventGetData)
                {
                    e.Response = new DevResExtGetData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: "
                        + "GetData Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // イベントを発行
                EventGetData(this, e);

                // 応答データのnullチェック
                if (null == e.Response)
                {
                    // Example: a subscriber that only reads e.Request and returns leaves
                    // e.Response null, so it is replaced with a NACK carrying ResultInfo "2" and
                    // code "1".
                    e.Response = new DevResExtGetData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: "
                        + "GetData Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:GetData Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // 応答データ送信
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }


        /// <summary>
        /// IF-4-1：DevExtGetScreenイベント受信(デバイス→アプリ)
        /// モデル：GetScreenEventHandlerRouter
        /// </summary>
        protected void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // The screen request is relayed as it is. The screen definition in the reply comes
            // only from subscribers.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // This class cannot build a screen itself, so with no subscriber the only possible
                // answer is the code-130 NACK.
                if (null == EventGetScreen)
                {
                    e.Response = new DevResExtGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: "
                        + "GetScreen Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // イベントを発行
                EventGetScreen(this, e);

                // 応答データのnullチェック
                if (null == e.Response)
                {
                    e.Response = new DevResExtGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: "
                        + "GetScreen Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:GetScreen Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // 応答データ送信
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// IF-5-1：DevExtConnectのイベント受信(デバイス→アプリ)
        /// モデル：ConnectEventHandlerRouter
        /// </summary>
        protected void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // The connect request follows the same three fallbacks as the other request events.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // A connect request with no subscriber gets a code-130 NACK in e.Response, never
                // an empty reply.
                if (null == EventConnect)
                {
                    e.Response = new DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: "
                        + "Connect Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //イベントを発行
                EventConnect(this, e);

                // 応答データのnullチェック
                if (null == e.Response)
                {
                    e.Response = new DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: "
                        + "Connect Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:Connect Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // 応答データ送信
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// IF-6-1：DevExtDisconnectのイベント受信(デバイス→アプリ)
        /// モデル：DisconnectEventHandlerRouter
        /// </summary>
        protected void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // The report is logged before dispatch. Because there is no response, the trace
            // written at the end records a text outcome instead of a serialised reply.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            // Disconnect is a report, not a request. No response object exists, so only a result
            // text is logged and nothing is sent back through e.
            string result = null;
            try
            {
                // With no subscriber, the report is dropped and only logged.
                if (null == EventDisconnect)
                {
                    // With no subscriber, the outcome is written as a normal Trace entry, not
                    // Fatal, unlike in the request handlers.
                    result = "The response processing is not registered. ";
                    return;
                }

                // イベントを発行
                EventDisconnect(this, e);
                // Reached only when every subscriber returned without throwing.
                result = "Apllication accepted the device report normally.";
            }
            catch (Exception ex)
            {
                // TargetSite and its declaring type are read to name the method that threw. The
                // text goes to Trace and the exception is not rethrown, so the device manager
                // never sees it.
                result = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
                return;
            }
            finally
            {
                // 応答データ送信
                SDKTrace.Trace(result, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// IF-7-1：DevExtGetApplicationConfigurationのイベント受信(デバイス→アプリ)
        /// モデル：GetApplicationConfigurationEventHandlerRouter
        /// </summary>
        protected void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            // The configuration request is relayed as it is, and nothing from m_Configuration is
            // added to the reply.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Without a subscriber, the device gets no configuration content, only a code-130
                // NACK.
                if (null == EventGetApplicationConfiguration)
                {
                    e.Response = new DevResExtGetApplicationConfiguration();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: "
                        + "GetApplicationConfiguration Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //イベントを発行
                EventGetApplicationConfiguration(this, e);

                // 応答データのnullチェック
                if (null == e.Response)
                {
                    e.Response = new DevResExtGetApplicationConfiguration();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: "
                        + "GetApplicationConfiguration Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:GetApplicationConfiguration Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // 応答データ送信
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// IF-8-1：DevExtJobStatusのイベント受信(デバイス→アプリ)
        /// モデル：JobStatusEventHandlerRouter
        /// </summary>
        protected void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // Job status reports are handled like Disconnect reports: they are traced, dispatched,
            // and their outcome is logged as text.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            // JobStatus is a report like Disconnect. Only the outcome is logged, and subscriber
            // exceptions do not propagate.
            string result = null;
            try
            {
                // No NACK is built because there is no response. A missing subscriber is only
                // noted in the trace text.
                if (null == EventJobStatus)
                {
                    result = "The response processing is not registered.";
                    return;
                }

                // イベントを発行
                EventJobStatus(this, e);

                result = "Apllication accepted the device report normally.";
            }
            catch (Exception ex)
            {
                // The exception stops here. Its message, source, declaring type and method name
                // are joined with backslash separators and traced.
                result = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
                return;
            }
            finally
            {
                // 応答データ送信
                SDKTrace.Trace(result, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// IF-9-1：DevExtDeleteObjectのイベント受信(デバイス→アプリ)
        /// モデル：DeleteObjectEventHandlerRouter
        /// </summary>
        protected void OnEventDeleteObject(object sender, DevExtDeleteObjectEventArgs e)
        {
            // The delete request is relayed as it is. Whether anything is deleted is decided
            // entirely by subscribers.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // This class only guarantees that a response object exists. With no subscriber
                // that object is the code-130 NACK.
                if (null == EventDeleteObject)
                {
                    e.Response = new DevResExtDeleteObject();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: "
                        + "DeleteObject Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //イベントを発行
                EventDeleteObject(this, e);

                // 応答データのnullチェック
                if (null == e.Response)
                {
                    e.Response = new DevResExtDeleteObject();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: "
                        + "DeleteObject Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtDeleteObject();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:DeleteObject Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // 応答データ送信
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// IF-10-1：DevExtSetPrintLimitationのイベント受信(デバイス→アプリ)
        /// モデル：SetPrintLimitationEventHandlerRouter
        /// </summary>
        protected void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            // The print limitation request is relayed to subscribers, and this class adds no limit
            // values of its own.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                if (null == EventSetPrintLimitation)
                {
                    e.Response = new DevResExtSetPrintLimitation();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: "
                        + "SetPrintLimitation Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //イベントを発行
                EventSetPrintLimitation(this, e);

                // 応答データのnullチェック
                if (null == e.Response)
                {
                    // Code 1 here means the subscribers ran but left e.Response null. The other
                    // fallbacks use 130 for no subscriber and 129 for an exception.
                    e.Response = new DevResExtSetPrintLimitation();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: "
                        + "SetPrintLimitation Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:SetPrintLimitation Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // 応答データ送信
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// IF-11-1：DevExtStartJobのイベント受信(デバイス→アプリ)
        /// モデル：StartJobEventHandlerRouter
        /// </summary>
        protected void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            // The start-job request is relayed to subscribers, and the job reply comes only from
            // them.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // SendToRaw does not call this handler. It uses the raw writer instead, so raw
                // printing works even with no StartJob subscriber.
                if (null == EventStartJob)
                {
                    e.Response = new DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: "
                        + "StartJob Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //イベントを発行
                EventStartJob(this, e);

                // 応答データのnullチェック
                if (null == e.Response)
                {
                    e.Response = new DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: "
                        + "StartJob Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:StartJob Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // 応答データ送信
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// IF-12-1：DevExtNotifyCustomDataのイベント受信(デバイス→アプリ)
        /// モデル：NotifyCustomDataEventHandlerRouter
        /// </summary>
        protected void OnEventNotifyCustomData(object sender, DevExtNotifyCustomDataEventArgs e)
        {
            // Custom data requests are relayed to subscribers without being inspected here.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // Without a subscriber, the custom data is not processed and the reply is a
                // code-130 NACK.
                if (null == EventNotifyCustomData)
                {
                    e.Response = new DevResExtNotifyCustomData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: "
                        + "NotifyCustomData Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                //イベントを発行
                EventNotifyCustomData(this, e);

                // 応答データのnullチェック
                if (null == e.Response)
                {
                    e.Response = new DevResExtNotifyCustomData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: "
                        + "NotifyCustomData Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtNotifyCustomData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:NotifyCustomData Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // 応答データ送信
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// IF-13-1：DevExtNotifyCloseScreenのイベント受信(デバイス→アプリ)
        /// モデル：NotifyCloseScreenEventHandlerRouter
        /// </summary>
        protected void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // The close-screen report is traced, dispatched, and its outcome logged as text, as
            // with the other report events.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            // NotifyCloseScreen is also report-only and follows the same logging rules as
            // Disconnect.
            string result = null;
            try
            {
                if (null == EventNotifyCloseScreen)
                {
                    result = "The response processing is not registered.";
                    return;
                }

                // イベントを発行
                EventNotifyCloseScreen(this, e);

                // Reached only when every subscriber returned normally. The same text is used by
                // the other report handlers.
                result = "Apllication accepted the device report normally.";
            }
            catch (Exception ex)
            {
                // As in the other report handlers, the exception is turned into trace text and not
                // rethrown.
                result = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
                return;
            }
            finally
            {
                // 応答データ送信
                SDKTrace.Trace(result, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// IF-14-1：DevExtNotifyScreenDataのイベント受信(デバイス→アプリ)
        /// モデル：NotifyScreenDataEventHandlerRouter
        /// </summary>
        protected void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            // The screen data request is traced in full before dispatch.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // NotifyScreenData carries a response, unlike NotifyCloseScreen, so the same NACK
                // rules as the request events apply: 130, 1 and 129.
                if (null == EventNotifyScreenData)
                {
                    // Example: with no subscriber, e.Response becomes a DevResExtNotifyScreenData
                    // whose Result has Code "130" and a description ending in "NotifyScreenData
                    // Event".
                    e.Response = new DevResExtNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: "
                        + "NotifyScreenData Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // イベントを発行
                EventNotifyScreenData(this, e);

                // 応答データのnullチェック
                if (null == e.Response)
                {
                    e.Response = new DevResExtNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: "
                        + "NotifyScreenData Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:NotifyScreenData Event", "129");
                // Only the message is logged as Fatal. The NACK description carries the fixed
                // "Internal exception." text, not the message.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // 応答データ送信
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 応答データ返却処理におけるエラー設定処理
        /// </summary>
        /// <param name="description">エラー詳細</param>
        /// <param name="errorCode">エラーコード</param>
        /// <remarks>
        /// 【返却用エラーコード】
        /// 1:アプリからの応答データ無し
        /// 129:内部例外発生
        /// 130:イベントハンドラ未登録
        /// </remarks>
        private IF.Common.ResultNS.Result GetNackResultByApplicationError(string description, string errorCode)
        {
            // Every fallback reply shares this shape. ResultInfo is "2", and the given code goes
            // in ErrorInfo.Code.
            IF.Common.ResultNS.Result result = new IF.Common.ResultNS.Result();
            // The same value is used for all three fallback cases. Only ErrorInfo.Code tells them
            // apart.
            result.ResultInfo = "2";
            // A new ErrorInfo is created on every call, so no two replies share one.
            result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
            // The code is stored as the string given. In this class the callers pass only "1",
            // "129" or "130".
            result.ErrorInfo.Code = errorCode;
            // The doubled backslashes in the source are single literal backslashes in the text. A
            // fixed prefix is followed by the caller's description.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            // Example: code "130" with the description "The event handler is not registered\:
            // Authenticate Event" gives ResultInfo "2", Code "130" and a Description made of the
            // fixed prefix followed by that text.
            return result;
        }

        #endregion

        #region Public プロパティ

        /// <summary>
        /// メインコントロール クラスの宛先アドレス情報を返却する。
        /// </summary>
        /// <returns>宛先アドレス情報コピー</returns>
        public AddressInfo AddressInfo
        {
            // Both public constructors set the address, so this getter returns a clone unless
            // m_Configuration.AddressInfo has been cleared. Each read allocates a new clone, and
            // the request methods read it once per call for the sentinel test.
            get
            {
                if (null != m_Configuration.AddressInfo)
                {
                    // A clone is returned, so changes the caller makes to it do not reach the
                    // stored address. The constructor did keep the caller's original instance,
                    // though.
                    return (AddressInfo)m_Configuration.AddressInfo.Clone();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// メインコントロール クラスのSDK共通設定クラスを返却する。
        /// </summary>
        /// <returns>SDK共通設定クラスコピー</returns>
        public CommonLibrarySetting CommonLibrarySetting
        {
            // Null until InitCommonLibrarySetting has stored a setting. A failed call leaves the
            // previous value in place.
            get
            {
                if (null != m_Configuration.CommonLibrarySetting)
                {
                    // This returns a copy. Passing a changed copy back to InitCommonLibrarySetting
                    // is the way to apply changes.
                    return (CommonLibrarySetting)m_Configuration.CommonLibrarySetting.Clone();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// メインコントロール クラスの機能バージョンクラスを返却する。
        /// </summary>
        /// <returns>機能バージョンクラスコピー</returns>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // A failed InitDeviceCommunicationSetting leaves the previously stored setting in
            // place, because storing it is that method's last step.
            get
            {
                if (null != m_Configuration.DeviceCommunicationSetting)
                {
                    // This is null until InitDeviceCommunicationSetting has completed
                    // successfully.
                    return (DeviceCommunicationSetting)m_Configuration.DeviceCommunicationSetting.Clone();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// メインコントロール クラスのデバイス情報クラスを返却する
        /// </summary>
        /// <returns>デバイス情報クラスコピー</returns>
        public DeviceInfo DeviceInfo
        {
            // Only GetDeviceInfo() writes this cache. The overload that takes inputData leaves it
            // as it was.
            get
            {
                if (null != m_Configuration.DeviceInfo)
                {
                    // This is null until GetDeviceInfo() has returned TotalStatus "1" at least
                    // once.
                    return (DeviceInfo)m_Configuration.DeviceInfo.Clone();
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// メインコントロール クラスがイベント要求待受け処理中かどうかを返却する
        /// </summary>
        public bool IsStartingReceiveEvent
        {
            // This reflects the last successful Start or Stop. After a failed Stop it stays true.
            get { return m_IsStartingReceiveEvent; }
        }

        /// <summary>
        /// 印刷ファイルのﾌｯﾀｰ部を返却する。
        /// </summary>
        public byte[] PJLFooter
        {
            // This returns PrintObjectSender.PJL_FOOTER itself, not a copy.
            get { return PrintObjectSender.PJL_FOOTER; }
        }

        /// <summary>
        /// Raw印刷時の送信後受信までの待ち時間取得・設定
        /// </summary>
        public int SendToRawDelayTime
        {
            // This reads straight from the raw writer created in the constructor, so the value is
            // available without any Init call.
            get
            {
                // The delay is read and written on the shared writer without taking the lock used
                // by the send methods.
                return m_RawWriter.DelayTime;
            }
            set
            {
                // The writer is shared by every SendToRaw overload on this instance, so one value
                // applies to all of them.
                m_RawWriter.DelayTime = value;
            }
        }

        #endregion

        #region IDisposeインターフェイス実装メソッド

        /// <summary>
        /// イベント要求の待受けを停止する。
        /// </summary>
        public void Dispose()
        {
            // Dispose only stops listening. It does not release the raw writer or the log
            // information.
            StopReceiveEventControl();
        }

        #endregion
    }
}
