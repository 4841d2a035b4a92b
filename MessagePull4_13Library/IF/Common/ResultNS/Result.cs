using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS
{
    /// <summary>
    ///結果
    ///</summary>
    public class Result : CommonLibrary.IF.DataModelsBase
    {
        private string m_ResultInfo;
        private ErrorInfo m_ErrorInfo;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public Result()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public new Result Clone()
        {
            return (Result)base.Clone();
        }

        /// <summary>
        /// obj と現在のオブジェクトの等価比較
        /// </summary>
        /// <param name="obj">obj</param>
        /// <returns>全メンバーの値が等しい場合 true (null は等価でない)</returns>
        public Boolean Equals(Result obj)
        {
            return null != obj && XmlSerialize().Equals(obj.XmlSerialize());
        }

        /// <summary>
        ///結果情報 ("2" はエラー)
        ///</summary>
        public string ResultInfo
        {
            get
            {
                return m_ResultInfo;
            }
            set
            {
                m_ResultInfo = value;
            }
        }

        /// <summary>
        ///エラー情報
        ///</summary>
        public ErrorInfo ErrorInfo
        {
            get
            {
                return m_ErrorInfo;
            }
            set
            {
                m_ErrorInfo = value;
            }
        }
    }
}
