using System;

namespace TpvControls
{
    [Flags]
    public enum Corners
    {
        TopLeft = 1,
        TopRight = 2,
        BottomLeft = 4,
        BottomRight = 8,
        All = TopLeft | TopRight | BottomLeft | BottomRight,
        // The designers name the same corners under these names too.
        UpperLeft = TopLeft, Top_Left = TopLeft, TopLeftCorner = TopLeft,
        UpperRight = TopRight, Top_Right = TopRight, TopRightCorner = TopRight, TGadgetTopRight = TopRight,
        LowerLeft = BottomLeft, Bottom_Left = BottomLeft, BottomLeftCorner = BottomLeft,
        LowerRight = BottomRight, Bottom_Right = BottomRight, BottomRightCorner = BottomRight,
        AllRounded = All
    }
}
