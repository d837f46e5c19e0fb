/*
 * Event arguments through which a handler supplies a password or cancels, plus the matching
 * handler delegate.
 */
using System;

namespace Raldafen.PPS.U3.CommraldafenLayer {
    public class PasswordEventArgs : EventArgs {
        private byte[] password = null;
        private bool cancel = false;

        public PasswordEventArgs()
            : base() {
        }

        public byte[] Password {
            get {
                // While Cancel is true this returns null whatever was stored. The stored array is
                // kept, so clearing Cancel makes it readable again.
                if(Cancel) {
                    return null;
                }

                return password;
            }
            set {
                password = value;
            }
        }

        public bool Cancel {
            get {
                return cancel;
            }
            set {
                cancel = value;
            }
        }
    }

    public delegate void PasswordEventHandler(object sender, PasswordEventArgs e);
}
