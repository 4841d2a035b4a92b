namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_7Library {
    /// <summary>
    /// 転送可否確認要求受信イベント
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void ConfirmConnectEventHandler(object sender, DevExtConfirmConnectEventArgs e);
}
