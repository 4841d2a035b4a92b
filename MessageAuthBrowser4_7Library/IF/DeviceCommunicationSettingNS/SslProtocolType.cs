namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser4_7Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Protocol type that can communicate with device
    /// </summary>
    [System.Flags]
    public enum SslProtocolType
    {
        /// <summary>
        /// Values are distinct bits, so several protocols can be combined with bitwise OR.
        /// </summary>
        Ssl3 = 1,
        Tls = 2,
        Tls11 = 4,
        Tls12 = 8
    }
}
