using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtConfirmNS
{
    /// <summary>
    ///確認のレスポンス
    ///</summary>
    public class AppResExtConfirm : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public AppResExtConfirm()
        {
        }
    }
}
