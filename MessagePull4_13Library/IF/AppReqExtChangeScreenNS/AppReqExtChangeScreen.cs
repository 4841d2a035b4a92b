using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    ///画面切替の要求
    ///</summary>
    public class AppReqExtChangeScreen : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public AppReqExtChangeScreen()
        {
        }
    }
}
