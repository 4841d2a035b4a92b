/*
 * Despite the list-style name, it holds a single authentication device as one string value on the
 * shared data-model base.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceInfoNS
{
    /// <summary>
    ///認証デバイス一覧
    ///</summary>
    public class AuthenticationDeviceList : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// A single string, not a collection; it stays null until the setter is called.
        /// </summary>
        private string m_AuthenticationDevice;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public AuthenticationDeviceList()
        {
        }

        /// <summary>
        ///認証デバイス
        ///</summary>
        public string AuthenticationDevice
        {
            get
            {
                return m_AuthenticationDevice;
            }
            set
            {
                m_AuthenticationDevice = value;
            }
        }
    }
}
