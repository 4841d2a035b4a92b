/*
 * Exercises the manager's receiving side end to end. Each test builds a MainControlManager through
 * Listening, subscribes handlers, starts listening, and then plays the device by posting requests
 * to the loopback port through DeviceStandIn. It then checks the HTTP status and XML body that
 * come back. Handlers record what they receive in a shared list through Seen, and some tests
 * compare that list with what was sent. The order of calls matters throughout: the setting is
 * initialized before StartReceiveEventControl, and handlers are subscribed before requests go out.
 * Stopping or disposing a manager is what frees its port for the next listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS;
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
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.Stubs;
using Xunit;

namespace DRADEVIO.OpenAPISDK.Tests
{
    public class DevReqTests
    {
        /// <summary>
        /// Creates a manager for the given device address and initializes it with a fresh setting
        /// that listens on port, but does not start listening, so callers can subscribe handlers
        /// first. The optional change runs on the setting before InitDeviceCommunicationSetting, so
        /// tweaks such as turning on Ssl are part of what the manager is initialized with.
        /// </summary>
        private static MainControlManager Listening(string address, int port, Action<DeviceCommunicationSetting> change = null)
        {
            MainControlManager manager = new MainControlManager(address);
            DeviceCommunicationSetting setting = TestSupport.NewSetting(receivePort: port);
            if (null != change)
            {
                change(setting);
            }
            manager.InitDeviceCommunicationSetting(setting);
            return manager;
        }

        private static (int Status, string Body) Send(DataModelsBase request, int port, bool https = false)
        {
            // Derives the endpoint name from the request's type by swapping the prefix, e.g.
            // DevReqExtAuthenticate becomes DevExtAuthenticate. Posts to the loopback address,
            // which is where the tests' managers expect their device.
            return DeviceStandIn.SendDevExt(request.GetType().Name.Replace("DevReqExt", "DevExt"), request, "127.0.0.1", port, https);
        }

        /// <summary>
        /// A success result whose Description carries the operation name, so the first test can
        /// tell which handler produced each response body; ResultInfo 1 and Code 0 are the values
        /// that test looks for.
        /// </summary>
        private static Result Ok(string description)
        {
            return new Result { ResultInfo = "1", ErrorInfo = new ErrorInfo { Code = "0", Description = description } };
        }

        /// <summary>
        /// Appends under the list's own lock, since handlers may be raised on threads other than
        /// the test's and List&lt;T&gt; does not support concurrent writers.
        /// </summary>
        private static void Seen(List<object> seen, object request)
        {
            lock (seen)
            {
                seen.Add(request);
            }
        }

        [Fact]
        public void RequestEvents_HandlerSeesRequestAndItsResponseReachesTheDevice()
        {
            // The port the manager listens on; Send posts to the same number.
            int port = DeviceStandIn.FreePort();
            List<object> seen = new List<object>();
            MainControlManager manager = Listening("127.0.0.1", port);
            // Each handler records the request it was given and answers with a result whose
            // description is the operation's name.
            manager.EventAuthenticate += (s, e) => { Seen(seen, e.Request); e.Response = new DevResExtAuthenticate { Result = Ok("Authenticate") }; };
            manager.EventGetControlData += (s, e) => { Seen(seen, e.Request); e.Response = new DevResExtGetControlData { Result = Ok("GetControlData") }; };
            manager.EventGetData += (s, e) => { Seen(seen, e.Request); e.Response = new DevResExtGetData { Result = Ok("GetData") }; };
            manager.EventGetScreen += (s, e) => { Seen(seen, e.Request); e.Response = new DevResExtGetScreen { Result = Ok("GetScreen") }; };
            manager.EventConnect += (s, e) => { Seen(seen, e.Request); e.Response = new DevResExtConnect { Result = Ok("Connect") }; };
            manager.EventGetApplicationConfiguration += (s, e) => { Seen(seen, e.Request); e.Response = new DevResExtGetApplicationConfiguration { Result = Ok("GetApplicationConfiguration") }; };
            manager.EventDeleteObject += (s, e) => { Seen(seen, e.Request); e.Response = new DevResExtDeleteObject { Result = Ok("DeleteObject") }; };
            manager.EventSetPrintLimitation += (s, e) => { Seen(seen, e.Request); e.Response = new DevResExtSetPrintLimitation { Result = Ok("SetPrintLimitation") }; };
            manager.EventStartJob += (s, e) => { Seen(seen, e.Request); e.Response = new DevResExtStartJob { Result = Ok("StartJob") }; };
            manager.EventNotifyCustomData += (s, e) => { Seen(seen, e.Request); e.Response = new DevResExtNotifyCustomData { Result = Ok("NotifyCustomData") }; };
            manager.EventNotifyScreenData += (s, e) => { Seen(seen, e.Request); e.Response = new DevResExtNotifyScreenData { Result = Ok("NotifyScreenData") }; };
            // Started only after all eleven handlers are attached, so no request can reach the
            // manager before its handler exists.
            manager.StartReceiveEventControl();
            DataModelsBase[] requests = {
                new DevReqExtAuthenticate(),
                new DevReqExtGetControlData(),
                new DevReqExtGetData(),
                new DevReqExtGetScreen(),
                new DevReqExtConnect(),
                new DevReqExtGetApplicationConfiguration(),
                new DevReqExtDeleteObject(),
                new DevReqExtSetPrintLimitation(),
                new DevReqExtStartJob(),
                new DevReqExtNotifyCustomData(),
                new DevReqExtNotifyScreenData() };

            // Disposing the manager at the end stops it listening; the recorded list is checked
            // only after that.
            using (manager)
            {
                foreach (DataModelsBase request in requests)
                {
                    (int status, string body) = Send(request, port);
                    // The bare operation name, e.g. DevReqExtGetData gives GetData, which is
                    // exactly the Description its handler set.
                    string name = request.GetType().Name.Replace("DevReqExt", "");
                    Assert.Equal(200, status);
                    // Spaces and line breaks are stripped from the body so the match does not
                    // depend on how the XML is indented; the operation names contain no spaces, so
                    // the expected text needs no stripping.
                    Assert.Contains("<Result><ResultInfo>1</ResultInfo><ErrorInfo><Code>0</Code><Description>" + name + "</Description>", body.Replace(" ", "").Replace("\n", "").Replace("\r", ""));
                }
            }
            // Requests go out one at a time, so each handler must have been called once and in
            // sending order; comparing the type sequences checks both the count and the order.
            Assert.Equal(requests.Select(r => r.GetType()), seen.Select(r => r.GetType()));
        }

        [Fact]
        public void RequestEvents_NoHandlerNoResponseAndThrowingHandlerGiveNackCodes()
        {
            int port = DeviceStandIn.FreePort();
            // A fresh manager with no handlers attached at first.
            using (MainControlManager manager = Listening("127.0.0.1", port))
            {
                manager.StartReceiveEventControl();
                // With no subscriber for the event, the reply carries code 130.
                Assert.Contains("<Code>130</Code>", Send(new DevReqExtAuthenticate(), port).Body);

                // A handler that returns without setting Response gives code 1 instead.
                AuthenticateEventHandler silent = (s, e) => { };
                manager.EventAuthenticate += silent;
                Assert.Contains("<Code>1</Code>", Send(new DevReqExtAuthenticate(), port).Body);
                // Removed so the next case is about the throwing handler alone; left attached, it
                // would run first in the multicast.
                manager.EventAuthenticate -= silent;

                manager.EventAuthenticate += (s, e) => { throw new InvalidOperationException("broken"); };
                (int status, string body) = Send(new DevReqExtAuthenticate(), port);
                // A handler exception does not fail the HTTP exchange: the status stays 200, and
                // the body carries code 129 with ResultInfo 2.
                Assert.Equal(200, status);
                Assert.Contains("<Code>129</Code>", body);
                Assert.Contains("<ResultInfo>2</ResultInfo>", body);
            }
        }

        [Fact]
        public void Reports_ReachHandlersAndGetEmptyOkAlsoWhenHandlerThrows()
        {
            int port = DeviceStandIn.FreePort();
            List<object> seen = new List<object>();
            using (MainControlManager manager = Listening("127.0.0.1", port))
            {
                // Report handlers read e.Report rather than e.Request and set no response.
                manager.EventDisconnect += (s, e) => Seen(seen, e.Report);
                // This handler records the report and then throws; the exchange must still
                // succeed.
                manager.EventJobStatus += (s, e) => { Seen(seen, e.Report); throw new InvalidOperationException("broken"); };
                manager.EventNotifyCloseScreen += (s, e) => Seen(seen, e.Report);
                manager.StartReceiveEventControl();

                // Each report is answered with status 200 and an empty body, whatever its handler
                // did.
                Assert.Equal((200, ""), Send(new DevReqExtDisconnect(), port));
                Assert.Equal((200, ""), Send(new DevReqExtJobStatus(), port));
                Assert.Equal((200, ""), Send(new DevReqExtNotifyCloseScreen(), port));
            }
            // All three reports reached their handlers in sending order, including the one whose
            // handler threw.
            Assert.Equal(new[] { typeof(DevReqExtDisconnect), typeof(DevReqExtJobStatus), typeof(DevReqExtNotifyCloseScreen) }, seen.Select(r => r.GetType()));
        }

        [Fact]
        public void StartReceiveEventControl_WithCacheServesOverTls()
        {
            // Builds a throwaway self-signed certificate for localhost in a new folder. It is
            // valid from a day ago to a day ahead, so it is current at any time of day.
            string certificateFile = Path.Combine(TestSupport.NewFolder(), "server.pfx");
            using (RSA key = RSA.Create(2048))
            {
                CertificateRequest request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                // Exported as PKCS#12 without a password; the bytes include the private key, so
                // the RSA object can be disposed afterwards.
                File.WriteAllBytes(certificateFile, request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1)).Export(X509ContentType.Pkcs12));
            }
            int port = DeviceStandIn.FreePort();
            // Ssl and the certificate path are set through the change callback, before
            // initialization.
            using (MainControlManager manager = Listening("127.0.0.1", port, s => { s.ReceiveSetting.Ssl = true; s.ReceiveSetting.CertificateFilePath = certificateFile; }))
            {
                manager.EventStartJob += (s, e) => e.Response = new DevResExtStartJob { Result = Ok("tls") };
                manager.StartReceiveEventControl(true);

                (int status, string body) = Send(new DevReqExtStartJob(), port, https: true);
                // The https request gets the handler's response.
                Assert.Equal(200, status);
                Assert.Contains("<Description>tls</Description>", body);
                // A plain HTTP request to the TLS port fails at the transport level and never
                // yields a status.
                Assert.Throws<HttpRequestException>(() => Send(new DevReqExtStartJob(), port));
            }
        }

        [Fact]
        public void Requests_FromAnotherAddressAreRefusedUnlessAnyDevice()
        {
            int port = DeviceStandIn.FreePort();
            bool called = false;
            using (MainControlManager other = Listening("127.0.0.2", port))
            {
                other.EventConnect += (s, e) => { called = true; e.Response = new DevResExtConnect(); };
                other.StartReceiveEventControl();
                // A request from another address is answered with 403 without raising the event.
                Assert.Equal(403, Send(new DevReqExtConnect(), port).Status);
            }
            Assert.False(called);

            // The same port can be bound again only because the first manager was disposed above.
            // With the any-device address, the request is accepted and the handler runs.
            using (MainControlManager any = Listening("_@_ANY_DEVICE_@_", port))
            {
                any.EventConnect += (s, e) => { called = true; e.Response = new DevResExtConnect(); };
                any.StartReceiveEventControl();
                Assert.Equal(200, Send(new DevReqExtConnect(), port).Status);
            }
            Assert.True(called);
        }

        [Fact]
        public void StartAndStop_ListenOnlyBetweenThemAndRefuseWhatTheCodeRefuses()
        {
            int port = DeviceStandIn.FreePort();
            MainControlManager manager = Listening("127.0.0.1", port);
            manager.StartReceiveEventControl();
            // A second start while already listening is refused.
            Assert.Throws<SDKLibraryInvalidOperationException>(() => manager.StartReceiveEventControl());
            manager.StopReceiveEventControl();
            // After stopping, nothing listens on the port, so the connection itself fails.
            Assert.Throws<HttpRequestException>(() => Send(new DevReqExtGetData(), port));

            // Restarting on the same port after a stop works.
            manager.StartReceiveEventControl();
            Assert.Equal(200, Send(new DevReqExtGetData(), port).Status);
            manager.Dispose();
            // Dispose clears the listening flag and closes the port, as the next assertion shows.
            Assert.False(manager.IsStartingReceiveEvent);
            Assert.Throws<HttpRequestException>(() => Send(new DevReqExtGetData(), port));

            // Starting before InitDeviceCommunicationSetting has been called is refused.
            Assert.Throws<SDKLibraryInvalidOperationException>(() => new MainControlManager("127.0.0.1").StartReceiveEventControl());
            // 65536 is one past the largest TCP port, so the start is refused as out of range.
            Assert.Throws<SDKLibraryArgumentOutOfRangeException>(() => Listening("127.0.0.1", 65536).StartReceiveEventControl());
            // Ssl with a certificate path that names no file fails with the file-not-found
            // exception when starting.
            Assert.Throws<SDKLibraryFileNotFoundException>(() => Listening("127.0.0.1", port, s => { s.ReceiveSetting.Ssl = true; s.ReceiveSetting.CertificateFilePath = "missing.pfx"; }).StartReceiveEventControl());
        }
    }
}
