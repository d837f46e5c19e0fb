/*
 * Declares one method through which a caller passes a display string and an item order.
 */
using System;

namespace View.BaseControl
{
    public interface IStepTitle
    {
        void SetTitle(String MenuDisplayStr,String ItemOrder);
		
    }
}
