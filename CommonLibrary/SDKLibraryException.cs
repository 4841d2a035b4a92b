using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// SDKライブラリの例外 (System.ApplicationException)
    /// </summary>
    public class SDKLibraryException : ApplicationException
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="innerException">原因となった例外</param>
        public SDKLibraryException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// SDKライブラリの例外 (System.ArgumentNullException)
    /// </summary>
    public class SDKLibraryArgumentNullException : ArgumentNullException
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="paramName">null を指定されたパラメータ名</param>
        public SDKLibraryArgumentNullException(string paramName)
            : base(paramName)
        {
        }
    }

    /// <summary>
    /// SDKライブラリの例外 (System.ArgumentOutOfRangeException)
    /// </summary>
    public class SDKLibraryArgumentOutOfRangeException : ArgumentOutOfRangeException
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="paramName">範囲外のパラメータ名</param>
        public SDKLibraryArgumentOutOfRangeException(string paramName)
            : base(paramName)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="paramName">範囲外のパラメータ名</param>
        /// <param name="message">メッセージ</param>
        public SDKLibraryArgumentOutOfRangeException(string paramName, string message)
            : base(paramName, message)
        {
        }
    }

    /// <summary>
    /// SDKライブラリの例外 (System.NotSupportedException)
    /// </summary>
    public class SDKLibraryNotSupportedException : NotSupportedException
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">メッセージ</param>
        public SDKLibraryNotSupportedException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// SDKライブラリの例外 (System.InvalidOperationException)
    /// </summary>
    public class SDKLibraryInvalidOperationException : InvalidOperationException
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">メッセージ</param>
        public SDKLibraryInvalidOperationException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// SDKライブラリの例外 (System.IO.FileNotFoundException)
    /// </summary>
    public class SDKLibraryFileNotFoundException : System.IO.FileNotFoundException
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="fileName">見つからないファイル名</param>
        public SDKLibraryFileNotFoundException(string message, string fileName)
            : base(message, fileName)
        {
        }
    }

    /// <summary>
    /// SDKライブラリの例外ヘルパー
    /// </summary>
    public static class SDKLibraryExceptionHelper
    {
        /// <summary>
        /// 例外を SDKLibraryException として返却する。
        /// </summary>
        /// <param name="ex">例外</param>
        /// <returns>ex が SDKLibraryException の場合はそのもの、それ以外は ex を内包した SDKLibraryException</returns>
        public static SDKLibraryException GetSDKLibraryException(Exception ex)
        {
            SDKLibraryException sdkException = ex as SDKLibraryException;
            if (null != sdkException)
            {
                return sdkException;
            }
            return new SDKLibraryException(ex.Message, ex);
        }
    }
}
