/*
 * Defines an exception with an optional integer error code, where -1 means no code. Every
 * constructor without a code argument sets -1, and Message appends the code only when it differs
 * from -1. GetObjectData adds the code under the key "ErrorCode".
 */
using System;
using System.Runtime.Serialization;

namespace Raldafen.PPS.U3.CommraldafenLayer {
    /// <summary>
    /// 协议异常
    /// </summary>
    public class ProtocolException : Exception, ISerializable {
        /// <summary>
        /// 判断设备 USB/COMMAND/NET的，错误代码值
        /// </summary>
        private int errorCode;

        public ProtocolException()
            : base() {
            this.errorCode = -1;
        }

        public ProtocolException(string message)
            : base(message) {
            this.errorCode = -1;
        }

        public ProtocolException(string message, Exception innerException)
            : base(message, innerException) {
            this.errorCode = -1;
        }

        public ProtocolException(string message, int errorCode)
            : base(message) {
            this.errorCode = errorCode;
        }

        public int ErrorCode {
            get {
                return errorCode;
            }
        }

        public override string Message {
            get {
                string msg = base.Message;
                // Example: message "timeout" with code 5 gives "timeout", then a newline, then
                // "ErrorCode: 5". Passing -1 explicitly hides the code.
                if (errorCode != -1) {
                    msg += (Environment.NewLine + "ErrorCode: " + errorCode.ToString());
                }

                return msg;
            }
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue("ErrorCode", errorCode);
            base.GetObjectData(info, context);
        }
    }
}
