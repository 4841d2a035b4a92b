/*
 * Carries what SendToRaw reports about one raw print send: a byte count and the text read back
 * from the device. Both properties store and return their fields unchecked.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.ResultStatusNS
{
    /// <summary>
    ///Raw印刷の送信結果
    ///</summary>
    public class ResultStatus : CommonLibrary.IF.DataModelsBase
    {
        private long m_SendSize;
        /// <summary>
        /// Null until set. With DeviceStandIn the text has the form "RECEIVED n BYTES", where n is
        /// the number of bytes it read.
        /// </summary>
        private string m_ReceiveData;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public ResultStatus()
        {
        }

        /// <summary>
        ///送信したバイト数
        ///</summary>
        public long SendSize
        {
            get
            {
                return m_SendSize;
            }
            set
            {
                m_SendSize = value;
            }
        }

        /// <summary>
        ///送信後 DelayTime 待ってから読んだ、デバイスが返したテキスト
        ///</summary>
        public string ReceiveData
        {
            get
            {
                return m_ReceiveData;
            }
            set
            {
                m_ReceiveData = value;
            }
        }
    }
}
