using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.MessageNS
{
    /// <summary>
    ///メッセージ
    ///</summary>
    public class Message : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public Message()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public new Message Clone()
        {
            return (Message)base.Clone();
        }

        /// <summary>
        /// obj と現在のオブジェクトの等価比較
        /// </summary>
        /// <param name="obj">obj</param>
        /// <returns>全メンバーの値が等しい場合 true (null は等価でない)</returns>
        public Boolean Equals(Message obj)
        {
            return null != obj && XmlSerialize().Equals(obj.XmlSerialize());
        }
    }
}
