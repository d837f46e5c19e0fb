/*
 * Wraps a WinForms ErrorProvider that is created on the first added error. Clearing before any
 * error has been added does nothing.
 */
using System.Windows.Forms;
using Raldafen.Controls;

namespace View.BaseControl
{
    class BaseErrorProvider
    {
        private ErrorProvider m_ErrorProvider=null;

        public void ErrorProviderClear()
        {
            if (m_ErrorProvider != null)
                m_ErrorProvider.Clear();
        }
        public void ErrorProviderAddError( Control control , string  value )
        {
            if (m_ErrorProvider == null)
                m_ErrorProvider = new ErrorProvider();
            m_ErrorProvider.SetError(control, value);
        }
    }
}
