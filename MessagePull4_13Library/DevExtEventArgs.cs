/*
 * Defines a delegate and an EventArgs class for each incoming device request or report, typed with
 * the DevReqExt models. Every handler returns void, so a handler can only answer a request by
 * assigning the Response property of the args object it receives. Eleven classes pair a DevReqExt
 * request with a DevResExt response. Disconnect, JobStatus and NotifyCloseScreen carry only a
 * Report, so their handlers have nothing to answer.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtDisconnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyScreenDataNS;

namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library
{
    /// <summary>
    /// 認証イベントハンドラ
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    /// <summary>
    /// 認証イベント引数
    /// </summary>
    public class DevExtAuthenticateEventArgs : EventArgs
    {
        /// <summary>
        /// The Request property stores and returns this field unchanged; nothing here checks it
        /// before a handler reads it.
        /// </summary>
        private DevReqExtAuthenticate m_Request;
        private DevResExtAuthenticate m_Response;

        /// <summary>
        /// 認証の要求
        /// </summary>
        public DevReqExtAuthenticate Request
        {
            // Returns whatever was last assigned, so reading it before anything is set yields the
            // default of the type.
            get { return m_Request; }
            set { m_Request = value; }
        }

        /// <summary>
        /// 認証のレスポンス(アプリが設定する)
        /// </summary>
        public DevResExtAuthenticate Response
        {
            // Starts at the default of its type and stays so if no handler assigns it, so a reader
            // of this property must allow for an unanswered request.
            get { return m_Response; }
            set { m_Response = value; }
        }
    }

    /// <summary>
    /// 制御データ取得イベントハンドラ
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);

    /// <summary>
    /// 制御データ取得イベント引数
    /// </summary>
    public class DevExtGetControlDataEventArgs : EventArgs
    {
        /// <summary>
        /// When the delegate holds several handlers, invoking it passes this one instance to each
        /// of them in subscription order. The last handler to assign Response therefore decides the
        /// reply.
        /// </summary>
        private DevReqExtGetControlData m_Request;
        private DevResExtGetControlData m_Response;

        /// <summary>
        /// 制御データ取得の要求
        /// </summary>
        public DevReqExtGetControlData Request
        {
            // Request has a public setter too, so a handler can replace the request that later
            // handlers in the same invocation read.
            get { return m_Request; }
            set { m_Request = value; }
        }

        /// <summary>
        /// 制御データ取得のレスポンス(アプリが設定する)
        /// </summary>
        public DevResExtGetControlData Response
        {
            // A handler may read Response first to see whether an earlier handler in the same
            // invocation has already answered.
            get { return m_Response; }
            set { m_Response = value; }
        }
    }

    /// <summary>
    /// データ取得イベントハンドラ
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    /// <summary>
    /// データ取得イベント引数
    /// </summary>
    public class DevExtGetDataEventArgs : EventArgs
    {
        private DevReqExtGetData m_Request;
        private DevResExtGetData m_Response;

        /// <summary>
        /// データ取得の要求
        /// </summary>
        public DevReqExtGetData Request
        {
            get { return m_Request; }
            set { m_Request = value; }
        }

        /// <summary>
        /// データ取得のレスポンス(アプリが設定する)
        /// </summary>
        public DevResExtGetData Response
        {
            // The getter and setter act on the field directly with no notification, so a second
            // assignment simply overwrites the first.
            get { return m_Response; }
            set { m_Response = value; }
        }
    }

    /// <summary>
    /// 画面取得イベントハンドラ
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    /// <summary>
    /// 画面取得イベント引数
    /// </summary>
    public class DevExtGetScreenEventArgs : EventArgs
    {
        /// <summary>
        /// As with every pair in this file, the request and the response are separate fields of
        /// different types, so filling Response leaves Request as it was.
        /// </summary>
        private DevReqExtGetScreen m_Request;
        private DevResExtGetScreen m_Response;

        /// <summary>
        /// 画面取得の要求
        /// </summary>
        public DevReqExtGetScreen Request
        {
            // Nothing here forces this to be set before a handler reads it.
            get { return m_Request; }
            set { m_Request = value; }
        }

        /// <summary>
        /// 画面取得のレスポンス(アプリが設定する)
        /// </summary>
        public DevResExtGetScreen Response
        {
            // Nothing here checks that a reply matches its request; the two are paired only by
            // sitting on the same args object.
            get { return m_Response; }
            set { m_Response = value; }
        }
    }

    /// <summary>
    /// 接続イベントハンドラ
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    /// <summary>
    /// 接続イベント引数
    /// </summary>
    public class DevExtConnectEventArgs : EventArgs
    {
        /// <summary>
        /// Connect carries a request and a reply. Its counterpart Disconnect further down carries
        /// only a Report, so a connect can be answered and a disconnect cannot.
        /// </summary>
        private DevReqExtConnect m_Request;
        private DevResExtConnect m_Response;

        /// <summary>
        /// 接続の要求
        /// </summary>
        public DevReqExtConnect Request
        {
            get { return m_Request; }
            set { m_Request = value; }
        }

        /// <summary>
        /// 接続のレスポンス(アプリが設定する)
        /// </summary>
        public DevResExtConnect Response
        {
            // Assigning this is the handler's only way to answer the connect request.
            get { return m_Response; }
            set { m_Response = value; }
        }
    }

    /// <summary>
    /// アプリケーション設定取得イベントハンドラ
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void GetApplicationConfigurationEventHandler(object sender, DevExtGetApplicationConfigurationEventArgs e);

    /// <summary>
    /// アプリケーション設定取得イベント引数
    /// </summary>
    public class DevExtGetApplicationConfigurationEventArgs : EventArgs
    {
        private DevReqExtGetApplicationConfiguration m_Request;
        private DevResExtGetApplicationConfiguration m_Response;

        /// <summary>
        /// アプリケーション設定取得の要求
        /// </summary>
        public DevReqExtGetApplicationConfiguration Request
        {
            get { return m_Request; }
            set { m_Request = value; }
        }

        /// <summary>
        /// アプリケーション設定取得のレスポンス(アプリが設定する)
        /// </summary>
        public DevResExtGetApplicationConfiguration Response
        {
            // Assigning the default value again is allowed and undoes an earlier handler's reply.
            get { return m_Response; }
            set { m_Response = value; }
        }
    }

    /// <summary>
    /// オブジェクト削除イベントハンドラ
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void DeleteObjectEventHandler(object sender, DevExtDeleteObjectEventArgs e);

    /// <summary>
    /// オブジェクト削除イベント引数
    /// </summary>
    public class DevExtDeleteObjectEventArgs : EventArgs
    {
        /// <summary>
        /// No identifier of its own is kept here; what to delete is only what the request model
        /// carries.
        /// </summary>
        private DevReqExtDeleteObject m_Request;
        private DevResExtDeleteObject m_Response;

        /// <summary>
        /// オブジェクト削除の要求
        /// </summary>
        public DevReqExtDeleteObject Request
        {
            // The getter only hands back the field and does not create a request object on demand.
            get { return m_Request; }
            set { m_Request = value; }
        }

        /// <summary>
        /// オブジェクト削除のレスポンス(アプリが設定する)
        /// </summary>
        public DevResExtDeleteObject Response
        {
            get { return m_Response; }
            set { m_Response = value; }
        }
    }

    /// <summary>
    /// 印刷制限設定イベントハンドラ
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void SetPrintLimitationEventHandler(object sender, DevExtSetPrintLimitationEventArgs e);

    /// <summary>
    /// 印刷制限設定イベント引数
    /// </summary>
    public class DevExtSetPrintLimitationEventArgs : EventArgs
    {
        /// <summary>
        /// Args objects hold no lock, so a handler that passes this instance to another thread
        /// shares both properties without synchronization.
        /// </summary>
        private DevReqExtSetPrintLimitation m_Request;
        private DevResExtSetPrintLimitation m_Response;

        /// <summary>
        /// 印刷制限設定の要求
        /// </summary>
        public DevReqExtSetPrintLimitation Request
        {
            get { return m_Request; }
            set { m_Request = value; }
        }

        /// <summary>
        /// 印刷制限設定のレスポンス(アプリが設定する)
        /// </summary>
        public DevResExtSetPrintLimitation Response
        {
            // A default value assigned on purpose looks the same here as one that was never
            // assigned.
            get { return m_Response; }
            set { m_Response = value; }
        }
    }

    /// <summary>
    /// ジョブ開始イベントハンドラ
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);

    /// <summary>
    /// ジョブ開始イベント引数
    /// </summary>
    public class DevExtStartJobEventArgs : EventArgs
    {
        /// <summary>
        /// Starting a job is answered through Response here, while job status reports arrive
        /// through DevExtJobStatusEventArgs, which has no reply slot.
        /// </summary>
        private DevReqExtStartJob m_Request;
        private DevResExtStartJob m_Response;

        /// <summary>
        /// ジョブ開始の要求
        /// </summary>
        public DevReqExtStartJob Request
        {
            get { return m_Request; }
            set { m_Request = value; }
        }

        /// <summary>
        /// ジョブ開始のレスポンス(アプリが設定する)
        /// </summary>
        public DevResExtStartJob Response
        {
            // This class gives the reply no status of its own, so any outcome must live inside the
            // DevResExtStartJob object.
            get { return m_Response; }
            set { m_Response = value; }
        }
    }

    /// <summary>
    /// カスタムデータ通知イベントハンドラ
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void NotifyCustomDataEventHandler(object sender, DevExtNotifyCustomDataEventArgs e);

    /// <summary>
    /// カスタムデータ通知イベント引数
    /// </summary>
    public class DevExtNotifyCustomDataEventArgs : EventArgs
    {
        /// <summary>
        /// Although named a notification, this event still has a Response, as NotifyScreenData
        /// does, unlike NotifyCloseScreen at the end of the file.
        /// </summary>
        private DevReqExtNotifyCustomData m_Request;
        private DevResExtNotifyCustomData m_Response;

        /// <summary>
        /// カスタムデータ通知の要求
        /// </summary>
        public DevReqExtNotifyCustomData Request
        {
            // The custom data arrives in this request model; this class does not parse or check
            // it.
            get { return m_Request; }
            set { m_Request = value; }
        }

        /// <summary>
        /// カスタムデータ通知のレスポンス(アプリが設定する)
        /// </summary>
        public DevResExtNotifyCustomData Response
        {
            get { return m_Response; }
            set { m_Response = value; }
        }
    }

    /// <summary>
    /// 画面データ通知イベントハンドラ
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void NotifyScreenDataEventHandler(object sender, DevExtNotifyScreenDataEventArgs e);

    /// <summary>
    /// 画面データ通知イベント引数
    /// </summary>
    public class DevExtNotifyScreenDataEventArgs : EventArgs
    {
        private DevReqExtNotifyScreenData m_Request;
        private DevResExtNotifyScreenData m_Response;

        /// <summary>
        /// 画面データ通知の要求
        /// </summary>
        public DevReqExtNotifyScreenData Request
        {
            get { return m_Request; }
            set { m_Request = value; }
        }

        /// <summary>
        /// 画面データ通知のレスポンス(アプリが設定する)
        /// </summary>
        public DevResExtNotifyScreenData Response
        {
            get { return m_Response; }
            set { m_Response = value; }
        }
    }

    /// <summary>
    /// 切断イベントハンドラ
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);

    /// <summary>
    /// 切断イベント引数
    /// </summary>
    public class DevExtDisconnectEventArgs : EventArgs
    {
        /// <summary>
        /// Named Report rather than Request and typed with the DevReqExt model, because there is no
        /// DevResExt reply to fill.
        /// </summary>
        private DevReqExtDisconnect m_Report;

        /// <summary>
        /// 切断の報告
        /// </summary>
        public DevReqExtDisconnect Report
        {
            // The public setter is the only mutable part of this class, so the report can be
            // replaced before later handlers read it.
            get { return m_Report; }
            set { m_Report = value; }
        }
    }

    /// <summary>
    /// ジョブ状態イベントハンドラ
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);

    /// <summary>
    /// ジョブ状態イベント引数
    /// </summary>
    public class DevExtJobStatusEventArgs : EventArgs
    {
        /// <summary>
        /// This is the only field of the class: a handler learns the job state from it and has no
        /// property through which to answer.
        /// </summary>
        private DevReqExtJobStatus m_Report;

        /// <summary>
        /// ジョブ状態の報告
        /// </summary>
        public DevReqExtJobStatus Report
        {
            get { return m_Report; }
            set { m_Report = value; }
        }
    }

    /// <summary>
    /// 画面クローズ通知イベントハンドラ
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);

    /// <summary>
    /// 画面クローズ通知イベント引数
    /// </summary>
    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
        /// <summary>
        /// The last report-only args in the file: a handler gets the closing notice here and can
        /// give nothing back through this object.
        /// </summary>
        private DevReqExtNotifyCloseScreen m_Report;

        /// <summary>
        /// 画面クローズ通知の報告
        /// </summary>
        public DevReqExtNotifyCloseScreen Report
        {
            get { return m_Report; }
            set { m_Report = value; }
        }
    }
}
