namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_7Library {
    ///
    /// 課金情報すり替え要求受信イベント
    ///
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">イベント引数</param>
    public delegate void ReturnCounterTicketEventHandler(object sender, DevExtReturnCounterTicketEventArgs e);
}
