/*
 * Gives every data model an XML round trip using an XmlSerializer built for the runtime type, so a
 * derived class is written and read with its own members. Clone chains the two calls to produce a
 * new object of the same type.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.IF
{
    /// <summary>
    /// データモデルの基底クラス
    /// </summary>
    public abstract class DataModelsBase
    {
        /// <summary>
        /// 文字列化
        /// </summary>
        /// <returns>データモデルを XML (UTF-8 と宣言) でシリアライズした文字列</returns>
        public string XmlSerialize()
        {
            XmlSerializer serializer = new XmlSerializer(GetType());
            using (MemoryStream stream = new MemoryStream())
            {
                // UTF8Encoding(false) writes no byte-order mark, so the decoded string does not
                // begin with a U+FEFF character.
                using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)))
                {
                    serializer.Serialize(writer, this);
                }
                // The writer is disposed above so that its buffered bytes reach the stream before
                // ToArray reads them.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// 文字列から復元する
        /// </summary>
        /// <param name="s">XmlSerialize で作成した文字列</param>
        /// <returns>復元したデータモデル(このオブジェクトと同じ型)</returns>
        public object XmlDeserialize(string s)
        {
            XmlSerializer serializer = new XmlSerializer(GetType());
            using (StringReader reader = new StringReader(s))
            {
                return serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>このオブジェクトと同じ値を持つ、別のオブジェクト(ディープコピー)</returns>
        public object Clone()
        {
            return XmlDeserialize(XmlSerialize());
        }
    }
}
