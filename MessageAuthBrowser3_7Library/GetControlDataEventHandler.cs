namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_7Library {
    ///
    /// 制御情報取得要求受信イベント
    ///
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);
}
