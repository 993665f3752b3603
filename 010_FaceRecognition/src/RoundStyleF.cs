using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FaceRecognition
{
    /// <summary>
    /// Chooses which corners are rounded; None comes first, so the default value means square
    /// corners.
    /// </summary>
    public enum RoundStyleF
    {
        None,

        All,       //全圆角

        Left,      //左圆角

        Right,     //右圆角

        Top,       //上边圆角

        Bottom,    //下边圆角

        TopLeft,   //左上圆角

        TopRight,  //右上圆角

        BottomRight,//右下角

        BottomLeft,  //左下角

        BottomLeftOrTopRight        //左下 右上圆角
    }
}
