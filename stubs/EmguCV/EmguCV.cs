// Stand-in for Emgu.CV (OpenCV wrapper): an image matrix on a System.Drawing bitmap, the few CvInvoke calls the face
// windows use (decode, read, resize, rectangle), and a Capture that can only open an image file (no camera here).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;

namespace Emgu.CV.CvEnum
{
    public enum LoadImageType
    {
        Unchanged = -1,
        Grayscale = 0,
        Color = 1,
        AnyDepth = 2,
        AnyColor = 4
    }

    public enum LineType
    {
        Filled = -1,
        FourConnected = 4,
        EightConnected = 8,
        AntiAlias = 16
    }

    public enum Inter
    {
        Nearest = 0,
        Linear = 1,
        Cubic = 2,
        Area = 3,
        Lanczos4 = 4
    }
}

namespace Emgu.CV.Structure
{
    /// <summary>A colour as blue, green, red (OpenCV order).</summary>
    public struct MCvScalar
    {
        public double V0;
        public double V1;
        public double V2;
        public double V3;

        public MCvScalar(double v0, double v1, double v2)
        {
            V0 = v0;
            V1 = v1;
            V2 = v2;
            V3 = 0;
        }

        internal Color ToColor()
        {
            return Color.FromArgb(Clip(V2), Clip(V1), Clip(V0));
        }

        private static int Clip(double v)
        {
            return (int)Math.Max(0, Math.Min(255, v));
        }
    }
}

namespace Emgu.CV
{
    /// <summary>An image held as a 24-bit bitmap; empty until something is decoded or copied into it.</summary>
    public class Mat : IDisposable
    {
        internal Bitmap Image;
        private readonly object sync = new object();

        public Mat()
        {
        }

        /// <summary>A copy of the region <paramref name="roi"/> of <paramref name="mat"/>.</summary>
        public Mat(Mat mat, Rectangle roi)
        {
            lock (mat.sync)
            {
                if (mat.Image == null)
                {
                    throw new ArgumentException("empty Mat");
                }
                // OpenCV's region constructor shares the parent's pixels and rejects a region past
                // the edge; here the region is clipped and copied.
                Rectangle r = Rectangle.Intersect(roi, new Rectangle(0, 0, mat.Image.Width, mat.Image.Height));
                if (r.Width <= 0 || r.Height <= 0)
                {
                    throw new ArgumentException("region outside the image");
                }
                Image = mat.Image.Clone(r, PixelFormat.Format24bppRgb);
            }
        }

        public int Width { get { lock (sync) { return Image == null ? 0 : Image.Width; } } }

        public int Height { get { lock (sync) { return Image == null ? 0 : Image.Height; } } }

        public bool IsEmpty { get { return Image == null; } }

        /// <summary>A copy of the image as a bitmap (null when empty).</summary>
        public Bitmap Bitmap
        {
            get
            {
                lock (sync)
                {
                    return Image == null ? null : new Bitmap(Image);
                }
            }
        }

        internal void Set(Bitmap bmp)
        {
            lock (sync)
            {
                Bitmap old = Image;
                Image = bmp;
                if (old != null && !ReferenceEquals(old, bmp))
                {
                    old.Dispose();
                }
            }
        }

        internal void Draw(Action<Graphics> draw)
        {
            lock (sync)
            {
                if (Image == null)
                {
                    return;
                }
                using (Graphics g = Graphics.FromImage(Image))
                {
                    draw(g);
                }
            }
        }

        public void Dispose()
        {
            Set(null);
        }
    }

    public static class CvInvoke
    {
        public static bool UseOpenCL { get; set; }

        /// <summary>Decodes an encoded image (JPEG, PNG, BMP) into <paramref name="dst"/>.</summary>
        public static void Imdecode(byte[] buf, LoadImageType loadType, Mat dst)
        {
            using (MemoryStream ms = new MemoryStream(buf))
            using (Bitmap src = new Bitmap(ms))
            {
                dst.Set(Convert(src, loadType));
            }
        }

        public static Mat Imread(string fileName, LoadImageType loadType = LoadImageType.Color)
        {
            Mat m = new Mat();
            // A missing or unreadable file throws here, whereas OpenCV's imread returns an empty
            // Mat.
            using (Bitmap src = new Bitmap(fileName))
            {
                m.Set(Convert(src, loadType));
            }
            return m;
        }

        /// <summary>No HighGUI windows here: waits the given milliseconds (at least 1) and reports no key.</summary>
        public static int WaitKey(int delay = 0)
        {
            // With delay 0, OpenCV waits for a key without limit; here it returns after 1 ms.
            Thread.Sleep(Math.Max(1, delay));
            return -1;
        }

        /// <summary>
        /// shift is ignored here; in OpenCV it is the number of fractional bits in the coordinates.
        /// </summary>
        public static void Rectangle(Mat img, Rectangle rect, MCvScalar color, int thickness = 1, LineType lineType = LineType.EightConnected, int shift = 0)
        {
            img.Draw(g =>
            {
                if (thickness < 0)
                {
                    using (SolidBrush b = new SolidBrush(color.ToColor()))
                    {
                        g.FillRectangle(b, rect);
                    }
                    return;
                }
                g.SmoothingMode = lineType == LineType.AntiAlias ? SmoothingMode.AntiAlias : SmoothingMode.None;
                using (Pen p = new Pen(color.ToColor(), thickness))
                {
                    g.DrawRectangle(p, rect);
                }
            });
        }

        /// <summary>Scales <paramref name="src"/> to <paramref name="dsize"/> (or by fx, fy when dsize is empty).</summary>
        public static void Resize(Mat src, Mat dst, Size dsize, double fx = 0, double fy = 0, Inter interpolation = Inter.Linear)
        {
            Bitmap source = src.Bitmap;
            if (source == null)
            {
                throw new ArgumentException("empty Mat");
            }
            using (source)
            {
                if (dsize.Width <= 0 || dsize.Height <= 0)
                {
                    dsize = new Size((int)Math.Round(source.Width * fx), (int)Math.Round(source.Height * fy));
                }
                Bitmap result = new Bitmap(dsize.Width, dsize.Height, PixelFormat.Format24bppRgb);
                using (Graphics g = Graphics.FromImage(result))
                {
                    // Area and Lanczos4 fall back to bilinear here.
                    g.InterpolationMode = interpolation == Inter.Nearest ? InterpolationMode.NearestNeighbor
                        : interpolation == Inter.Cubic ? InterpolationMode.HighQualityBicubic : InterpolationMode.Bilinear;
                    g.DrawImage(source, new Rectangle(0, 0, dsize.Width, dsize.Height));
                }
                dst.Set(result);
            }
        }

        private static Bitmap Convert(Bitmap src, LoadImageType loadType)
        {
            Bitmap result = new Bitmap(src.Width, src.Height, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(src, new Rectangle(0, 0, src.Width, src.Height));
            }
            // Grayscale stays three channels with equal values here, where OpenCV gives one
            // channel.
            if (loadType == LoadImageType.Grayscale)
            {
                for (int y = 0; y < result.Height; y++)
                {
                    for (int x = 0; x < result.Width; x++)
                    {
                        Color c = result.GetPixel(x, y);
                        int l = (int)(0.299 * c.R + 0.587 * c.G + 0.114 * c.B);
                        result.SetPixel(x, y, Color.FromArgb(l, l, l));
                    }
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Video capture. No camera or network stream can be opened here: only a still image file, whose picture is
    /// handed out as the frame about 10 times a second once started; anything else fails as an unopened capture.
    /// </summary>
    public class Capture : IDisposable
    {
        private readonly Bitmap still;
        private Timer timer;

        public event EventHandler ImageGrabbed;

        public Capture(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                throw new NullReferenceException("Unable to create capture from " + fileName);
            }
            using (Bitmap b = new Bitmap(fileName))
            {
                still = new Bitmap(b);
            }
        }

        public void Start()
        {
            if (timer == null)
            {
                timer = new Timer(_ =>
                {
                    EventHandler h = ImageGrabbed;
                    if (h != null)
                    {
                        h(this, EventArgs.Empty);
                    }
                }, null, 0, 100);
            }
        }

        public void Stop()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }

        public bool Retrieve(Mat m, int channel = 0)
        {
            lock (still)
            {
                m.Set(new Bitmap(still));
            }
            return true;
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
