/*
 * Holds a function version as four separate strings: application type plus major, minor and
 * special parts. It adds typed Clone and Equals helpers on top of the shared data-model base. The
 * properties only store and return their fields, and nothing here parses or range-checks the text.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.FunctionVersionNS
{
    /// <summary>
    ///機能バージョン
    ///</summary>
    public class FunctionVersion : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// All four fields stay null until their setters run, and the setters can be called in any
        /// order.
        /// </summary>
        private string m_ApplicationType;
        private string m_Major;
        private string m_Minor;
        private string m_Special;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public FunctionVersion()
        {
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public new FunctionVersion Clone()
        {
            // The cast assumes the base Clone returns an instance of this runtime type; any other
            // type would throw InvalidCastException here.
            return (FunctionVersion)base.Clone();
        }

        /// <summary>
        /// obj と現在のオブジェクトの等価比較
        /// </summary>
        /// <param name="obj">obj</param>
        /// <returns>全メンバーの値が等しい場合 true (null は等価でない)</returns>
        public Boolean Equals(FunctionVersion obj)
        {
            // Equality holds exactly when both objects serialize to identical XML text. This is a
            // new overload, so a call made through an object-typed reference still goes to the
            // inherited Equals.
            return null != obj && XmlSerialize().Equals(obj.XmlSerialize());
        }

        /// <summary>
        ///アプリケーション種別
        ///</summary>
        public string ApplicationType
        {
            get
            {
                return m_ApplicationType;
            }
            set
            {
                m_ApplicationType = value;
            }
        }

        /// <summary>
        ///メジャーバージョン
        ///</summary>
        public string Major
        {
            get
            {
                return m_Major;
            }
            set
            {
                m_Major = value;
            }
        }

        /// <summary>
        ///マイナーバージョン
        ///</summary>
        public string Minor
        {
            get
            {
                return m_Minor;
            }
            set
            {
                m_Minor = value;
            }
        }

        /// <summary>
        ///スペシャルバージョン
        ///</summary>
        public string Special
        {
            get
            {
                return m_Special;
            }
            set
            {
                m_Special = value;
            }
        }
    }
}
