/*
 * Turns the error text of a failed request into a typed error. Create counts the leading digits.
 * With none, the error is COMMUNICATION with value 0; otherwise it is SERVER, with those digits
 * parsed as the value. The full text is kept as the message in both cases. The getters read from
 * that one immutable Error, and success still goes down the base class's error path.
 */
using System.Collections.Generic;

namespace Rebirth1.Network
{
    /// <summary>
    /// 通信エラーのレスポンス
    /// HTTPのエラー文("503 Service Unavailable"など)の先頭の数字をエラーコードとして持ち、
    /// 数字で始まらないエラー(接続失敗など)は通信エラーとする
    /// </summary>
    public class ErrorResponse : ResponseBase
    {
        /// <summary>
        /// エラーの種類
        /// </summary>
        public enum ErrorCode
        {
            /// <summary>
            /// サーバーからエラーコードが返った
            /// </summary>
            SERVER,
            /// <summary>
            /// サーバーに届かなかった
            /// </summary>
            COMMUNICATION,
        }

        /// <summary>
        /// エラー内容
        /// </summary>
        public class Error
        {
            public Error(ErrorCode code, int value, string message)
            {
                this.Code = code;
                this.Value = value;
                this.Message = message;
            }

            public ErrorCode Code { private set; get; }
            public int Value { private set; get; }
            public string Message { private set; get; }
        }

        private Error _error;

        /// <summary>
        /// The constructor is private, so every instance comes from Create and holds a non-null
        /// Error.
        /// </summary>
        private ErrorResponse(Error error)
        {
            this._error = error;
        }

        /// <summary>
        /// エラー文からレスポンスを生成する
        /// </summary>
        public static ErrorResponse Create(string error)
        {
            string message = (error != null) ? error : "";
            int length = 0;
            // The loop stops at the first non-digit: "503 Service Unavailable" gives length 3, and
            // "Timeout" gives 0.
            while (length < message.Length && char.IsDigit(message[length]))
            {
                length++;
            }
            if (length == 0)
            {
                return new ErrorResponse(new Error(ErrorCode.COMMUNICATION, 0, message));
            }
            // For example, "404 Not Found" becomes SERVER with value 404; a digit run too long for
            // int makes int.Parse throw.
            return new ErrorResponse(new Error(ErrorCode.SERVER, int.Parse(message.Substring(0, length)), message));
        }

        public Error getError()
        {
            return _error;
        }

        public int getCode()
        {
            return _error.Value;
        }

        public string getMessage()
        {
            return _error.Message;
        }

        /// <summary>
        /// エラーレスポンスに正常時処理は無い
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            // Even when called on the success path, this reports an error, passing the numeric
            // code, which is 0 for COMMUNICATION errors.
            error(complete, getCode());
        }
    }
}
