// Stand-in for ThoughtWorks.QRCode.Codec.QRCodeEncoder (not served by any registry). The QR code
// itself is made by the served QRCoder package, at the version the caller sets; text too long for
// that version throws IndexOutOfRangeException, as the callers expect when they step the version up.
using System;
using System.Drawing;
using System.Text;
using QRCoder;
using QRCoder.Exceptions;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE
        {
            ALPHA_NUMERIC,
            NUMERIC,
            BYTE
        }

        public enum ERROR_CORRECTION
        {
            L,
            M,
            Q,
            H
        }

        public QRCodeEncoder()
        {
            QRCodeEncodeMode = ENCODE_MODE.BYTE;
            QRCodeErrorCorrect = ERROR_CORRECTION.M;
            QRCodeScale = 4;
            QRCodeVersion = 7;
        }

        public ENCODE_MODE QRCodeEncodeMode { get; set; }

        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; }

        /// <summary>
        /// Pixels per module.
        /// </summary>
        public int QRCodeScale { get; set; }

        /// <summary>
        /// QR version 1 to 40; 0 lets the encoder pick the smallest that fits.
        /// </summary>
        public int QRCodeVersion { get; set; }

        public Bitmap Encode(string content, Encoding encoding)
        {
            QRCodeGenerator.ECCLevel ecc = (QRCodeGenerator.ECCLevel)(int)QRCodeErrorCorrect;
            bool utf8 = QRCodeEncodeMode == ENCODE_MODE.BYTE && encoding is UTF8Encoding;
            QRCodeData data;
            try
            {
                data = new QRCodeGenerator().CreateQrCode(content, ecc, utf8, false, QRCodeGenerator.EciMode.Default, QRCodeVersion > 0 ? QRCodeVersion : -1);
            }
            catch (DataTooLongException ex)
            {
                throw new IndexOutOfRangeException(ex.Message, ex);
            }
            using (QRCoder.QRCode code = new QRCoder.QRCode(data))
            {
                return code.GetGraphic(QRCodeScale > 0 ? QRCodeScale : 1, Color.Black, Color.White, true);
            }
        }
    }
}
