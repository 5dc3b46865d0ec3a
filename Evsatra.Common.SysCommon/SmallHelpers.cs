/*
 * Turns a string into a QR-code bitmap and saves the chosen printer name to the application
 * configuration through ConfigContent; ComBoBoxType holds one drop-down operation code.
 */
using System.Drawing;
using System.Text;
using ThoughtWorks.QRCode.Codec;

namespace Evsatra.Common.SysCommon
{
    //二维码
    public class QRcode
    {
        public static Bitmap CreateQRcode(string content)
        {
            QRCodeEncoder encoder = new QRCodeEncoder();
            // Byte mode over UTF-8 lets any text, Chinese included, be encoded, and scale 4 draws
            // each module four pixels wide.
            encoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
            encoder.QRCodeScale = 4;
            return encoder.Encode(content, Encoding.UTF8);
        }
    }

    //程序配置: the till's printer, kept in appSettings "PrintName" (GlobalSale reads it back)
    public class AppConfigControl
    {
        public static bool SetAppPrint(string printName)
        {
            return ConfigContent.UpdateConfig(null, "PrintName", printName);
        }
    }

    //下拉的操作类型
    public enum ComBoBoxType
    {
        UPDATE = 1
    }
}
