namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_7Library {
    /// <summary>
    /// アプリ実行ログアウト要求受信イベント
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void NotifyLogoutEventHandler(object sender, DevExtNotifyLogoutEventArgs e);
}
