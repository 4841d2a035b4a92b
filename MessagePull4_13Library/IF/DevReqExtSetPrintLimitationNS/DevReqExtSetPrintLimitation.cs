using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtSetPrintLimitationNS
{
    /// <summary>
    ///印刷制限設定の要求(デバイス→アプリ)を格納するオブジェクト
    ///</summary>
    public class DevReqExtSetPrintLimitation : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevReqExtSetPrintLimitation()
        {
        }
    }
}
