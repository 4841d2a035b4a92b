/*
 * Sends print jobs to a raw port that DeviceStandIn listens on, then checks the bytes that arrive
 * and the ResultStatus returned. One overload builds the job from name, type, file and PJL in the
 * same layout GetPrintDataStream produces, and AssertIsTheJob matches it with
 * PrintDataTests.HeaderPattern. Another overload sends a stream unchanged. Sending through a proxy
 * uses a locally started proxy process that requires Basic credentials. The last tests cover IPv6,
 * a port with no listener, and argument refusals.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.Stubs;
using Xunit;

namespace DRADEVIO.OpenAPISDK.Tests
{
    public class RawPrintTests
    {
        /// <summary>
        /// A body without PJL, so the built job gets both the header and the footer.
        /// </summary>
        private const string BODY = "%PDF-1.4 body";

        /// <summary>
        /// Credentials go out only when a password is given, always with the user name the proxy
        /// config accepts; a null password sends no user either.
        /// </summary>
        private static ResultStatus SendJob(MainControlManager manager, int port, string proxyAddress = null, int proxyPort = 0, string password = null)
        {
            return manager.SendToRaw("job", PrintFileTypes.PDF, PrintDataTests.Ascii(BODY), PrintDataTests.PJL, "12", port, new[] { 7, 9 },
                proxyAddress, proxyPort, null == password ? null : "printer", password);
        }

        private static void AssertIsTheJob(byte[] job)
        {
            // The exact expected job: the header, the body unchanged, then the footer.
            string footer = Encoding.ASCII.GetString(new MainControlManager("127.0.0.1").PJLFooter);
            Assert.Matches("^" + PrintDataTests.HeaderPattern("@PJL ENTER LANGUAGE = PDF\r\n") + Regex.Escape(BODY + footer) + "$", Encoding.ASCII.GetString(job));
        }

        /// <summary>
        /// Starts Debian's tinyproxy on a free loopback port with Basic authentication (printer / secret).
        /// </summary>
        private static Process StartTinyproxy(out int port)
        {
            port = DeviceStandIn.FreePort();
            string config = Path.Combine(TestSupport.NewFolder(), "tinyproxy.conf");
            // The config binds loopback on a free port, admits only loopback clients and allows at
            // most ten clients.
            File.WriteAllText(config, "Port " + port + "\nListen 127.0.0.1\nTimeout 30\nAllow 127.0.0.1\nBasicAuth printer secret\nMaxClients 10\nLogLevel Error\n");
            // -d keeps the proxy in the foreground, so this Process is the proxy itself and Kill
            // stops it.
            Process proxy = Process.Start(new ProcessStartInfo("tinyproxy", "-d -c " + config) { RedirectStandardError = true, RedirectStandardOutput = true });
            // Polls up to 100 times at 50 ms intervals, about five seconds in all; a successful
            // TCP connect means the proxy is listening.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Dispose();
                    return proxy;
                }
                catch (SocketException)
                {
                    Thread.Sleep(50);
                }
            }
            // If the proxy never accepted a connection, the process is stopped before the helper
            // fails.
            proxy.Kill();
            throw new InvalidOperationException("tinyproxy did not start");
        }

        [Fact]
        public void SendToRaw_DeviceReceivesThePrintDataAndItsReplyIsInTheResult()
        {
            using (DeviceStandIn device = new DeviceStandIn())
            {
                // The device listens on loopback at a port it picks and returns.
                int port = device.StartRawPort(IPAddress.Loopback);
                MainControlManager manager = new MainControlManager("127.0.0.1");
                manager.SendToRawDelayTime = 2000;

                ResultStatus result = manager.SendToRaw("job", PrintFileTypes.PDF, PrintDataTests.Ascii(BODY), PrintDataTests.PJL, "12", port, new[] { 7, 9 });

                byte[] job = device.NextRawJob();
                AssertIsTheJob(job);
                // SendSize counts exactly the bytes the device received.
                Assert.Equal(job.Length, result.SendSize);
                Assert.Equal("RECEIVED " + job.Length + " BYTES", result.ReceiveData);
            }
        }

        [Fact]
        public void SendToRaw_StreamIsSentAsGiven()
        {
            using (DeviceStandIn device = new DeviceStandIn())
            {
                int port = device.StartRawPort(IPAddress.Loopback);
                // Arbitrary bytes, including 0x00 and 0xff. This overload adds no header or
                // footer, so the device gets exactly these five bytes and SendSize is 5.
                byte[] data = { 0x1b, 0x45, 0x00, 0xff, 0x0c };

                ResultStatus result = new MainControlManager("127.0.0.1").SendToRaw(new MemoryStream(data), port);

                Assert.Equal(data, device.NextRawJob());
                Assert.Equal(5, result.SendSize);
            }
        }

        [Fact]
        public void SendToRaw_ThroughProxyWithCredentialsOrDirectWithoutProxy()
        {
            int proxyPort;
            using (DeviceStandIn device = new DeviceStandIn())
            using (Process proxy = StartTinyproxy(out proxyPort))
            {
                try
                {
                    int port = device.StartRawPort(IPAddress.Loopback);
                    MainControlManager manager = new MainControlManager("127.0.0.1");

                    // With the right password, the job passes through the proxy to the device
                    // unchanged.
                    SendJob(manager, port, "127.0.0.1", proxyPort, "secret");
                    AssertIsTheJob(device.NextRawJob());

                    // With a wrong password, the proxy refuses, and the manager throws an
                    // exception whose message mentions the proxy.
                    SDKLibraryException refused = Assert.Throws<SDKLibraryException>(() => SendJob(manager, port, "127.0.0.1", proxyPort, "wrong"));
                    Assert.Contains("proxy", refused.Message);

                    // Without proxy arguments, the same manager connects to the device directly.
                    SendJob(manager, port);
                    AssertIsTheJob(device.NextRawJob());
                }
                finally
                {
                    // Disposing a Process does not end it, so the proxy is killed explicitly, even
                    // when an assertion fails.
                    proxy.Kill();
                }
            }
        }

        [Fact]
        public void SendToRaw_ReachesIPv6DeviceAndFailsWithNothingListening()
        {
            using (DeviceStandIn device = new DeviceStandIn())
            {
                int port = device.StartRawPort(IPAddress.IPv6Loopback);
                // The IPv6 address is given in brackets; the device receives the body as is.
                new MainControlManager("[::1]").SendToRaw(PrintDataTests.Ascii(BODY), port);
                Assert.Equal(BODY, Encoding.ASCII.GetString(device.NextRawJob()));
            }

            // A free port has no listener; the failure arrives wrapped, with an inner exception
            // named ConnectionException.
            SDKLibraryException ex = Assert.Throws<SDKLibraryException>(() => new MainControlManager("127.0.0.1").SendToRaw(PrintDataTests.Ascii(BODY), DeviceStandIn.FreePort()));
            Assert.Equal("ConnectionException", ex.InnerException.GetType().Name);
        }

        [Fact]
        public void SendToRaw_RefusesBadArguments()
        {
            MainControlManager manager = new MainControlManager("127.0.0.1");
            MemoryStream file = PrintDataTests.Ascii(BODY);

            // A null name and the Undefine type are refused by the shortest job overload.
            Assert.Throws<SDKLibraryArgumentNullException>(() => manager.SendToRaw(null, PrintFileTypes.PCL, file, PrintDataTests.PJL, "12", 9100, null));
            Assert.Throws<SDKLibraryArgumentOutOfRangeException>(() => manager.SendToRaw("job", PrintFileTypes.Undefine, file, PrintDataTests.PJL, "12", 9100, null));
            // The overload with proxy arguments refuses a null PJL stream.
            Assert.Throws<SDKLibraryArgumentNullException>(() => manager.SendToRaw("job", PrintFileTypes.PCL, file, null, "12", 9100, null, null, 0, null, null));
            // Port 65536 and four parameters are out of range.
            Assert.Throws<SDKLibraryArgumentOutOfRangeException>(() => manager.SendToRaw("job", PrintFileTypes.PCL, file, PrintDataTests.PJL, "12", 65536, null));
            Assert.Throws<SDKLibraryArgumentOutOfRangeException>(() => manager.SendToRaw("job", PrintFileTypes.PCL, file, PrintDataTests.PJL, "12", 9100, new[] { 1, 2, 3, 4 }, null, 0, null, null));
            // The stream-only overload checks its stream and its port as well.
            Assert.Throws<SDKLibraryArgumentNullException>(() => manager.SendToRaw(null, 9100));
            Assert.Throws<SDKLibraryArgumentOutOfRangeException>(() => manager.SendToRaw(file, -1));
        }
    }
}
