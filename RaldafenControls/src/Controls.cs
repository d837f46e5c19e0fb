/*
 * Layout contracts: self-positioning controls, and containers that arrange their children.
 */
namespace Raldafen.Controls
{
    public interface IControlLayout 
    {
        void LeftLayout();
        void RightLayout();
        void LayoutMySelf();
    }

    public interface IContainerLayout 
    {
        void LayoutChild();
    }
}
