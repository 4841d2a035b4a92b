/*
 * Appends one timestamped line per message to the log file that an MFPLogInfo describes, and drops
 * messages above its level. Trace and Fatal both go through Write, which formats the line outside
 * the lock and does the size check and the write inside one shared lock.
 */
using System;
using System.IO;
using System.Text;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// ログ出力
    /// </summary>
    public static class SDKTrace
    {
        private static readonly object s_Lock = new object();

        /// <summary>
        /// Trace レベルのログを出力する。
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="logInfo">ログ出力情報(null の場合は出力しない)</param>
        public static void Trace(string message, MFPLogInfo logInfo)
        {
            Write(OutputType.Trace, "TRACE", message, logInfo);
        }

        /// <summary>
        /// Fatal レベルのログを出力する。
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="logInfo">ログ出力情報(null の場合は出力しない)</param>
        public static void Fatal(string message, MFPLogInfo logInfo)
        {
            Write(OutputType.Fatal, "FATAL", message, logInfo);
        }

        /// <summary>
        /// 1 行のログをファイルへ追記する。最大サイズを超える場合はファイルを作り直す。
        /// </summary>
        private static void Write(OutputType level, string levelName, string message, MFPLogInfo logInfo)
        {
            // Levels compare as numbers: with OutputType.Fatal (1) a Trace message (2) is dropped,
            // and None (0) drops both.
            if (null == logInfo || level > logInfo.OutputType)
            {
                return;
            }

            // Carriage returns are removed and line feeds become spaces, so each message stays on
            // a single log line.
            string line = string.Format("{0:yyyy/MM/dd HH:mm:ss.fff} [{1}] {2}", DateTime.Now, levelName,
                (message ?? string.Empty).Replace("\r", string.Empty).Replace("\n", " ")) + Environment.NewLine;
            byte[] bytes = Encoding.UTF8.GetBytes(line);

            lock (s_Lock)
            {
                FileMode mode = FileMode.Append;
                // Example: with MaxSize 1000, a 990-byte file and a 20-byte line, 1010 > 1000, so
                // Create empties the file before writing. A MaxSize of 0 or less never empties it.
                if (0 < logInfo.MaxSize && File.Exists(logInfo.FilePath)
                    && new FileInfo(logInfo.FilePath).Length + bytes.Length > logInfo.MaxSize)
                {
                    mode = FileMode.Create;
                }
                using (FileStream stream = new FileStream(logInfo.FilePath, mode, FileAccess.Write, FileShare.Read))
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
        }
    }
}
