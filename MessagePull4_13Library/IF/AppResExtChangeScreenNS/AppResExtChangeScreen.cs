using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtChangeScreenNS
{
    /// <summary>
    ///画面切替のレスポンス
    ///</summary>
    public class AppResExtChangeScreen : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public AppResExtChangeScreen()
        {
        }
    }
}
