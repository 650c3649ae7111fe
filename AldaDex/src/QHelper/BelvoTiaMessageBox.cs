/*
 * Shows the program's own modal message box and a picture browser. The Show overloads call one
 * another, each filling in one default: first OK buttons, then an icon, then button captions. The
 * last overload builds an FrmMessageBox, runs it with ShowDialog and returns its DialogResult.
 * ShowPictrues keeps the PictureBrowseForm it opened in a static field, so the next call can close
 * the previous window first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AldaDex.FrmPart;
using AldaDex.QCommond;
using System.Drawing;

using DSkin.Controls;
using DSkin;
namespace AldaDex.QHelper
{
    public class BelvoTiaMessageBox
    {
        /// <summary>
        /// Holds the browse window opened by the latest ShowPictrues call; each call replaces it,
        /// and it stays set after the window is closed.
        /// </summary>
        public static DSkin.Controls.PictureBrowseForm BorwsePictrue = null;

        public static DialogResult Show(string title, string info, Form owner = null)
        {
            // A two-argument call gets only an OK button and no icon, while the buttons-only
            // overload below uses the Information icon.
            return Show(title, info, MessageBoxButtons.OK, MessageBoxIcon.None, owner);
        }
        public static DialogResult Show(string title, string info, MessageBoxButtons buttons, Form owner = null)
        {
            return Show(title, info, buttons, MessageBoxIcon.Information, owner);
        }
        public static DialogResult Show(string title, string info, MessageBoxButtons buttons, MessageBoxIcon icon, Form owner = null)
        {
            string okTxt = "确定";
            string midTxt = "";
            string cancelTxt = "取消";
            // Maps the buttons value to Chinese captions for the left, middle and right buttons.
            // The middle caption stays empty except for the two three-button sets, and any value
            // not listed keeps the OK/Cancel captions.
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    okTxt = "确定";
                    break;
                case MessageBoxButtons.OKCancel:
                    okTxt = "确定";
                    cancelTxt = "取消";
                    break;
                case MessageBoxButtons.RetryCancel:
                    okTxt = "重试";
                    cancelTxt = "取消";
                    break;
                case MessageBoxButtons.YesNo:
                    okTxt = "是";
                    cancelTxt = "否";
                    break;
                case MessageBoxButtons.YesNoCancel:
                    okTxt = "是";
                    midTxt = "否";
                    cancelTxt = "取消";
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    okTxt = "中止";
                    midTxt = "重试";
                    cancelTxt = "忽略";
                    break;
                default:
                    break;
            }
            return Show(title, info, buttons, icon, okTxt, midTxt, cancelTxt, owner);
        }
        public static DialogResult Show(string title, string info, MessageBoxButtons buttons, MessageBoxIcon icon,
            string okTxt, string midTxt, string cancelTxt, Form owner = null)
        {
            // Stays Cancel unless the dialog actually runs; the lambdas below write the dialog
            // result into this captured local.
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.Cancel;
            if (owner == null)
            {
                CommonMethod.EventInvoket(new CommonMethod.Action(() =>
                {
                    result = new FrmMessageBox(title, info, buttons, icon, okTxt, midTxt, cancelTxt).ShowDialog();
                }));

            }
            else
            {
                // Control.Invoke runs the dialog on the owner's thread and blocks until that call
                // finishes, so result is already set when it is returned.
                owner.Invoke(new MethodInvoker(() =>
                {
                    result = new FrmMessageBox(title, info, buttons, icon, okTxt, midTxt, cancelTxt).ShowDialog();
                }));
            }
          
            return result;
        }


        /// <summary>
        /// 调用系统的图片预览控件展示图片
        /// </summary>
        /// <param name="images"></param>
        /// <param name="index"></param>
        public static void ShowPictrues(List<Image> images, int index)
        {
            if (BorwsePictrue != null && !BorwsePictrue.IsDisposed)
            {
                BorwsePictrue.Close();
            }
            // An index past the end is clamped to the last image, so 5 images and index 9 give 4.
            // A negative index passes through unchanged, and an empty list gives -1.
            BorwsePictrue = new PictureBrowseForm(images, index > (images.Count - 1) ? (images.Count - 1) : index);
            BorwsePictrue.Show();
        }
    }
}
