namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 印刷ファイル種別
    /// </summary>
    /// <remarks>
    /// PDF, PS, PCL は名前がそのまま PJL の ENTER LANGUAGE に書かれる。
    /// </remarks>
    public enum PrintFileTypes
    {
        /// <summary>
        /// 未定義
        /// </summary>
        Undefine,

        /// <summary>
        /// 出力なし
        /// </summary>
        NoOutput,

        /// <summary>
        /// XPS
        /// </summary>
        XPS,

        /// <summary>
        /// PDF
        /// </summary>
        PDF,

        /// <summary>
        /// PostScript
        /// </summary>
        PS,

        /// <summary>
        /// PCL
        /// </summary>
        PCL
    }
}
