/*
 * Holds the data of a confirmation request: a FunctionVersion and an Item string. Each is a plain
 * get/set property over a private field with no checks, so null or empty values are stored and
 * returned as given.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.FunctionVersionNS;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtConfirmNS
{
    /// <summary>
    ///確認の要求
    ///</summary>
    public class AppReqExtConfirm : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Stays null until assigned, because the constructor sets nothing.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private string m_Item;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public AppReqExtConfirm()
        {
        }

        /// <summary>
        ///バージョン情報
        ///</summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }

        /// <summary>
        ///確認項目
        ///</summary>
        public string Item
        {
            get
            {
                return m_Item;
            }
            set
            {
                m_Item = value;
            }
        }
    }
}
