// Stand-in for Zen.Barcode (BarcodeDrawFactory, Code128BarcodeDraw, CodeQrBarcodeDraw): the
// barcode images are drawn by ZXing.Net.
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace Zen.Barcode
{
    public static class BarcodeDrawFactory
    {
        public static Code128BarcodeDraw Code128WithChecksum
        {
            get { return new Code128BarcodeDraw(); }
        }

        public static CodeQrBarcodeDraw CodeQr
        {
            get { return new CodeQrBarcodeDraw(); }
        }
    }

    public class Code128BarcodeDraw
    {
        /// <summary>A Code 128 image (its check character included) of the given bar height.</summary>
        public Image Draw(string text, int maxBarHeight)
        {
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.CODE_128,
                Options = new EncodingOptions { Height = maxBarHeight, Width = 1, Margin = 0, PureBarcode = true }
            };
            return writer.Write(text);
        }
    }

    public class CodeQrBarcodeDraw
    {
        /// <summary>A QR code image about the given height square.</summary>
        public Image Draw(string text, int maxBarHeight)
        {
            BarcodeWriter writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new EncodingOptions { Height = maxBarHeight, Width = maxBarHeight, Margin = 0 }
            };
            return writer.Write(text);
        }
    }
}
