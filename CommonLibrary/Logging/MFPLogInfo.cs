using System.IO;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// ログ出力レベル。指定したレベル以下のログを出力する。
    /// </summary>
    public enum OutputType
    {
        /// <summary>
        /// 出力しない
        /// </summary>
        None = 0,

        /// <summary>
        /// Fatal のみ出力する
        /// </summary>
        Fatal = 1,

        /// <summary>
        /// Fatal と Trace を出力する
        /// </summary>
        Trace = 2
    }

    /// <summary>
    /// ログ出力情報
    /// </summary>
    public class MFPLogInfo
    {
        private OutputType m_OutputType;
        private string m_FilePath;
        private long m_MaxSize;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent">ログ出力元のオブジェクト</param>
        /// <param name="assemblyName">ログ出力元のアセンブリ名(ファイル名に使用)</param>
        /// <param name="ipAddress">相手先装置の IP アドレス(ファイル名に使用)</param>
        /// <param name="outputType">出力するログのレベル</param>
        /// <param name="outputFolder">ログファイルの出力フォルダ(なければ作成する)</param>
        /// <param name="maxSize">ログファイルの最大サイズ(バイト)。超える場合はファイルを作り直す。0 以下は無制限。</param>
        public MFPLogInfo(object parent, string assemblyName, string ipAddress, OutputType outputType, string outputFolder, long maxSize)
        {
            // ファイル名に使えない文字 (IPv6 の ':' など) は '_' に置き換える
            string fileName = assemblyName + "_" + ipAddress + ".log";
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(c, '_');
            }
            Directory.CreateDirectory(outputFolder);
            m_FilePath = Path.Combine(outputFolder, fileName.Replace(':', '_'));
            m_OutputType = outputType;
            m_MaxSize = maxSize;
        }

        /// <summary>
        /// ログファイルのパス
        /// </summary>
        public string FilePath
        {
            get { return m_FilePath; }
        }

        /// <summary>
        /// 出力するログのレベル
        /// </summary>
        public OutputType OutputType
        {
            get { return m_OutputType; }
        }

        /// <summary>
        /// ログファイルの最大サイズ(バイト)
        /// </summary>
        public long MaxSize
        {
            get { return m_MaxSize; }
        }
    }
}
