namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_7Library {
    ///
    /// 機能制限情報取得要求受信イベント
    ///
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void GetFunctionLimitationEventHandler(object sender, DevExtGetFunctionLimitationEventArgs e);
}
