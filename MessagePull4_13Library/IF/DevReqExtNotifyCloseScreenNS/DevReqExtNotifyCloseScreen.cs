using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevReqExtNotifyCloseScreenNS
{
    /// <summary>
    ///画面クローズ通知の報告(デバイス→アプリ)を格納するオブジェクト
    ///</summary>
    public class DevReqExtNotifyCloseScreen : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevReqExtNotifyCloseScreen()
        {
        }
    }
}
