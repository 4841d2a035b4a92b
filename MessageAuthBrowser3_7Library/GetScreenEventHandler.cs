namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_7Library {
    /// <summary>
    /// 画面情報取得要求受信イベント
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
}
