/*
 * Makes QR code bitmaps from strings and turns bitmaps into WPF images. GetQRCode encodes the
 * string as UTF-8 bytes at scale 2 with error correction M, starting from version 1.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using ThoughtWorks.QRCode.Codec;

namespace Evsatra.Frm.QRCode
{
    public class QRCodeService
    {
        public static Bitmap GetQRCode(string code, int size)
        {
            QRCodeEncoder s_Driver = new QRCodeEncoder();

            //编码方式(注意：BYTE能支持中文，ALPHA_NUMERIC扫描出来的都是数字)
            s_Driver.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;

            //大小(值越大生成的二维码图片像素越高)
            s_Driver.QRCodeScale =  Convert.ToInt32("2");
            
            //版本(编码的字符串太长时逐级提高版本)
            s_Driver.QRCodeVersion = Convert.ToInt32("1");
            
            //误差校正水平
            s_Driver.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;

            //开始编码
            Bitmap ImageBmp;

            // An IndexOutOfRangeException from Encode is taken to mean the data does not fit, so
            // the version grows by one and encoding repeats.
            while (true)
            {
                try
                {
                    ImageBmp = s_Driver.Encode(code, System.Text.Encoding.UTF8);
                }
                catch (System.IndexOutOfRangeException)
                {   
                    // Version 40 is the largest QR version; past it a blank 100 by 100 bitmap is
                    // returned instead of an exception.
                    if (s_Driver.QRCodeVersion >= 40){
                        ImageBmp = new Bitmap(100, 100);
                        break;
                    }else{
                        s_Driver.QRCodeVersion += 1;
                    }
                    

                    continue;
                }
                break;
            }
            
           

            //生成二维码图片
            return ImageBmp;
        }

        /// <summary>
        /// 二维码图片转为WPF图片 (the sale front's receipt shows it in an Image): the bitmap as PNG, loaded at once
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage BitmapToBitmapImage(Bitmap bitmap)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                bitmap.Save(ms, ImageFormat.Png);
                // Rewinds after Save so decoding starts at the PNG header.
                ms.Position = 0;
                System.Windows.Media.Imaging.BitmapImage image = new System.Windows.Media.Imaging.BitmapImage();
                image.BeginInit();
                // OnLoad makes EndInit read all pixels now, because the using block disposes the
                // stream when the method returns.
                image.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
                image.StreamSource = ms;
                image.EndInit();
                return image;
            }
        }
    }

    
}
