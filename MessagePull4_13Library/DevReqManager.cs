/*
 * Runs a small HTTP server that receives XML requests and reports pushed by devices, turns each
 * one into a typed event, and writes the handler's answer back as XML. StartReceiveEventControl
 * reads DeviceCommunicationSetting, loads an optional TLS certificate and the allowed sender
 * address into fields, then starts a background AcceptLoop. AcceptLoop hands each accepted
 * connection to Serve on a thread-pool thread, and Serve handles one exchange per connection.
 * Serve reads the request with ReadRequest, maps its path to a request type, deserializes it
 * through the shared serializer cache, dispatches it through RaiseEvent and answers with
 * WriteResponse. StopReceiveEventControl stops the listener, which ends AcceptLoop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtDisconnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtNotifyScreenDataNS;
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
    /// デバイス→アプリの要求・報告を受信し、イベントを発行する。
    /// </summary>
    internal class DevReqManager
    {
        #region 公開イベント

        /// <summary>
        /// Each event is raised from Serve on a thread-pool thread, so handlers can run
        /// concurrently. For request events, the Response left on the args is serialized as the
        /// reply, and a null Response yields 500. The Disconnect, JobStatus and NotifyCloseScreen
        /// report events always get a 200 with an empty body.
        /// </summary>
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

        #region 定数

        /// <summary>
        /// 全装置からの要求を受け付けるアドレス
        /// </summary>
        private const string ANY_DEVICE = "_@_ANY_DEVICE_@_";

        /// <summary>
        /// デバイスから受信する要求・報告の型 (インターフェイス名は DevReqExt を DevExt に置き換えたもの)
        /// </summary>
        private static readonly Type[] REQUEST_TYPES = {
            typeof(DevReqExtAuthenticate),
            typeof(DevReqExtGetControlData),
            typeof(DevReqExtGetData),
            typeof(DevReqExtGetScreen),
            typeof(DevReqExtConnect),
            typeof(DevReqExtDisconnect),
            typeof(DevReqExtGetApplicationConfiguration),
            typeof(DevReqExtJobStatus),
            typeof(DevReqExtDeleteObject),
            typeof(DevReqExtSetPrintLimitation),
            typeof(DevReqExtStartJob),
            typeof(DevReqExtNotifyCustomData),
            typeof(DevReqExtNotifyCloseScreen),
            typeof(DevReqExtNotifyScreenData) };

        /// <summary>
        /// アプリが応答する型
        /// </summary>
        private static readonly Type[] RESPONSE_TYPES = {
            typeof(DevResExtAuthenticate),
            typeof(DevResExtGetControlData),
            typeof(DevResExtGetData),
            typeof(DevResExtGetScreen),
            typeof(DevResExtConnect),
            typeof(DevResExtGetApplicationConfiguration),
            typeof(DevResExtDeleteObject),
            typeof(DevResExtSetPrintLimitation),
            typeof(DevResExtStartJob),
            typeof(DevResExtNotifyCustomData),
            typeof(DevResExtNotifyScreenData) };

        #endregion

        #region メンバ変数

        private CommonLibrarySetting m_CommonLibrarySetting;
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// Shared by every Serve thread, so all access goes through the lock in GetSerializer. Keys
        /// are the request types, the response types and any runtime response type a handler
        /// returns.
        /// </summary>
        private Dictionary<Type, XmlSerializer> m_Serializers = new Dictionary<Type, XmlSerializer>();
        /// <summary>
        /// Kept so StopReceiveEventControl can stop it; AcceptLoop uses the reference it was given
        /// at start instead of reading this field.
        /// </summary>
        private TcpListener m_Listener;
        /// <summary>
        /// Null means plain TCP; otherwise Serve wraps each connection in an SslStream that
        /// presents this certificate.
        /// </summary>
        private X509Certificate2 m_Certificate;
        /// <summary>
        /// Null accepts every sender; otherwise only connections whose remote address equals this
        /// one are served, after any IPv4-mapped address has been converted to IPv4.
        /// </summary>
        private IPAddress m_DeviceAddress;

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
            // GetSerializer would create these lazily on first use anyway; building them here
            // moves the cost of XmlSerializer construction off the first device request.
            foreach (Type type in REQUEST_TYPES)
            {
                GetSerializer(type);
            }
            foreach (Type type in RESPONSE_TYPES)
            {
                GetSerializer(type);
            }
        }

        /// <summary>
        /// デバイスからの要求の待受けを開始する。
        /// </summary>
        /// <remarks>
        /// ReceiveSetting.Port で待受け、Ssl の場合は CertificateFilePath の証明書 (パスワードなしの PKCS#12) で TLS 通信する。
        /// 要求は /DevExt(インターフェイス名) への HTTP POST で、本文の XML が要求 (報告) になる。
        /// addressInfo.IPAddress 以外からの要求は 403 で拒否する ("_@_ANY_DEVICE_@_" の場合は全装置から受け付ける)。
        /// </remarks>
        /// <param name="addressInfo">要求を受け付ける装置のアドレス情報</param>
        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            // DeviceCommunicationSetting must be assigned before this call, or this line throws
            // NullReferenceException.
            ReceiveSetting receiveSetting = m_DeviceCommunicationSetting.ReceiveSetting;
            // The file is loaded with a null password, so it must be an unprotected PKCS#12; a
            // missing or unreadable file throws here, before the listener starts.
            m_Certificate = receiveSetting.Ssl ? X509CertificateLoader.LoadPkcs12FromFile(receiveSetting.CertificateFilePath, null) : null;
            // The brackets are stripped so a bracketed IPv6 literal parses, and an unparsable
            // address throws FormatException. Both fields set here are read by every Serve thread,
            // so calling this again changes them for connections that are still in progress.
            m_DeviceAddress = ANY_DEVICE.Equals(addressInfo.IPAddress) ? null : IPAddress.Parse(addressInfo.IPAddress.Trim('[', ']'));

            // Binding to IPv6Any with DualMode on accepts IPv6 and IPv4 clients on one socket;
            // IPv4 peers then appear as IPv4-mapped IPv6 addresses, which Serve converts before
            // comparing.
            TcpListener listener = new TcpListener(IPAddress.IPv6Any, receiveSetting.Port);
            listener.Server.DualMode = true;
            listener.Start();
            m_Listener = listener;

            // The thread is marked background so a running accept loop does not keep the process
            // alive. The listener is passed in rather than read from m_Listener, which Stop sets
            // to null.
            Thread thread = new Thread(() => AcceptLoop(listener));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// デバイスからの要求の待受けを停止する。
        /// </summary>
        /// <param name="addressInfo">要求を受け付ける装置のアドレス情報</param>
        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            // Stopping the listener makes the blocked AcceptTcpClient throw, which ends
            // AcceptLoop; connections already handed to Serve still finish. A second call does
            // nothing because the field is cleared.
            if (null != m_Listener)
            {
                m_Listener.Stop();
                m_Listener = null;
            }
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// XML シリアライザを取得する (なければ作成してキャッシュする)。
        /// </summary>
        private XmlSerializer GetSerializer(Type type)
        {
            // Serve runs on many thread-pool threads at once and Dictionary does not support
            // concurrent writes. Because the serializer is also built inside the lock, each type
            // gets exactly one instance.
            lock (m_Serializers)
            {
                XmlSerializer serializer;
                if (!m_Serializers.TryGetValue(type, out serializer))
                {
                    serializer = new XmlSerializer(type);
                    m_Serializers.Add(type, serializer);
                }
                return serializer;
            }
        }

        /// <summary>
        /// 待受けを停止するまで接続を受け付ける。
        /// </summary>
        private void AcceptLoop(TcpListener listener)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    // Blocks until a device connects. Any exception, including the one caused by
                    // Stop, ends the loop and the thread.
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // 待受けの停止
                    return;
                }
                // client is declared inside the loop, so each queued closure captures its own
                // connection rather than the latest one.
                ThreadPool.QueueUserWorkItem(state => Serve(client));
            }
        }

        /// <summary>
        /// 1 接続の要求を読み、イベントを発行して応答を返す。
        /// </summary>
        private void Serve(TcpClient client)
        {
            // Disposing the client closes the connection after its single request and reply, which
            // matches the Connection: close header that WriteResponse sends.
            using (client)
            {
                try
                {
                    Stream stream = client.GetStream();
                    if (null != m_Certificate)
                    {
                        SslStream sslStream = new SslStream(stream);
                        // Presents m_Certificate without asking for a client certificate. A failed
                        // handshake throws into the outer catch, and the connection is dropped
                        // without any HTTP reply.
                        sslStream.AuthenticateAsServer(m_Certificate);
                        stream = sslStream;
                    }

                    IPAddress remote = ((IPEndPoint)client.Client.RemoteEndPoint).Address;
                    // The dual-mode listener reports IPv4 peers in ::ffff:a.b.c.d form, which
                    // would never equal a plain IPv4 m_DeviceAddress without this conversion.
                    if (remote.IsIPv4MappedToIPv6)
                    {
                        remote = remote.MapToIPv4();
                    }
                    string path;
                    byte[] body;
                    // The whole request, body included, is read before the sender check, so a
                    // rejected sender still gets a complete 403 reply.
                    ReadRequest(stream, out path, out body);
                    if (null != m_DeviceAddress && !m_DeviceAddress.Equals(remote))
                    {
                        WriteResponse(stream, "403 Forbidden", new byte[0]);
                        return;
                    }

                    // For example, DevReqExtGetData becomes "/DevExtGetData", so a request to
                    // /DevExtGetData selects it. The match is exact and case-sensitive, so a query
                    // string or a trailing slash gives 404.
                    Type requestType = Array.Find(REQUEST_TYPES, type => ("/" + type.Name.Replace("DevReqExt", "DevExt")).Equals(path));
                    if (null == requestType)
                    {
                        WriteResponse(stream, "404 Not Found", new byte[0]);
                        return;
                    }

                    object response;
                    try
                    {
                        // Substring(1) drops the slash and leaves the name RaiseEvent switches on,
                        // such as "DevExtGetData". An empty body or XML that does not fit the type
                        // makes Deserialize throw InvalidOperationException. An
                        // InvalidOperationException thrown by an event handler reaches the same
                        // catch and is also answered with 400.
                        response = RaiseEvent(path.Substring(1), GetSerializer(requestType).Deserialize(new MemoryStream(body)));
                    }
                    catch (InvalidOperationException)
                    {
                        // XML として読めない要求
                        WriteResponse(stream, "400 Bad Request", new byte[0]);
                        return;
                    }

                    if (response is string)
                    {
                        // 報告への応答 (本文なし)
                        WriteResponse(stream, "200 OK", new byte[0]);
                    }
                    else if (null == response)
                    {
                        // Reached when nothing set Response on a request's args, and for
                        // RaiseEvent's default case.
                        WriteResponse(stream, "500 Internal Server Error", new byte[0]);
                    }
                    else
                    {
                        using (MemoryStream xml = new MemoryStream())
                        {
                            // UTF8Encoding(false) writes no byte-order mark, which matches the
                            // charset=utf-8 header. The writer is disposed before ToArray so every
                            // byte is flushed, and ToArray still works on a MemoryStream that has
                            // been closed.
                            using (StreamWriter writer = new StreamWriter(xml, new UTF8Encoding(false)))
                            {
                                // Serializes by runtime type, so a handler that returns a subclass
                                // gets its own cached serializer rather than one built from
                                // RESPONSE_TYPES.
                                GetSerializer(response.GetType()).Serialize(writer, response);
                            }
                            WriteResponse(stream, "200 OK", xml.ToArray());
                        }
                    }
                }
                catch (Exception)
                {
                    // 接続の切断など。この接続の処理のみ終了する。
                }
            }
        }

        /// <summary>
        /// HTTP 要求を読み、パスと本文を返す。
        /// </summary>
        private static void ReadRequest(Stream stream, out string path, out byte[] body)
        {
            StringBuilder header = new StringBuilder();
            // Reads one byte at a time so nothing past the blank line is consumed and the body
            // stays in the stream. Each byte becomes one char, so the header is handled as
            // single-byte text.
            while (!header.ToString().EndsWith("\r\n\r\n"))
            {
                int b = stream.ReadByte();
                if (b < 0)
                {
                    // The connection closed before the header ended; Serve's outer catch drops the
                    // connection.
                    throw new EndOfStreamException();
                }
                header.Append((char)b);
            }

            string[] lines = header.ToString().Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Takes the second space-separated token of the request line; for example, "POST
            // /DevExtGetData HTTP/1.1" gives "/DevExtGetData". A request line without a space
            // throws IndexOutOfRangeException into Serve's catch.
            path = lines[0].Split(' ')[1];
            // With no Content-Length the body is empty, which Deserialize later rejects with a
            // 400. When the header appears more than once, the last one wins.
            int length = 0;
            foreach (string line in lines)
            {
                if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                {
                    // A value that is not an integer throws FormatException, and Serve's catch
                    // drops the connection without a reply.
                    length = int.Parse(line.Substring("Content-Length:".Length).Trim());
                }
            }

            body = new byte[length];
            // Blocks until exactly length bytes arrive; a stream that ends sooner throws
            // EndOfStreamException.
            stream.ReadExactly(body, 0, length);
        }

        /// <summary>
        /// HTTP 応答を書き込む。
        /// </summary>
        private static void WriteResponse(Stream stream, string status, byte[] body)
        {
            // Content-Length always comes from body.Length, so error replies declare 0.
            // Connection: close is sent because Serve disposes the connection after this single
            // reply.
            byte[] header = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: "
                + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(header, 0, header.Length);
            stream.Write(body, 0, body.Length);
            // Flushing makes sure the whole reply is written before Serve disposes the client.
            stream.Flush();
        }

        /// <summary>
        /// 要求 (報告) のイベントを発行する。
        /// </summary>
        /// <returns>要求の場合はアプリの応答 (なければ null)、報告の場合は空文字列</returns>
        private object RaiseEvent(string interfaceName, object request)
        {
            // Each case builds the matching args, casts the object to the type Serve chose from
            // the same path, and raises the event only if a handler is attached.
            switch (interfaceName)
            {
                case "DevExtAuthenticate":
                    {
                        DevExtAuthenticateEventArgs e = new DevExtAuthenticateEventArgs();
                        e.Request = (DevReqExtAuthenticate)request;
                        if (null != EventAuthenticate)
                        {
                            EventAuthenticate(this, e);
                        }
                        // The Response left by the handler is returned unchanged, and Serve turns
                        // null into 500.
                        return e.Response;
                    }
                case "DevExtGetControlData":
                    {
                        DevExtGetControlDataEventArgs e = new DevExtGetControlDataEventArgs();
                        e.Request = (DevReqExtGetControlData)request;
                        if (null != EventGetControlData)
                        {
                            EventGetControlData(this, e);
                        }
                        return e.Response;
                    }
                case "DevExtGetData":
                    {
                        DevExtGetDataEventArgs e = new DevExtGetDataEventArgs();
                        e.Request = (DevReqExtGetData)request;
                        if (null != EventGetData)
                        {
                            EventGetData(this, e);
                        }
                        return e.Response;
                    }
                case "DevExtGetScreen":
                    {
                        DevExtGetScreenEventArgs e = new DevExtGetScreenEventArgs();
                        e.Request = (DevReqExtGetScreen)request;
                        if (null != EventGetScreen)
                        {
                            EventGetScreen(this, e);
                        }
                        return e.Response;
                    }
                case "DevExtConnect":
                    {
                        DevExtConnectEventArgs e = new DevExtConnectEventArgs();
                        e.Request = (DevReqExtConnect)request;
                        if (null != EventConnect)
                        {
                            EventConnect(this, e);
                        }
                        return e.Response;
                    }
                case "DevExtDisconnect":
                    {
                        DevExtDisconnectEventArgs e = new DevExtDisconnectEventArgs();
                        e.Report = (DevReqExtDisconnect)request;
                        if (null != EventDisconnect)
                        {
                            EventDisconnect(this, e);
                        }
                        // Reports return string.Empty instead of a response object, so Serve
                        // answers with 200 and no body whatever the handler did.
                        return string.Empty;
                    }
                case "DevExtGetApplicationConfiguration":
                    {
                        DevExtGetApplicationConfigurationEventArgs e = new DevExtGetApplicationConfigurationEventArgs();
                        e.Request = (DevReqExtGetApplicationConfiguration)request;
                        if (null != EventGetApplicationConfiguration)
                        {
                            EventGetApplicationConfiguration(this, e);
                        }
                        return e.Response;
                    }
                case "DevExtJobStatus":
                    {
                        DevExtJobStatusEventArgs e = new DevExtJobStatusEventArgs();
                        e.Report = (DevReqExtJobStatus)request;
                        if (null != EventJobStatus)
                        {
                            EventJobStatus(this, e);
                        }
                        return string.Empty;
                    }
                case "DevExtDeleteObject":
                    {
                        DevExtDeleteObjectEventArgs e = new DevExtDeleteObjectEventArgs();
                        e.Request = (DevReqExtDeleteObject)request;
                        if (null != EventDeleteObject)
                        {
                            EventDeleteObject(this, e);
                        }
                        return e.Response;
                    }
                case "DevExtSetPrintLimitation":
                    {
                        DevExtSetPrintLimitationEventArgs e = new DevExtSetPrintLimitationEventArgs();
                        e.Request = (DevReqExtSetPrintLimitation)request;
                        if (null != EventSetPrintLimitation)
                        {
                            EventSetPrintLimitation(this, e);
                        }
                        return e.Response;
                    }
                case "DevExtStartJob":
                    {
                        DevExtStartJobEventArgs e = new DevExtStartJobEventArgs();
                        e.Request = (DevReqExtStartJob)request;
                        if (null != EventStartJob)
                        {
                            EventStartJob(this, e);
                        }
                        return e.Response;
                    }
                case "DevExtNotifyCustomData":
                    {
                        DevExtNotifyCustomDataEventArgs e = new DevExtNotifyCustomDataEventArgs();
                        e.Request = (DevReqExtNotifyCustomData)request;
                        if (null != EventNotifyCustomData)
                        {
                            EventNotifyCustomData(this, e);
                        }
                        return e.Response;
                    }
                case "DevExtNotifyCloseScreen":
                    {
                        DevExtNotifyCloseScreenEventArgs e = new DevExtNotifyCloseScreenEventArgs();
                        e.Report = (DevReqExtNotifyCloseScreen)request;
                        if (null != EventNotifyCloseScreen)
                        {
                            EventNotifyCloseScreen(this, e);
                        }
                        return string.Empty;
                    }
                case "DevExtNotifyScreenData":
                    {
                        DevExtNotifyScreenDataEventArgs e = new DevExtNotifyScreenDataEventArgs();
                        e.Request = (DevReqExtNotifyScreenData)request;
                        if (null != EventNotifyScreenData)
                        {
                            EventNotifyScreenData(this, e);
                        }
                        return e.Response;
                    }
                default:
                    // Reached only for a name that no case handles; Serve answers null with 500.
                    return null;
            }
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
            // Must be set before StartReceiveEventControl, which reads its ReceiveSetting for the
            // port, the TLS flag and the certificate path.
            get { return m_DeviceCommunicationSetting; }
            set { m_DeviceCommunicationSetting = value; }
        }

        #endregion
    }
}
