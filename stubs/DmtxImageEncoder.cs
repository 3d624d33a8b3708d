// Stand-in for DataMatrix.net's encoder: hands the work on to ZXing.Net.
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace DataMatrix.net
{
    public class DmtxImageEncoder
    {
        // draws the text as a DataMatrix code
        public Bitmap EncodeImage(string val)
        {
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.DATA_MATRIX;
            writer.Options = new EncodingOptions { Width = 120, Height = 120, Margin = 2 };
            return writer.Write(val);
        }
    }
}
