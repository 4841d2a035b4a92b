using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.ResultStatusNS;

namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// Raw印刷ポートへ印刷オブジェクトを送信します。
    /// </summary>
    internal class RawPrintObjectSender : PrintObjectSender
    {
        #region Fields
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
            throw new NotImplementedException();
        }

        /// <summary>
        /// 印刷オブジェクトをプロキシ経由で送信します。
        /// </summary>
        public override ResultStatus Send(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, String proxyUserName, String proxyPassword)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 印刷データをそのまま送信します。
        /// </summary>
        public override ResultStatus Send(System.IO.Stream fileStream, int port)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region Properties
        /// <summary>
        /// 送信後、デバイスの応答を読むまでの待ち時間(ミリ秒)
        /// </summary>
        public int DelayTime
        {
            get { return m_DelayTime; }
            set { m_DelayTime = value; }
        }
        #endregion
    }
}
