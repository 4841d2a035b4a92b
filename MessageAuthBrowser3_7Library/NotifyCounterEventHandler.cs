namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_7Library {
    ///
    /// 課金情報をすり替えるのに必要な情報を取得する通知開始要求受信イベント
    ///
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void NotifyCounterEventHandler(object sender, DevExtNotifyCounterEventArgs e);
}
