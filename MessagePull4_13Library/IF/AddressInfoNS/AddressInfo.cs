/*
 * Holds the peer device's IP address as a plain string property on a DataModelsBase data model.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AddressInfoNS
{
    /// <summary>
    ///相手先装置のアドレス情報
    ///</summary>
    public class AddressInfo : CommonLibrary.IF.DataModelsBase
    {
        private string m_IPAddress;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public AddressInfo()
        {
        }

        /// <summary>
        ///IP アドレス ("_@_ANY_DEVICE_@_" は全装置)
        ///</summary>
        public string IPAddress
        {
            get
            {
                return m_IPAddress;
            }
            set
            {
                // Stores the value as given, with no check of its format, so null or any text is
                // kept.
                m_IPAddress = value;
            }
        }
    }
}
