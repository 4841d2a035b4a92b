/*
 * Holds the response to a job start as three optional parts: version information, a result and a
 * message, each read and written through a plain property. XML conversion is passed to the base
 * class, and deserialization casts the base result back to this type. Clone builds a fresh
 * instance and fills in only the parts that are present. Equals compares part by part, and two
 * instances match only when each part is absent on both sides or equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.MessageNS;
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS
{
    /// <summary>
    ///ジョブ開始のレスポンスを格納するオブジェクト
    ///</summary>
    public class DevResExtStartJob : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// All three parts start null and may stay null, so Clone and Equals check each one for
        /// null before using it.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;
        private Message m_Message;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public DevResExtStartJob()
        {
            this.m_FunctionVersion = null;
			this.m_Result = null;
			this.m_Message = null;
        }

        /// <summary>
        /// 文字列化
        /// </summary>
        /// <returns>文字列</returns>
        /// データモデルを文字列でシリアライズする。
        public string XmlSerialize()
        {
            // This method has the same signature as the base method but does not override it, so
            // calls made through a base-typed reference skip this wrapper.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 文字列から復元する
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public DevResExtStartJob XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            return (DevResExtStartJob)base.XmlDeserialize(s);
        } 

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        /// データモデルをクローン（コピー）する。
        public DevResExtStartJob Clone()
        {
            // The new object starts with all parts null, so a part that is null here stays null in
            // the copy.
            DevResExtStartJob obj = new DevResExtStartJob();
            if (this.m_FunctionVersion != null)
            {
                // The copy gets whatever the part's own Clone returns.
                obj.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Result != null)
            {
                obj.Result = this.m_Result.Clone();
            }
            if (this.m_Message != null)
            {
                obj.Message = this.m_Message.Clone();
            }
            return obj;
        }

        /// <summary>
        /// obj と現在のオブジェクトの等価比較
        /// </summary>
        /// <param name="obj">obj</param>
        /// <returns>等価</returns>
        /// obj と現在のオブジェクトの等価比較をする。
        public Boolean Equals(DevResExtStartJob obj)
        {
            // A null argument falls through to the final return and yields false.
            if (obj != null)
            {
				// A part present on only one side means unequal; for example, a set version here
				// against a null one in obj returns false.
				if (this.m_FunctionVersion == null && obj.FunctionVersion != null || this.m_FunctionVersion != null && obj.FunctionVersion == null)
				{
					return false;
				}
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                	// The part from obj is asked to compare itself with the part from this object,
                	// so the outcome rests on that part's own Equals.
                	if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                    	return false;
                    }
                }
				if (this.m_Result == null && obj.Result != null || this.m_Result != null && obj.Result == null)
				{
					return false;
				}
                if (this.m_Result != null && obj.Result != null)
                {
                	if (!obj.Result.Equals(this.m_Result))
                    {
                    	return false;
                    }
                }
				if (this.m_Message == null && obj.Message != null || this.m_Message != null && obj.Message == null)
				{
					return false;
				}
                if (this.m_Message != null && obj.Message != null)
                {
                	if (!obj.Message.Equals(this.m_Message))
                    {
                    	return false;
                    }
                }
                // Reached only after all three parts have matched.
                return true;
            }
            return false;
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
        ///結果
        ///</summary>
        public Result Result
        {
            get
            {
                return m_Result;
            }
            set
            {
				m_Result = value;
            }
        }		
		
		/// <summary>
        ///メッセージ
        ///</summary>
        public Message Message
        {
            get
            {
                return m_Message;
            }
            set
            {
				m_Message = value;
            }
        }		
    }
}
