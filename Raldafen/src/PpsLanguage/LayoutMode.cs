namespace PpsLanguage
{
    /// <summary>
    /// Direction a language is laid out in. The controls name the two directions in several
    /// spellings; every left name is 0 and every right name is 1.
    /// </summary>
    public enum LayoutMode
    {
        LeftToRight = 0,
        LeftLayout = LeftToRight,
        LayoutBit = LeftToRight,
        Left = LeftToRight,
        LayoutFromLeft = LeftToRight,
        LEFT_TO_RIGHT = LeftToRight,

        RightToLeft = 1,
        RightLayout = RightToLeft,
        LayoutRight = RightToLeft,
        Right = RightToLeft,
        LayoutFromRight = RightToLeft,
        RIGHT_TO_LEFT = RightToLeft,
        RL = RightToLeft,
    }
}
