/*
 * Names which sides of a box get a border, each with a fixed number starting at zero.
 */
namespace FaceRecognition
{
    public enum DrawBorderStyleF
    {
        None = 0,
        All = 1,
        Left = 2,
        Top = 3,
        Right = 4,
        Bottom = 5,
        LeftRight = 6,
        TopBottom = 7,
        BottomRL = 8,
        LeftBottom = 9,
        RightBottom = 10,
        LeftRightBottom = 11,
        TopLeftRight = 12
    }
}
