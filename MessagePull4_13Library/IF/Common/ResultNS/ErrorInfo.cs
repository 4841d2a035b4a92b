/*
 * Holds one error's code and description, the object a Result exposes through its ErrorInfo
 * property. Both are plain strings stored without validation.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS
{
    /// <summary>
    ///エラー情報
    ///</summary>
    public class ErrorInfo : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// The code is kept as text, so any comparison on it is a string comparison, not a numeric
        /// one.
        /// </summary>
        private string m_Code;
        private string m_Description;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public ErrorInfo()
        {
        }

        /// <summary>
        ///エラーコード
        ///</summary>
        public string Code
        {
            get
            {
                return m_Code;
            }
            set
            {
                m_Code = value;
            }
        }

        /// <summary>
        ///エラー詳細
        ///</summary>
        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }
    }
}
