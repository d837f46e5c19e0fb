/*
 * Defines an exception that can carry the name of the file it concerns, alongside the usual
 * message and inner exception. The file name is set only by the two constructors that take it, and
 * Message puts it in front of the base message when it is present. Serialization keeps it under
 * the key "FileName": GetObjectData writes it and the private constructor reads it back.
 */
using System;
using System.Runtime.Serialization;

namespace Raldafen.PPS.U3.CommraldafenLayer
{
    /// <summary>
    /// ADPCM异常
    /// </summary>
    public class ADPCMException : Exception, ISerializable
    {
        /// <summary>
        /// 异常的文件
        /// </summary>
        private string fileName;

        public ADPCMException()
            : base()
        {
        }

        public ADPCMException(string message)
            : base(message)
        {
        }

        public ADPCMException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// This is the deserialization path. It reads the key that GetObjectData writes, so the two
        /// key strings must stay identical or deserialized instances lose their file name.
        /// </summary>
        private ADPCMException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.fileName = info.GetString("FileName");
        }

        public ADPCMException(string message, string fileName)
            : this(message)
        {
            this.fileName = fileName;
        }

        public ADPCMException(string message, string fileName, Exception innerException)
            : this(message, innerException)
        {
            this.fileName = fileName;
        }

        public string FileName
        {
            get
            {
                return this.fileName;
            }
        }

        public override string Message
        {
            get
            {
                string msg = base.Message;
                if (this.fileName != null)
                {
                    // Example: file "a.wav" with message "bad header" gives "The file(a.wav)
                    // error! ", then a newline, then "bad header". A null file name leaves the
                    // base message unchanged.
                    msg = "The file(" + fileName + ") error! " + Environment.NewLine + msg;
                }

                return msg;
            }
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("FileName", this.fileName);
            base.GetObjectData(info, context);
        }
    }
}
