/*
 * Sends a print job to a device as raw bytes over TCP and returns the byte count sent together
 * with any text the device answered. Both job overloads of Send have the base class build a
 * PrintData from the file, type, PJL, node and parameters, and send only its PrintStream. The
 * stream overload sends a prepared stream as is. Every path ends in SendStream, which takes a
 * connected socket from Connect, copies the stream, half-closes, waits, then drains the receive
 * buffer. DelayTime is the only per-instance state and must be set before Send to have any effect.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// Raw印刷ポートへ印刷オブジェクトを送信します。
    /// </summary>
    /// <remarks>
    /// アドレスのポートへ TCP で接続し (プロキシ指定時は HTTP プロキシの CONNECT 経由)、印刷データを書き込んで送信側を閉じ、
    /// DelayTime ミリ秒待ってからデバイスが返したテキストを読みます。接続できない場合は ConnectionException を送出します。
    /// </remarks>
    internal class RawPrintObjectSender : PrintObjectSender
    {
        #region Fields
        /// <summary>
        /// Defaults to 0. The receive loop then checks for a reply immediately, and ReceiveData may
        /// come back empty.
        /// </summary>
        private int m_DelayTime;
        #endregion

        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="address">送信先のアドレス</param>
        public RawPrintObjectSender(string address)
            : base(address)
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// 印刷オブジェクトを送信します。
        /// </summary>
        public override ResultStatus Send(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // Passing a null proxy address makes Connect take the direct path; the proxy port and
            // credentials are then ignored.
            return Send(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList, null, 0, null, null);
        }

        /// <summary>
        /// 印刷オブジェクトをプロキシ経由で送信します。
        /// </summary>
        public override ResultStatus Send(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, String proxyUserName, String proxyPassword)
        {
            PrintData printData = GetPrintData(fileName, fileType, fileStream, PJL, AppNode, anyParameterList);
            return SendStream(printData.PrintStream, port, proxyAddress, proxyPort, proxyUserName, proxyPassword);
        }

        /// <summary>
        /// 印刷データをそのまま送信します。
        /// </summary>
        public override ResultStatus Send(System.IO.Stream fileStream, int port)
        {
            // Sending starts at the stream's current position; the stream is not rewound.
            return SendStream(fileStream, port, null, 0, null, null);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// ストリームの現在位置から末尾までを送信し、デバイスの応答を読みます。
        /// </summary>
        private ResultStatus SendStream(System.IO.Stream stream, int port, string proxyAddress, int proxyPort, String proxyUserName, String proxyPassword)
        {
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            StateObject state = new StateObject();
            // If this throws, Connect has already closed the socket, so nothing is left for the
            // using block to dispose.
            state.workSocket = Connect(port, proxyAddress, proxyPort, proxyUserName, proxyPassword);
            // The using block disposes the socket on every exit, including exceptions thrown by
            // Send or Receive.
            using (state.workSocket)
            {
                ResultStatus resultStatus = new ResultStatus();
                int read;
                // Reads until Stream.Read returns 0. For example, a 10,000-byte stream with a
                // buffer of N bytes takes ceil(10000/N) passes.
                while ((read = stream.Read(state.buffer, 0, StateObject.BufferSize)) > 0)
                {
                    state.workSocket.Send(state.buffer, 0, read, SocketFlags.None);
                    // SendSize totals the bytes read from the stream and handed to the socket.
                    resultStatus.SendSize += read;
                }
                // 送信の終わりをデバイスに知らせる
                state.workSocket.Shutdown(SocketShutdown.Send);

                // Socket.Available does not block, so this pause is the only time the device has
                // to answer before the reply is read.
                Thread.Sleep(m_DelayTime);
                // The loop stops as soon as no bytes are buffered. Any reply that arrives after
                // DelayTime is not read.
                while (0 < state.workSocket.Available)
                {
                    read = state.workSocket.Receive(state.buffer, 0, StateObject.BufferSize, SocketFlags.None);
                    state.sb.Append(Encoding.UTF8.GetString(state.buffer, 0, read));
                }
                // This is an empty string when nothing was received.
                resultStatus.ReceiveData = state.sb.ToString();
                return resultStatus;
            }
        }

        /// <summary>
        /// デバイスへ接続します。プロキシ指定時はプロキシへ接続し、CONNECT でデバイスへのトンネルを開きます。
        /// </summary>
        /// <exception cref="ConnectionException">接続できなかった、またはプロキシが CONNECT を拒否した</exception>
        private Socket Connect(int port, string proxyAddress, int proxyPort, String proxyUserName, String proxyPassword)
        {
            Socket socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
            try
            {
                // Only null selects a direct connection; any non-null value, even an empty one,
                // goes through the proxy path.
                if (null == proxyAddress)
                {
                    socket.Connect(m_Address, port);
                    return socket;
                }

                socket.Connect(proxyAddress, proxyPort);
                // An address containing a colon is bracketed. For example, host name "host" with
                // port 9100 gives "host:9100", while an IPv6 literal becomes "[literal]:9100".
                string target = (m_Address.Contains(":") ? "[" + m_Address + "]" : m_Address) + ":" + port;
                string request = "CONNECT " + target + " HTTP/1.1\r\nHost: " + target + "\r\n";
                if (null != proxyUserName)
                {
                    // Basic credentials are Base64 of the UTF-8 text "user:password". A null
                    // password concatenates as empty, giving "user:".
                    request += "Proxy-Authorization: Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(proxyUserName + ":" + proxyPassword)) + "\r\n";
                }
                // The extra CRLF ends the header block. Base64 output is pure ASCII, so ASCII
                // encoding loses nothing here.
                socket.Send(Encoding.ASCII.GetBytes(request + "\r\n"));

                // プロキシの応答ヘッダを読む
                StringBuilder reply = new StringBuilder();
                // The reply is read one byte at a time so that nothing after the header terminator
                // is consumed; later bytes stay in the socket for the tunnel.
                byte[] one = new byte[1];
                // Stops at the blank line, or when Receive returns 0 because the proxy closed the
                // connection.
                while (!reply.ToString().EndsWith("\r\n\r\n") && 0 < socket.Receive(one))
                {
                    reply.Append((char)one[0]);
                }
                // For example, "HTTP/1.1 200 Connection established" splits on spaces to give
                // "200" as its second token.
                string statusLine = reply.ToString().Split('\r')[0];
                // Any other code, such as 407, and any status line with fewer than two tokens is
                // treated as a refusal.
                if (statusLine.Split(' ').Length < 2 || "200" != statusLine.Split(' ')[1])
                {
                    throw new ConnectionException("The proxy refused the connection: " + statusLine);
                }
                return socket;
            }
            catch (Exception ex)
            {
                // The socket is closed on every failure, including a proxy refusal, before the
                // error propagates.
                socket.Close();
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                // A ConnectionException is rethrown as is; any other exception is wrapped in one
                // with the same message.
                throw (ex as ConnectionException) ?? new ConnectionException(ex.Message);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// 送信後、デバイスの応答を読むまでの待ち時間(ミリ秒)
        /// </summary>
        public int DelayTime
        {
            get { return m_DelayTime; }
            // The value is not validated. Thread.Sleep waits forever for -1 and throws
            // ArgumentOutOfRangeException for other negative values.
            set { m_DelayTime = value; }
        }
        #endregion
    }
}
