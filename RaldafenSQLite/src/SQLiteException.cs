/*
 * Carries SQLite failures as either a list of native error strings or a message with result code
 * and SQL command; Message joins the stored strings with line breaks instead of using the base
 * message.
 */
using System;

namespace Raldafen.SQLite
{
    public class SQLiteException : Exception
    {
        private int m_code;
        private string m_command;
        private string[] errorMsg = null;

        #region Construct
        public SQLiteException() { }

        public SQLiteException(string message)
            : base(message) { errorMsg = new string[] { message }; }

        public SQLiteException(string message, Exception innerException)
            : base(message, innerException) { errorMsg = new string[] { message }; }

        public SQLiteException(string message, int code, string command)
            : base(message)
        {
            m_code = code;
            m_command = command;
            errorMsg = new string[1];
            errorMsg[0] = message;
        }

        /// <summary>
        /// Code stays 0 and Command stays null with this constructor.
        /// </summary>
        public SQLiteException(string[] msgList)
        {
            errorMsg = msgList;
        }

        #endregion

        public int Code { get { return m_code; } }
        public string Command { get { return m_command; } }
        /// <summary>
        /// Joins errorMsg with Environment.NewLine; the parameterless constructor leaves it null,
        /// which gives an empty message.
        /// </summary>
        public override string Message
        {
            get
            {
                String msg = "";
                if (errorMsg != null)
                {
                    for (int i = 0; i < errorMsg.Length; i++)
                    {
                        if (i == 0)
                        {
                            msg = errorMsg[i];
                        }
                        else
                        {
                            msg += Environment.NewLine + errorMsg[i];
                        }
                    }
                }
                return msg;
            }
        }
    }
}
