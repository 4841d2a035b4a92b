/*
 * Builds a print job by putting a generated PJL header in front of a print-data stream and holding
 * the result in memory for sending. GetPrintData calls CreatePJLStream, which copies the caller's
 * PJL bytes and appends parameter, driver job ID, job name and language lines. It then asks
 * PJLRemover how far the data's own leading PJL header reaches and copies only the bytes after
 * that point. PrintData and PJLData carry the assembled stream together with the generated job ID.
 * The network sending is declared abstract, and ConnectionException and StateObject support that
 * socket work.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Net.Sockets;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 印刷データを作成
    /// </summary>
    public class PrintData
    {
        /// <summary>
        /// Receives the ID that GetPrintData copies from the PJLData it built; it is null until
        /// then.
        /// </summary>
        private string m_DriverJobID;
        /// <summary>
        /// Holds the complete job, header followed by print data, which GetPrintData rewinds to
        /// position 0 before returning it.
        /// </summary>
        private System.IO.MemoryStream m_PrintStream;
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintData()
        {
            // DriverJobID needs no assignment here because a string field already starts as null.
            m_PrintStream = null;
        }
        #endregion

        #region Method
        /// <summary>
        /// クローンを作成 
        /// </summary>
        /// <returns></returns>
        public PrintData Clone()
        {
            // The clone receives only the job ID. Its PrintStream stays null, so the stream is
            // neither copied nor shared.
            PrintData printData = new PrintData();
            if(this.m_DriverJobID != null)
            {
                printData.DriverJobID = (string)this.m_DriverJobID.Clone();
            }
            return printData;
        }

        /// <summary>
        /// Only the fields that are non-null in obj are compared, so an obj whose fields are both
        /// null equals any PrintData. A null obj never does.
        /// </summary>
        public bool Equals(PrintData obj)
        {
            if (obj != null)
            {
                //ドライバジョブIDのチェック
                if (obj.DriverJobID != null)
                {
                    if (obj.DriverJobID.Equals(this.m_DriverJobID) != true)
                    {
                        return false;
                    }
                }

                //印刷データのチェック
                if (obj.PrintStream != null)
                {
                    // Stream does not override Equals, so this is a reference comparison: two
                    // different streams with identical bytes count as unequal.
                    if (obj.PrintStream.Equals(this.m_PrintStream) != true)
                    {
                        return false;
                    }
                }
                // Reached once every non-null field of obj has matched this instance.
                return true;
            }
            return false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// ドライバ―ジョブID
        /// </summary>
        public string DriverJobID
        {
            set
            {
                m_DriverJobID = value;
            }
            get
            {
                return m_DriverJobID;
            }
        }

        /// <summary>
        /// 印刷データストリーム
        /// </summary>
        public System.IO.MemoryStream PrintStream
        {
            set
            {
                m_PrintStream = value;
            }
            get
            {
                return m_PrintStream;
            }
        }
        #endregion
    }

    /// <summary>
    /// PJLデータを作成
    /// </summary>
    public class PJLData
    {
        /// <summary>
        /// Job ID generated by CreateDriverJobID; it stays null when CreatePJLStream wrote no
        /// header.
        /// </summary>
        private string m_DriverJobID;
        /// <summary>
        /// The header bytes CreatePJLStream built, rewound to position 0 so GetPrintData can copy
        /// them from the start.
        /// </summary>
        private System.IO.Stream m_PJLStream;
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PJLData()
        {
            m_PJLStream = null;
        }
        #endregion

        #region Method
        /// <summary>
        /// クローンを作成
        /// </summary>
        /// <returns></returns>
         public PJLData Clone()
        {
             // As in PrintData.Clone, only the job ID is carried over and the stream is left null.
             PJLData pjlData = new PJLData();
            if(this.m_DriverJobID != null)
            {
                pjlData.DriverJobID = (string)this.m_DriverJobID.Clone();
            }
            return pjlData;
        }

        /// <summary>
        /// Follows the same one-sided rule as PrintData.Equals: only obj's non-null fields are
        /// checked, and the stream is compared by reference.
        /// </summary>
        public bool Equals(PJLData obj)
        {
            if (obj != null)
            {
                //ドライバジョブIDのチェック
                if (obj.DriverJobID != null)
                {
                    if (obj.DriverJobID.Equals(this.m_DriverJobID) != true)
                    {
                        return false;
                    }
                }

                //印刷データのチェック
                if (obj.PJLStream != null)
                {
                    if (obj.PJLStream.Equals(this.m_PJLStream) != true)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Properties
        /// <summary>
        /// ドライバ―ジョブID
        /// </summary>
        public string DriverJobID
        {
            set
            {
                m_DriverJobID = value;
            }
            get
            {
                return m_DriverJobID;
            }
        }

        /// <summary>
        /// 印刷データストリーム
        /// </summary>
        public System.IO.Stream PJLStream
        {
            set
            {
                m_PJLStream = value;
            }
            get
            {
                return m_PJLStream;
            }
        }
        #endregion

    }

    /// <summary>
    /// Finds the offset at which print data starts after a leading PJL header. It has static
    /// members only and keeps no state, but it moves the Position of the stream it is given.
    /// </summary>
    internal class PJLRemover
    {
        #region Constants
        /// <summary>
        /// Must occupy the very first bytes of the stream; FindSEP compares the whole array at
        /// offset 0.
        /// </summary>
        private static byte[] PJL_SEP = {0x1b, 0x25, 0x2D, 0x31, 0x32, 0x33, 0x34, 0x35, 0x58};
        /// <summary>
        /// A single marker byte; FindPJLENTE stops on it and then checks whether PJL_ENTE follows.
        /// </summary>
        private static byte PJL_AT_MARK = 0x40;
        /// <summary>
        /// Must directly follow PJL_AT_MARK for FindPJLENTE to report a match.
        /// </summary>
        private static byte[] PJL_ENTE = {0x50, 0x4A, 0x4C, 0x20, 0x45, 0x4E, 0x54, 0x45};
        /// <summary>
        /// The byte that ends the header line; the data offset is the position just after it.
        /// </summary>
        private static byte PJL_LF = 0x0A;
        #endregion

        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PJLRemover()
        {
        }
        #endregion

        #region Method
        /// <summary>
        /// PJL除去します
        /// </summary>
        /// <param name="fileStream">対象ファイルのストリーム</param>
        /// <returns>PJL除去したファイルのFile Offset（PJLコマンドが存在しないホルダ）</returns>
        /// <exception cref="System.ArgumentNullException">fileStreamにnullが指定された</exception>
        /// <exception cref="System.NotSupportedException">fileStreamがサポートしていない（チェック）</exception>
		public static long RemovePJL(System.IO.Stream fileStream)
		{
            //パラメータの妥当性チェック
            if (fileStream == null)
			{
                //対象ファイルのストリームが指定されていません
                throw new SDKLibraryArgumentNullException("fileStream");
            }
            // Each helper below repeats these two checks, so a stream that passes here passes them
            // too. Positioning still requires the stream to be seekable.
            if(fileStream.CanRead != true)
            {
                //対象ファイルのストリームが存在しません
                throw new SDKLibraryNotSupportedException("The fileStream does not support reading.");
            }
            //SEP命令を探す
            if (FindSEP(fileStream) != 0)
            {
                //PJL命令エンター探す
                if (FindPJLENTE(fileStream) != 0)
                {
                    //LF命令を探す
                    return FindLF(fileStream);
                }
            }
            // Reached when any of the three stages fails. In that case GetPrintData copies the
            // file from offset 0 and appends PJL_FOOTER.
            return 0;
		}
		#endregion

		#region Private methods
		/// <summary>
		///     SEP命令を探す
		/// </summary>
		/// <param name="fileStream">対象ファイルのストリーム</param>
		/// <returns>見つからない場合0</returns>
        /// <exception cref="System.ArgumentNullException">ファイルストリームにnullが指定された</exception>
        /// <exception cref="System.NotSupportedException">ファイルストリームがサポートしていない（チェック）</exception>
        private static long FindSEP(System.IO.Stream fileStream)
		{
            //パラメータの妥当性チェック
            if (fileStream == null)
			{
                //ファイルストリームが指定されていません
                throw new SDKLibraryArgumentNullException("fileStream");
            }
            
            if (fileStream.CanRead != true)
            {
                //ファイルストリームが存在しません
                throw new SDKLibraryNotSupportedException("The fileStream does not support reading.");
            }

            //SEPの探す
            fileStream.Position = 0;
            // The buffer matches the separator's length, so exactly that many leading bytes are
            // compared.
            byte[] checkByte = new byte[PJL_SEP.Length];
            if (fileStream.Read(checkByte, 0, checkByte.Length) > 0)
            {
                if (BytesEquals(checkByte, PJL_SEP))
                {
                    // The read started at 0, so this returns PJL_SEP.Length (9) on a full match
                    // and leaves the stream just after the separator for FindPJLENTE.
                    return fileStream.Position;
                }
            }

            // A stream that does not start with the separator yields 0, which RemovePJL treats as
            // "no header".
            return 0;
        }

        /// <summary>
        ///     PJL ENTE命令を探す
        /// </summary>
        /// <param name="fileStream">対象ファイルのストリーム</param>
        /// <returns>見つからない場合0</returns>
        /// <exception cref="System.ArgumentNullException">対象ファイルのストリームにnullが指定された</exception>
        /// <exception cref="System.NotSupportedException">対象ファイルのストリームがサポートしていない（チェック）</exception>
        private static long FindPJLENTE(System.IO.Stream fileStream)
		{
            //パラメータの妥当性チェック
            if (fileStream == null)
			{
                //対象ファイルのストリームが指定されていません
                throw new SDKLibraryArgumentNullException("fileStream");
            }

            if (fileStream.CanRead != true)
            {
                //対象ファイルのストリームが存在しません
                throw new SDKLibraryNotSupportedException("The fileStream does not support reading.");
            }

            //PJL ENTE命令を探す
            byte[] checkByte = new byte[1];
            // Scanning continues from where FindSEP left the stream, so any PJL lines between the
            // separator and the match are skipped along with it.
            while (fileStream.Read(checkByte, 0, 1) > 0)
            {
                // A match at '@' reads the next PJL_ENTE.Length bytes in one go. On a mismatch,
                // scanning resumes right after the '@', so an '@' inside those bytes is examined too.
                if (checkByte[0].Equals(PJL_AT_MARK))
                {
                    byte[] enteByte = new byte[PJL_ENTE.Length];
                    // Records the position just after the marker byte so that scanning can resume
                    // there.
                    long nextPosition = fileStream.Position;
                    if (fileStream.Read(enteByte, 0, enteByte.Length) > 0)
                    {
                        if (BytesEquals(enteByte, PJL_ENTE))
                        {
                            // Returns the offset just past the matched bytes; FindLF continues
                            // from this position.
                            return fileStream.Position;
                        }
                    }
                    fileStream.Position = nextPosition;
                }
            }

            // The end of the stream was reached without a match, so RemovePJL returns 0.
            return 0;
		}

        /// <summary>
        ///     LF命令を探す
        /// </summary>
        /// <param name="fileStream">対象ファイルのストリーム</param>
        /// <returns>見つからない場合0</returns>
        /// <exception cref="System.ArgumentNullException">対象ファイルのストリームにnullが指定された</exception>
        /// <exception cref="System.NotSupportedException">対象ファイルのストリームがサポートしていない（チェック）</exception>
        private static long FindLF(System.IO.Stream fileStream)
        {
            //パラメータの妥当性チェック
            if (fileStream == null)
            {
                //対象ファイルのストリームが指定されていません
                throw new SDKLibraryArgumentNullException("fileStream");
            }

            if (fileStream.CanRead != true)
            {
                //対象ファイルのストリームが存在しません
                throw new SDKLibraryNotSupportedException("The fileStream does not support reading.");
            }

            //LF命令を探す
            byte[] checkByte = new byte[1];
            // This reads on from FindPJLENTE's position, so the rest of the matched command's line
            // is consumed up to the LF.
            while (fileStream.Read(checkByte, 0, 1) > 0)
            {
                if (checkByte[0].Equals(PJL_LF))
                {
                    // Example: separator at bytes 0–8, marker at 20, PJL_ENTE at 21–28
                    // (FindPJLENTE returns 29), first LF at 40; this returns 41, where
                    // GetPrintData starts copying data.
                    return fileStream.Position;
                }
            }
            // With no LF after the match, the whole result is 0 and the file is sent from its
            // start.
            return 0;
        }

        /// <summary>
        /// バイナリデータが一致するか判定します
        /// </summary>
        /// <param name="src">判定対象のバイナリデータ</param>
        /// <param name="dst">判定対象のバイナリデータ</param>
        /// <returns>判定結果：一致</returns>
        private static bool BytesEquals(byte[] src, byte[] dst)
        {
            // Two null arrays count as equal.
            if(src == null && dst == null)
            {
                return true;
            }
            // Exactly one null array means unequal; this also guarantees both are non-null below.
            if((src == null && dst != null) || (src != null && dst == null))
            {
                return false;
            }
            // A length difference settles the result before any byte is compared.
            if (src.Length != dst.Length)
            {
                return false;
            }
            // Byte-by-byte comparison that returns at the first differing index.
            for(int i = 0; i< src.Length; i++)
            {
                if(src[i] != dst[i])
                {
                    return false;
                }
            }
            return true;
        }
		#endregion
    }

    /// <summary>
    /// 印刷オブジェクトを送信します。
    /// </summary>
    internal abstract class PrintObjectSender
	{
        #region Constants
        /// <summary>
        /// Each command prefix is written as "prefix = value\r\n" by CreatePJLStream.
        /// </summary>
        private const string PJL_PULLPRINTPARAMNUM = "@PJL SET PULLPRINTPARAMNUM";
        private const string PJL_PULLPRINTPARAM1 = "@PJL SET PULLPRINTPARAM1";
        private const string PJL_PULLPRINTPARAM2 = "@PJL SET PULLPRINTPARAM2";
        private const string PJL_PULLPRINTPARAM3 = "@PJL SET PULLPRINTPARAM3";
        private const string PJL_DRIVERJOBID = "@PJL SET DRIVERJOBID";
        private const string PJL_JOBNAME = "@PJL SET JOBNAME";
        private const string PJL_ENTER_LANGUAGE = "@PJL ENTER LANGUAGE";
        /// <summary>
        /// A fixed six-character prefix that CreateDriverJobID prepends to AppNode.
        /// </summary>
        private const string DRIVERJOBID_FORWARD = "ACDE48";
        #endregion
        #region Fields
        /// <summary>
        /// The host with any IPv6 brackets removed, stored for the subclasses' Send
        /// implementations.
        /// </summary>
        protected string m_Address;
        /// <summary>
        /// Passed to every trace call in this class; it is set only through the write-only
        /// MFPLogInfo property.
        /// </summary>
        protected MFPLogInfo m_MFPLogInfo;
        #endregion

        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
		public PrintObjectSender( String address )
		{
            // アドレスにIPv６アドレスが指定された場合、
            // 先頭と末尾についている[]を取り除く
            String addr = address;
            // Example: "[::1]" becomes "::1", and "[]" becomes an empty string. A lone "[" or an
            // unbracketed host is kept as it is.
            if( 1 < addr.Length &&
                '['.Equals( addr[0] ) && 
                ']'.Equals( addr[ addr.Length - 1 ] ) )
            {
                addr = addr.Substring( 1, addr.Length - 2 );
            }
            m_Address = addr;
        }
        #endregion

        #region Method
        /// <summary>
        /// 印刷データを取得します。
        /// </summary>
        /// <param name="fileName">送信するジョブの名前</param>
        /// <param name="fileType">送信するジョブのファイルタイプ</param>
        /// <param name="fileStream">プリントデータを含むストリーム</param>
        /// <param name="PJL">PJLのデータを含むストリーム</param>
        /// <param name="AppNode">AppNode（モデルタイプ1、6桁つけ）</param>
        /// <param name="anyParameterList">Anyのパラメータ</param>
        /// <returns>印刷データ</returns>
        public PrintData GetPrintData(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL,  string AppNode, int[] anyParameterList)
        {
            // The method name is resolved by reflection at run time.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //パラメータの妥当性チェック
            //送信するジョブの名前にNullを指定された。
            if (fileName == null)
            {
                //送信するジョブの名前が指定されていません。
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileName");
                // The checks run before the try block, so each failure is logged once here and is
                // not logged again by the catch below.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            //送信するジョブのファイルタイプが未定義(Undefine)
            if (fileType == PrintFileTypes.Undefine )
            {
                //送信するジョブのファイルタイプが範囲外
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            //プリントデータを含むストリームにnullが指定された
            if (fileStream == null)
            {
                //プリントデータを含むストリームが指定されていません。
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            //PJLのデータを含むストリームにnullが指定された
            if (PJL == null)
            {
                //PJLのデータを含むストリームが指定されていません
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            
            //AppNodeにnullが指定された
            if (AppNode == null)
            {
                //AppNodeが指定されていません。
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            //Anyのパラメータの個数が範囲外
            if (anyParameterList != null)
            {
                // At most three values are allowed because CreatePJLStream has only
                // PULLPRINTPARAM1 to PULLPRINTPARAM3. A null list is allowed and adds no parameter
                // lines.
                if (anyParameterList.Length > 3)
                {
                    //Anyのパラメータの個数が範囲外
                    SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
                }
            }

            // Any failure during assembly is logged and then rethrown unchanged.
            try
            {
                //PintDataの作成
                PrintData printData = new PrintData();
                // The output buffer grows as the header and the data are appended.
                printData.PrintStream = new System.IO.MemoryStream();
                //PJLデータを作成する
                PJLData pjlData = CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);

                //ヘッダ部の作成
                fileStream.Position = 0;
                // RemovePJL moves fileStream's Position, so the data offset is taken first and the
                // position is set explicitly before copying.
                long PrintOffset = PJLRemover.RemovePJL(fileStream);
                byte[] buffer = new byte[1024];
                int read = 0;
                // The new header is written first, so it replaces the data's own leading PJL.
                while ((read = pjlData.PJLStream.Read(buffer, 0, 1024)) > 0)
                {
                    printData.PrintStream.Write(buffer, 0, read);
                }

                // Starting the copy here drops the original header up to and including its LF
                // line; an offset of 0 copies the whole file.
                fileStream.Position = PrintOffset;
                //印刷データ部の書き込み
                while ((read = fileStream.Read(buffer, 0, 1024)) > 0)
                {
                    printData.PrintStream.Write(buffer, 0, read);
                }

                // The footer is added only when no header was stripped.
                if (PrintOffset == 0)
                {
                    //フッターの作成
                    printData.PrintStream.Write(PJL_FOOTER, 0, PJL_FOOTER.Length);
                }

                // Rewound so the caller reads the job from its first byte.
                printData.PrintStream.Position = 0;
                //ドライバジョブIDの設定
                printData.DriverJobID = pjlData.DriverJobID;
                return printData;
            }
            catch (System.Exception ex)
            {
                // A bare throw keeps the original exception and its stack trace after logging.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw;
            }
        }
        /// <summary>
        /// PJLデータを作成する
        /// </summary>
        /// <param name="fileName">送信するジョブの名前</param>
        /// <param name="fileType">送信するジョブのファイルタイプ</param>
        /// <param name="PJL">PJLのデータを含むストリーム</param>
        /// <param name="AppNode">AppNode（モデルタイプ1、6桁つけ）</param>
        /// <param name="anyParameterList">Anyのパラメータ</param>
        /// <returns>印刷データ</returns>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType,  System.IO.Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Apart from fileStream, this performs the same validation as GetPrintData, because it
            // can also be called directly.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //パラメータの妥当性チェック
            //送信するジョブの名前にNullを指定された。
            if (fileName == null)
            {
                //送信するジョブの名前が指定されていません。
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            //送信するジョブのファイルタイプが未定義(Undefine)
            if (fileType == PrintFileTypes.Undefine )
            {
                //送信するジョブのファイルタイプが範囲外
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            //PJLのデータを含むストリームにnullが指定された
            if (PJL == null)
            {
                //PJLのデータを含むストリームが指定されていません
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            //AppNodeにnullが指定された
            if (AppNode == null)
            {
                //AppNodeが指定されていません。
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }

            //Anyのパラメータの個数が範囲外
            if (anyParameterList != null)
            {
                // The limit of three matches the three PULLPRINTPARAM constants.
                if (anyParameterList.Length > 3)
                {
                    //Anyのパラメータの個数が範囲外
                    SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
                }
            }

            try
            {
                PJLData pjlData = new PJLData();
                // The returned stream is always non-null, but it stays empty when the supplied PJL
                // is empty.
                System.IO.MemoryStream pjlStream = new System.IO.MemoryStream();

                //既存PJLの書き込み
                PJL.Position = 0;
                // Reading Length requires a seekable stream. The whole of PJL is loaded in one
                // buffer, so the text is appended after all of the caller's bytes.
                byte[] buffer = new byte[PJL.Length];
                // An empty PJL stream skips the whole block: nothing is appended and DriverJobID
                // remains null.
                if (PJL.Read(buffer, 0, (int)PJL.Length) > 0)
                {
                    // The caller's PJL is copied verbatim, and the generated lines follow it.
                    pjlStream.Write(buffer, 0, buffer.Length);

                    //追加するPJLデータの作成
                    string addPJLString =string.Empty;

                    //PJLパラメータ数の付与
                    if (anyParameterList != null)
                    {
                        // Example: {5, 7} produces NUM = 2, then PARAM1 = 5 and PARAM2 = 7. An
                        // empty array produces "NUM = 0" and no PARAM lines.
                        addPJLString = addPJLString + PJL_PULLPRINTPARAMNUM + " = " + anyParameterList.Length  + "\r\n";
                    }

                    //PJLパラメータの付与
                    if (anyParameterList != null)
                    {
                        if (anyParameterList.Length > 0)
                        {
                            addPJLString = addPJLString + PJL_PULLPRINTPARAM1 + " = " + anyParameterList[0].ToString() + "\r\n";
                        }
                        if (anyParameterList.Length > 1)
                        {
                            addPJLString = addPJLString + PJL_PULLPRINTPARAM2 + " = " + anyParameterList[1].ToString() + "\r\n";
                        }
                        if (anyParameterList.Length > 2)
                        {
                            addPJLString = addPJLString + PJL_PULLPRINTPARAM3 + " = " + anyParameterList[2].ToString() + "\r\n";
                        }
                    }

                    //ドライバジョブIDの付与
                    pjlData.DriverJobID  = CreateDriverJobID(AppNode);
                    // The ID and the job name are quoted; the numeric parameters and the language
                    // are not.
                    addPJLString = addPJLString + PJL_DRIVERJOBID + " = \"" + pjlData.DriverJobID  + "\"\r\n";
                    
                    //ジョブ名の付与
                    addPJLString = addPJLString + PJL_JOBNAME + " = \"" + fileName + "\"\r\n";

                    //印刷言語の付与
                    if (fileType != PrintFileTypes.NoOutput && fileType != PrintFileTypes.XPS)
                    {
                        // XPS, NoOutput以外(PDF, PS, PCL)の場合のみ、付与する
                        addPJLString = addPJLString + PJL_ENTER_LANGUAGE + " = " + fileType.ToString() + "\r\n";
                    }
                    // UTF-8 is used, so non-ASCII characters in fileName are written as multi-byte
                    // sequences; GetBytes adds no byte-order mark.
                    byte[] addBuffer  = System.Text.Encoding.UTF8.GetBytes(addPJLString);
                    pjlStream.Write(addBuffer, 0, addBuffer.Length);
                    // Rewound so GetPrintData's copy loop starts at the first byte.
                    pjlStream.Position = 0;
                }
                // The stream is assigned even when nothing was written, so callers can always read
                // PJLStream.
                pjlData.PJLStream = pjlStream;
                return pjlData;
            }
            catch (System.Exception ex)
            {
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw;
            }
        }
        /// <summary>
        /// ドライバジョブIDを作成
        /// </summary>
        /// <param name="AppNode">AppNode（モデルタイプ1、6桁つけ）</param>
        /// <returns>ドライバジョブID</returns>
        protected string CreateDriverJobID(string AppNode)
        {
            // The ID is a fixed-width prefix block followed by hexadecimal UTC time fields.
            SDKTrace.Trace("Call " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //ドライバジョブIDの前方の6桁固定
            string DriverJobID = DRIVERJOBID_FORWARD + AppNode;
            // Pads the prefix and AppNode to 12 characters. A longer AppNode makes the count
            // negative, so nothing is padded and nothing is cut.
            int DriverJobIDCount = 12 - DriverJobID.Length;
            // Example: AppNode "12" gives "ACDE4812", which is 8 characters, so 4 zeros make
            // "ACDE48120000".
            while (DriverJobIDCount-- > 0)
            {
                DriverJobID += "0";
            }

            // 日付とフラクショリセカンドの付与
            System.DateTime dateTime = System.DateTime.Now.ToUniversalTime();
            // Month, day, hour, minute and second each become two uppercase hex digits: 12-31
            // 23:59:58 gives "0C1F173B3A".
            DriverJobID += dateTime.Month.ToString("X2");
            DriverJobID += dateTime.Day.ToString("X2");
            DriverJobID += dateTime.Hour.ToString("X2");
            DriverJobID += dateTime.Minute.ToString("X2");
            DriverJobID += dateTime.Second.ToString("X2");
            // Milliseconds take four hex digits, so 999 becomes "03E7". With AppNode up to six
            // characters, the ID is always 26 characters long.
            DriverJobID += dateTime.Millisecond.ToString("X4");

            // Two calls within the same UTC millisecond with the same AppNode produce the same ID.
            return DriverJobID;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// 印刷オブジェクトを送信します。
        /// </summary>
        /// <param name="fileName">送信するジョブの名前</param>
        /// <param name="fileType">送信するジョブのファイルタイプ</param>
        /// <param name="fileStream">プリントデータを含むストリーム</param>
        /// <param name="PJL">PJLのデータを含むストリーム</param>
        /// <param name="AppNode">AppNode（モデルタイプ1、6桁つけ）</param>
        /// <param name="anyParameterList">Anyのパラメータ</param>
        /// <returns>リザルトステータス</returns>
        /// <exception cref="System.ArgumentNullException">送信するジョブの名前にNullを指定された。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">送信するジョブのファイルタイプが未定義(Undefine)</exception>
        /// <exception cref="System.ArgumentNullException">プリントデータを含むストリームにnullが指定された</exception>
        /// <exception cref="System.ArgumentNullException">PJLのデータを含むストリームにnullが指定された</exception>
        /// <exception cref="System.ArgumentNullException">AppNodeにnullが指定された</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">Anyのパラメータの個数</exception>
        /// <exception cref="System.Threading.ThreadAbortException">指定されたタイマは無限だったが、タイムアウトになった</exception>
        /// <exception cref="System.ApplicationException">処理に失敗しました。</exception>
        public abstract ResultStatusNS.ResultStatus Send(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port, int[] anyParameterList);

        /// <summary>
        /// 印刷オブジェクトを送信します。
        /// </summary>
        /// <param name="fileName">送信するジョブの名前</param>
        /// <param name="fileType">送信するジョブのファイルタイプ</param>
        /// <param name="fileStream">プリントデータを含むストリーム</param>
        /// <param name="PJL">PJLのデータを含むストリーム</param>
        /// <param name="AppNode">AppNode（モデルタイプ1、6桁つけ）</param>
        /// <param name="anyParameterList">Anyのパラメータ</param>
        /// <param name="proxyAddress">プロキシサーバーのIPアドレス</param>
        /// <param name="proxyPort">プロキシサーバーのポート番号</param>
        /// <param name="proxyUserName">プロキシサーバーのユーザ名</param>
        /// <param name="proxyPassword">プロキシサーバーのパスワード</param>
        /// <returns>リザルトステータス</returns>
        /// <exception cref="System.ArgumentNullException">送信するジョブの名前にNullを指定された。</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">送信するジョブのファイルタイプが未定義(Undefine)</exception>
        /// <exception cref="System.ArgumentNullException">プリントデータを含むストリームにnullが指定された</exception>
        /// <exception cref="System.ArgumentNullException">PJLのデータを含むストリームにnullが指定された</exception>
        /// <exception cref="System.ArgumentNullException">AppNodeにnullが指定された</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">Anyのパラメータの個数</exception>
        /// <exception cref="System.Threading.ThreadAbortException">指定されたタイマは無限だったが、タイムアウトになった</exception>
        /// <exception cref="System.ApplicationException">処理に失敗しました。</exception>
        public abstract ResultStatusNS.ResultStatus Send(string fileName, PrintFileTypes fileType, System.IO.Stream fileStream, System.IO.Stream PJL, string AppNode, int port,  int[] anyParameterList, string proxyAddress, int proxyPort, String proxyUserName, String proxyPassword);

        /// <summary>
        /// 印刷オブジェクトを送信します。
        /// </summary>
        /// <param name="fileStream">プリントデータを含むストリーム</param>
        /// <returns>リザルトステータス</returns>
        /// <exception cref="System.ArgumentNullException">プリントデータを含むストリームにnullが指定された</exception>
        /// <exception cref="System.ApplicationException">処理に失敗しました。</exception>
        public abstract ResultStatusNS.ResultStatus Send(System.IO.Stream fileStream, int port);
        #endregion
        #region Constants
        //フッター
        public static byte[] PJL_FOOTER = { 0x1b, 0x25, 0x2D, 0x31, 0x32, 0x33, 0x34, 0x35, 0x58, 0x40, 0x50, 0x4A, 0x4C, 0x20, 0x45, 0x4F, 0x4A, 0x0D, 0x0A, 0x1b, 0x25, 0x2D, 0x31, 0x32, 0x33, 0x34, 0x35, 0x58 };

        #endregion
        #region Properties
        /// <summary>
        /// Write-only. Until it is set, every trace call in this class receives a null log info.
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            // Stores the value used by all SDKTrace calls that follow.
            set { m_MFPLogInfo = value; }
        }
        #endregion
    }

    /// <summary>
    /// 接続で回線していします。
    /// </summary>
    internal class ConnectionException : System.ApplicationException
    {
        //  コンストラクタ
        public ConnectionException( string message ) : base( message ){}
    }

    /// <summary>
    /// 状態オブジェクトです。 
    /// </summary>
    internal class StateObject
    {
        // クライアントソケット
        public Socket workSocket = null;
        // 受信バッファサイズ
        public const int BufferSize = 256;
        // 受信バッファ
        public byte[] buffer = new byte[ BufferSize ];
        // 受信データを格納する StringBuilder
        public StringBuilder sb = new StringBuilder();

        /// <summary>
        /// コンストラクタ 
        /// </summary>
        public StateObject()
        {
        }
    }
}
