using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.StatusInfoNS
{
    /// <summary>
    ///応答ステータス情報
    ///</summary>
    public class StatusInfo : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// デバイスが応答した
        /// </summary>
        public const string STATUS_OK = "1";

        /// <summary>
        /// SendSetting.Timeout までにデバイスが応答しなかった
        /// </summary>
        public const string STATUS_TIMEOUT = "2";

        /// <summary>
        /// 通信に失敗した、またはデバイスがエラーを応答した
        /// </summary>
        public const string STATUS_ERROR = "3";

        private string m_TotalStatus;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public StatusInfo()
        {
        }

        /// <summary>
        ///総合ステータス ("1":デバイスが応答した "2":タイムアウト "3":通信失敗・エラー応答)
        ///</summary>
        public string TotalStatus
        {
            get
            {
                return m_TotalStatus;
            }
            set
            {
                m_TotalStatus = value;
            }
        }
    }
}
