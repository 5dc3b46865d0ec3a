using System;
using System.Windows;

namespace Evsatra.Frm.AppSale.RcpUpload
{
    /// <summary>
    /// 处方/身份证拍照: the prescription camera is a device this program does not drive, so the
    /// picture is taken from a file: one image for "Rcp", front and back for "IDCard". The chosen
    /// paths go to the caller's action (the second empty for a prescription).
    /// </summary>
    public class RcpPicture : Window
    {
        readonly Action<string, string> action;

        public RcpPicture(string type, Action<string, string> action)
        {
            this.action = action;
            Width = Height = 1;
            WindowStyle = WindowStyle.None;
            ShowInTaskbar = false;
            Loaded += (s, e) =>
            {
                string first = PickImage(type == "IDCard" ? "身份证正面" : "处方图片");
                string second = type == "IDCard" && first != null ? PickImage("身份证反面") : "";
                if (first != null && second != null)
                    this.action(first, second);
                Close();
            };
        }

        static string PickImage(string title)
        {
            var dlg = new Microsoft.Win32.OpenFileDialog { Title = title, Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp" };
            return dlg.ShowDialog() == true ? dlg.FileName : null;
        }
    }
}
