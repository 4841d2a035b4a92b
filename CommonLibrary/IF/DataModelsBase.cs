using System.IO;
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
        /// <returns>データモデルを XML でシリアライズした文字列</returns>
        public string XmlSerialize()
        {
            XmlSerializer serializer = new XmlSerializer(GetType());
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                return writer.ToString();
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
