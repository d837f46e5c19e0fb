/*
 * Declares an empty public class with only a parameterless constructor.
 */
using Raldafen.Controls;

namespace View.BaseControl
{
    public class ControlDefine
    {
        public ControlDefine()
        {
        }
    }
}
