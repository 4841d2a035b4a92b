/*
 * Sends application-to-device requests as HTTP POSTs carrying XML and turns the XML reply back
 * into a data model. The three public methods differ only in the interface name used as the URL
 * path and in their request and response types, and all of them go through the generic Send.
 * DeviceCommunicationSetting must be assigned before any request, because Send reads the port and
 * timeout from it. If it is missing, the failure is caught like any other and reported as an error
 * status.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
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
            return Send("AppReqExtGetDeviceInfo", inputData, ref outputData);
        }

        /// <summary>
        /// AppReqExtConfirmの要求送信処理
        /// </summary>
        public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
        {
            return Send("AppReqExtConfirm", inputData, ref outputData);
        }

        /// <summary>
        /// AppReqExtChangeScreenの要求送信処理
        /// </summary>
        public StatusInfo AppReqExtChangeScreen(AppReqExtChangeScreen inputData, ref AppResExtChangeScreen outputData)
        {
            return Send("AppReqExtChangeScreen", inputData, ref outputData);
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 要求を送信し、応答を outputData に格納する。
        /// </summary>
        /// <param name="interfaceName">インターフェイス名 (URL のパス)</param>
        /// <param name="inputData">要求データ</param>
        /// <param name="outputData">応答データ (デバイスが応答した場合のみ置き換える)</param>
        /// <returns>応答ステータス情報</returns>
        /// <remarks>
        /// 要求の XML を http://IPアドレス:SendSetting.Port/インターフェイス名 へ POST し、応答の XML で outputData を置き換える。
        /// タイムアウト・通信失敗は例外にせず、戻り値の StatusInfo.TotalStatus で返す。
        /// </remarks>
        private StatusInfo Send<T>(string interfaceName, CommonLibrary.IF.DataModelsBase inputData, ref T outputData)
            where T : CommonLibrary.IF.DataModelsBase, new()
        {
            StatusInfo statusInfo = new StatusInfo();
            try
            {
                SendSetting sendSetting = m_DeviceCommunicationSetting.SendSetting;
                UriBuilder uri = new UriBuilder("http", m_IPAddress, sendSetting.Port, interfaceName);
                using (HttpClient client = new HttpClient())
                using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, uri.Uri))
                {
                    // A Timeout of 0 or less means no client-side limit; otherwise the value is in
                    // milliseconds, so 5000 gives a five-second limit.
                    client.Timeout = (0 < sendSetting.Timeout) ? TimeSpan.FromMilliseconds(sendSetting.Timeout) : Timeout.InfiniteTimeSpan;
                    request.Content = new StringContent(inputData.XmlSerialize(), Encoding.UTF8, "text/xml");
                    // Send blocks the calling thread until the reply is read or the timeout
                    // elapses.
                    using (HttpResponseMessage response = client.Send(request))
                    using (StreamReader reader = new StreamReader(response.EnsureSuccessStatusCode().Content.ReadAsStream()))
                    {
                        // A fresh T is created only to get a serializer for T's runtime type. The
                        // deserialized object, not that instance, replaces outputData.
                        outputData = (T)new T().XmlDeserialize(reader.ReadToEnd());
                    }
                }
                // Reached only when both the POST and the deserialization succeed.
                statusInfo.TotalStatus = StatusInfo.STATUS_OK;
            }
            catch (OperationCanceledException)
            {
                // HttpClient reports its timeout as TaskCanceledException, which is an
                // OperationCanceledException, so it maps to STATUS_TIMEOUT. This clause must stay
                // before the general Exception clause.
                statusInfo.TotalStatus = StatusInfo.STATUS_TIMEOUT;
            }
            catch (Exception)
            {
                // Any other failure, including a null setting, an unreachable host or malformed
                // reply XML, becomes STATUS_ERROR, so no exception escapes Send.
                statusInfo.TotalStatus = StatusInfo.STATUS_ERROR;
            }
            return statusInfo;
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
