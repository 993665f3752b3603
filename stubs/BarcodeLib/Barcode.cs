// Stand-in for BarcodeLib.Barcode (third-party barcode library): the members the price-tag program calls, drawn by ZXing.Net.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using ZXing;
using ZXing.Common;

namespace BarcodeLib
{
    /// <summary>Barcode symbologies this stand-in can draw.</summary>
    public enum TYPE
    {
        UNSPECIFIED, UPCA, UPCE, EAN13, EAN8, Interleaved2of5, CODE39, Codabar, CODE93,
        CODE128, CODE128A, CODE128B, CODE128C, ITF14, MSI_Mod10
    }

    public class Barcode
    {
        /// <summary>Draw the human-readable text under the bars.</summary>
        public bool IncludeLabel { get; set; }

        public ImageFormat ImageFormat { get; set; } = ImageFormat.Jpeg;

        public Image Encode(TYPE type, string data, int width, int height)
        {
            if (string.IsNullOrEmpty(data)) throw new ArgumentException("Input data not allowed to be blank.");
            var writer = new BarcodeWriter
            {
                Format = ToFormat(type),
                Options = new EncodingOptions
                {
                    Width = Math.Max(width, 1),
                    Height = Math.Max(height, 1),
                    Margin = 0,
                    PureBarcode = !IncludeLabel
                }
            };
            return writer.Write(data);
        }

        private static BarcodeFormat ToFormat(TYPE type)
        {
            switch (type)
            {
                case TYPE.UPCA: return BarcodeFormat.UPC_A;
                case TYPE.UPCE: return BarcodeFormat.UPC_E;
                case TYPE.EAN13: return BarcodeFormat.EAN_13;
                case TYPE.EAN8: return BarcodeFormat.EAN_8;
                case TYPE.Interleaved2of5:
                case TYPE.ITF14: return BarcodeFormat.ITF;
                case TYPE.CODE39: return BarcodeFormat.CODE_39;
                case TYPE.Codabar: return BarcodeFormat.CODABAR;
                case TYPE.CODE93: return BarcodeFormat.CODE_93;
                case TYPE.MSI_Mod10: return BarcodeFormat.MSI;
                // The A, B and C variants all map to plain CODE_128 here, so the character subset
                // is not forced the way BarcodeLib forces it.
                case TYPE.CODE128:
                case TYPE.CODE128A:
                case TYPE.CODE128B:
                case TYPE.CODE128C: return BarcodeFormat.CODE_128;
                default: throw new NotSupportedException("Unsupported barcode type: " + type);
            }
        }
    }
}
