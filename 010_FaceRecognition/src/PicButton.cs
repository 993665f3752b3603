/*
 * A WinForms button that draws an image stretched into its padded area and, when IsSelected is
 * true, a 2-pixel border in BorderColor. Setting MyImage keeps the replaced image until the next
 * paint, which disposes it if it is not the current one.
 */
using FaceRecognition.Model;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FaceRecognition
{
    public class PicButton : Button
    {

        public bool IsSelected { get; set; }


        public FaceData CurrentData { get; set; }

        Color borderColor = Color.Empty;

        [Browsable(true)]
        public Color BorderColor
        {
            get { return this.borderColor; }
            set { this.borderColor = value; }
        }
        Image lastImage = null;
        Image myImage = null;
        [Browsable(true)]
        public Image MyImage
        {
            get { return myImage; }
            set
            {
                // The replaced image is not disposed here; OnPaint disposes it after the next
                // draw.
                lastImage = myImage;
                myImage = value;
            }
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            try
            {
                base.OnPaint(pe);
                if (myImage != null)
                {
                    // The whole source image is stretched to fit the padding. For example, Width
                    // 100 with Padding 5 left and 5 right gives a 90-pixel-wide target.
                    pe.Graphics.DrawImage(myImage, new Rectangle(this.Padding.Left, this.Padding.Top, this.Width - (this.Padding.Left + this.Padding.Right), this.Height - (this.Padding.Top + this.Padding.Bottom)), new Rectangle(0, 0, myImage.Width, myImage.Height), GraphicsUnit.Pixel);

                }
                if (this.IsSelected)
                {
                    using (var p = new Pen(this.borderColor, 2))
                    {
                        pe.Graphics.DrawRectangle(p, new Rectangle(1, 1, this.Width - 2, this.Height - 2));
                    }
                }
            }
            catch
            {

            }
            try
            {
                // The reference check keeps the image from being disposed when the same image was
                // assigned again.
                if (lastImage != null && lastImage != myImage)
                {
                    lastImage.Dispose();
                }
                lastImage = null;
            }
            catch
            {

            }
        }
    }
}
