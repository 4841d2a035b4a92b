namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_7Library {
    /// <summary>
    /// 部門情報取得要求受信イベント
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void GetAccountMapEventHandler(object sender, DevExtGetAccountMapEventArgs e);
}
