// The device stand-in: a plain stand-in for the multifunction printer (the device), which
// is not rebuilt. It answers the application's OpenAPI requests on a loopback HTTP port,
// each answer built from what the request carries, and sends the device's own requests
// (DevExt...) to the library's listener, and takes raw print jobs on a TCP port, keeping
// the bytes of each job and replying with text computed from them. It is no part of the library.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.LogVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.Stubs
{
    /// <summary>
    /// Stand-in for the device (see the note at the top of this file).
    /// </summary>
    public class DeviceStandIn : IDisposable
    {
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly int m_OpenAPIPort;
        private int m_ResponseDelay;
        private readonly BlockingCollection<byte[]> m_RawJobs = new BlockingCollection<byte[]>();
        private TcpListener m_RawListener;

        /// <summary>
        /// Starts answering the application's requests on a free loopback port.
        /// </summary>
        public DeviceStandIn()
        {
            m_OpenAPIPort = FreePort();
            m_Listener.Prefixes.Add("http://127.0.0.1:" + m_OpenAPIPort + "/");
            m_Listener.Start();
            Task.Run(AcceptLoop);
        }

        /// <summary>
        /// The port of the device's OpenAPI (the library's SendSetting.Port).
        /// </summary>
        public int OpenAPIPort
        {
            get { return m_OpenAPIPort; }
        }

        /// <summary>
        /// Milliseconds the stand-in waits before it answers a request.
        /// </summary>
        public int ResponseDelay
        {
            get { return m_ResponseDelay; }
            set { m_ResponseDelay = value; }
        }

        /// <summary>
        /// A loopback port that nothing listens on now.
        /// </summary>
        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private async Task AcceptLoop()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await m_Listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            int status = 200;
            string body;
            try
            {
                Thread.Sleep(m_ResponseDelay);
                string request = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                body = Reply(context.Request.Url.AbsolutePath.TrimStart('/'), request);
                if (null == body)
                {
                    status = 404;
                    body = string.Empty;
                }
            }
            catch (Exception ex)
            {
                status = 400;
                body = ex.Message;
            }
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // The client has gone (for example after its time-out).
            }
        }

        /// <summary>
        /// The answer to one request, or null for an interface the device does not have.
        /// A request that lacks what the interface needs throws, and is answered with 400.
        /// </summary>
        private static string Reply(string interfaceName, string request)
        {
            switch (interfaceName)
            {
                case "AppReqExtGetDeviceInfo":
                    {
                        AppReqExtGetDeviceInfo input = Parse<AppReqExtGetDeviceInfo>(request);
                        string version = input.FunctionVersion.ApplicationType + " " + input.FunctionVersion.Major + "." + input.FunctionVersion.Minor;
                        return DeviceData(version).XmlSerialize();
                    }
                case "AppReqExtConfirm":
                    {
                        AppReqExtConfirm input = Parse<AppReqExtConfirm>(request);
                        if (null == input.FunctionVersion || null == input.Item)
                        {
                            throw new InvalidDataException("FunctionVersion and Item are required.");
                        }
                        return new AppResExtConfirm().XmlSerialize();
                    }
                case "AppReqExtChangeScreen":
                    Parse<AppReqExtChangeScreen>(request);
                    return new AppResExtChangeScreen().XmlSerialize();
                default:
                    return null;
            }
        }

        private static T Parse<T>(string xml) where T : CommonLibrary.IF.DataModelsBase, new()
        {
            return (T)new T().XmlDeserialize(xml);
        }

        /// <summary>
        /// The stand-in's own device data; OpenAPIInformation names the function version asked for.
        /// </summary>
        public static AppResExtGetDeviceInfo DeviceData(string functionVersion)
        {
            AppResExtGetDeviceInfo info = new AppResExtGetDeviceInfo();
            info.AuthenticationDeviceList = new AuthenticationDeviceList();
            info.AuthenticationDeviceList.AuthenticationDevice = "IC card reader";
            info.AuthenticationInformation = "user code";
            info.Capability = "print scan";
            info.DeviceInformation = "stand-in MFP";
            info.HDD = "installed";
            info.NetworkInformation = "loopback";
            info.OpenAPIInformation = "OpenAPI " + functionVersion;
            info.PanelInformation = "800x480";
            info.PrintFunctionInformation = "PCL PS PDF XPS";
            info.ScanFunctionInformation = "color";
            info.ScannerInformation = "ADF";
            info.SupportFunction = "pull print";
            info.UserContact = "administrator";
            info.InputStringLimitation = "255";
            info.JobLogInformation = new JobLogInformation();
            info.JobLogInformation.LogVersion = new LogVersion();
            info.JobLogInformation.LogVersion.Major = "2";
            info.JobLogInformation.LogVersion.Minor = "1";
            return info;
        }

        /// <summary>
        /// Starts taking raw print jobs on a free port of the given loopback address.
        /// Each job is read to its end, kept, and answered with "RECEIVED n BYTES".
        /// </summary>
        /// <returns>The raw port.</returns>
        public int StartRawPort(IPAddress address)
        {
            m_RawListener = new TcpListener(address, 0);
            m_RawListener.Start();
            Task.Run(() => RawLoop(m_RawListener));
            return ((IPEndPoint)m_RawListener.LocalEndpoint).Port;
        }

        /// <summary>
        /// The next raw print job received (waits up to 10 seconds), or null.
        /// </summary>
        public byte[] NextRawJob()
        {
            byte[] job;
            return m_RawJobs.TryTake(out job, 10000) ? job : null;
        }

        private async Task RawLoop(TcpListener listener)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() =>
                {
                    using (client)
                    {
                        MemoryStream job = new MemoryStream();
                        client.GetStream().CopyTo(job);
                        m_RawJobs.Add(job.ToArray());
                        byte[] reply = Encoding.ASCII.GetBytes("RECEIVED " + job.Length + " BYTES");
                        client.GetStream().Write(reply, 0, reply.Length);
                    }
                });
            }
        }

        /// <summary>
        /// POSTs one of the device's requests or reports (interfaceName "DevExt...") to the library's
        /// listener, over HTTPS without checking the certificate when https is set.
        /// </summary>
        /// <returns>The HTTP status and body of the library's reply.</returns>
        public static (int Status, string Body) SendDevExt(string interfaceName, CommonLibrary.IF.DataModelsBase request, string host, int port, bool https)
        {
            SocketsHttpHandler handler = new SocketsHttpHandler();
            handler.SslOptions.RemoteCertificateValidationCallback = (sender, certificate, chain, errors) => true;
            using (HttpClient client = new HttpClient(handler))
            {
                UriBuilder uri = new UriBuilder(https ? "https" : "http", host, port, interfaceName);
                HttpResponseMessage response = client.PostAsync(uri.Uri, new StringContent(request.XmlSerialize(), Encoding.UTF8, "text/xml")).GetAwaiter().GetResult();
                return ((int)response.StatusCode, response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
            }
        }

        /// <summary>
        /// Stops answering.
        /// </summary>
        public void Dispose()
        {
            m_Listener.Close();
            if (null != m_RawListener)
            {
                m_RawListener.Stop();
            }
        }
    }
}
