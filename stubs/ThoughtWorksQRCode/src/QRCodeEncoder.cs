// Stand-in for ThoughtWorks.QRCode's QRCodeEncoder: the symbol is built by QRCoder and drawn here as a Bitmap.
using System;
using System.Drawing;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

        public enum ERROR_CORRECTION { L, M, Q, H }

        public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;

        /// <summary>Pixels per module.</summary>
        public int QRCodeScale { get; set; } = 4;

        /// <summary>Symbol version 1-40; 0 picks the smallest version that holds the text.</summary>
        public int QRCodeVersion { get; set; } = 7;

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;

        public Bitmap Encode(string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                throw new ArgumentException("content is empty", "content");
            }
            QRCodeGenerator.ECCLevel ecc = QRCodeErrorCorrect == ERROR_CORRECTION.L ? QRCodeGenerator.ECCLevel.L
                : QRCodeErrorCorrect == ERROR_CORRECTION.Q ? QRCodeGenerator.ECCLevel.Q
                : QRCodeErrorCorrect == ERROR_CORRECTION.H ? QRCodeGenerator.ECCLevel.H
                : QRCodeGenerator.ECCLevel.M;
            int version = QRCodeVersion > 0 ? QRCodeVersion : -1;
            // Only BYTE is honoured. Any other mode lets QRCoder pick the mode from the text,
            // whereas ThoughtWorks.QRCode encodes in the mode that was set.
            bool utf8 = QRCodeEncodeMode == ENCODE_MODE.BYTE;
            int scale = Math.Max(1, QRCodeScale);
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(content, ecc, utf8, false, QRCodeGenerator.EciMode.Default, version))
            {
                int size = data.ModuleMatrix.Count;
                Bitmap image = new Bitmap(size * scale, size * scale);
                using (Graphics g = Graphics.FromImage(image))
                using (SolidBrush fore = new SolidBrush(Color.Black))
                {
                    g.Clear(Color.White);
                    for (int y = 0; y < size; y++)
                    {
                        for (int x = 0; x < size; x++)
                        {
                            if (data.ModuleMatrix[y][x])
                            {
                                g.FillRectangle(fore, x * scale, y * scale, scale, scale);
                            }
                        }
                    }
                }
                return image;
            }
        }
    }
}
