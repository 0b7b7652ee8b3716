using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.QrCode.Internal;

namespace AlvaTor.QRCode.Codec
{
    /// <summary>
    /// Encodes a text as a QR code image: each module QRCodeScale pixels square, black on white,
    /// no quiet zone. A version of 0 lets the encoder choose the smallest that holds the text.
    /// </summary>
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

        public enum ERROR_CORRECTION { L, M, Q, H }

        public QRCodeEncoder()
        {
            QRCodeEncodeMode = ENCODE_MODE.BYTE;
            QRCodeErrorCorrect = ERROR_CORRECTION.M;
            QRCodeScale = 4;
            QRCodeVersion = 7;
        }

        /// <summary>The encoder picks the mode the text needs; BYTE text is taken as UTF-8.</summary>
        public ENCODE_MODE QRCodeEncodeMode { get; set; }

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; }

        public int QRCodeScale { get; set; }

        public int QRCodeVersion { get; set; }

        public Bitmap Encode(string content)
        {
            var hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
            if (QRCodeVersion > 0)
            {
                hints[EncodeHintType.QR_VERSION] = QRCodeVersion;
            }
            ErrorCorrectionLevel level = QRCodeErrorCorrect == ERROR_CORRECTION.L ? ErrorCorrectionLevel.L
                : QRCodeErrorCorrect == ERROR_CORRECTION.Q ? ErrorCorrectionLevel.Q
                : QRCodeErrorCorrect == ERROR_CORRECTION.H ? ErrorCorrectionLevel.H
                : ErrorCorrectionLevel.M;
            ByteMatrix matrix = Encoder.encode(content, level, hints).Matrix;

            int scale = QRCodeScale > 0 ? QRCodeScale : 1;
            var bmp = new Bitmap(matrix.Width * scale + 1, matrix.Height * scale + 1);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                for (int y = 0; y < matrix.Height; y++)
                {
                    for (int x = 0; x < matrix.Width; x++)
                    {
                        if (matrix[x, y] == 1)
                        {
                            g.FillRectangle(Brushes.Black, x * scale, y * scale, scale, scale);
                        }
                    }
                }
            }
            return bmp;
        }
    }
}
