/*
 * Stores the log output settings: a level of type OutputType from the common logging namespace, a
 * target folder and a maximum file size. The class only holds values, and the setters accept
 * anything, including a null folder or a negative size.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.CommonLibrarySettingNS
{
    /// <summary>
    ///ログ設定
    ///</summary>
    public class LogInfo : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Until set, this holds the OutputType member whose underlying value is zero.
        /// </summary>
        private OutputType m_OutputType;
        private string m_OutputFolder;
        /// <summary>
        /// Declared as long, so sizes above the int range fit; defaults to 0 when never assigned.
        /// </summary>
        private long m_MaxSize;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public LogInfo()
        {
        }

        /// <summary>
        ///出力するログのレベル
        ///</summary>
        public OutputType OutputType
        {
            get
            {
                return m_OutputType;
            }
            set
            {
                m_OutputType = value;
            }
        }

        /// <summary>
        ///ログの出力フォルダ
        ///</summary>
        public string OutputFolder
        {
            get
            {
                return m_OutputFolder;
            }
            set
            {
                m_OutputFolder = value;
            }
        }

        /// <summary>
        ///ログファイルの最大サイズ(バイト、0 以下は無制限)
        ///</summary>
        public long MaxSize
        {
            get
            {
                return m_MaxSize;
            }
            set
            {
                m_MaxSize = value;
            }
        }
    }
}
