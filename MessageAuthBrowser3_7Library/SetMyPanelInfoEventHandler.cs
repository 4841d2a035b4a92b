namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_7Library {
    /// <summary>
    /// マイパネル情報設定要求受信イベント
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate  void SetMyPanelInfoEventHandler(object sender, DevExtSetMyPanelInfoEventArgs e);
}
