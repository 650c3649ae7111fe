/*
 * Decides after a batch of conversions whether to show the VIP prompt. It also keeps one live
 * instance each of the payment-code form and the VIP plan form, and creates a new one when the old
 * one is gone or disposed.
 */
using System.Windows.Forms;
using AldaDex.FrmPart;
using AldaDex.QCommond;
using AldaDex.QModel;
using Geeky_PdfClass;

namespace AldaDex.QHelper
{
    public class VipManager
    {
        public static FrmVipOrCode FrmVipOrCode;
        public static FrmVipCheck FrmVipCheck;

        /// <summary>
        /// Scans only the visible grid rows, each of which carries a QFileModel in its Tag. For
        /// example, if the rows are Success and Failed and none is Changing, the prompt appears as
        /// long as GetOutPageCount is not -1. A single row still Changing blocks the prompt.
        /// </summary>
        public static void IsVipMessageBox(DSkin.Controls.DSkinGridList GridFileList)
        {
            bool isChangeSuccess = true; bool isSuccess = false;bool isHtmlExis = false;
            for (int i = 0; i < GridFileList.Rows.Count; i++)
            {
                if (!GridFileList.Rows[i].RowControl.Visible) continue;
                var tag = GridFileList.Rows[i].Tag as QFileModel;
                //判断转换状态
                if (tag.ChangedState == ChangedState.Changing)
                {
                    isChangeSuccess = false;
                }
                //判断转换结果
                if (!isSuccess && tag.ChangedResult == ChangedResult.Success)
                {
                    isSuccess = true;
                }
                // Once one HTML file is found, later rows skip the type check.
                if (!isHtmlExis)
                    isHtmlExis = IoHelper.GetFileExisType(tag.Filename) == FileExis.HTML;
            }
            //确定时转换成功
            if (isChangeSuccess && isSuccess)
            {
                if (VipClass.GetOutPageCount() != -1)
                {
                    //推荐开通会员
                    if (isHtmlExis)
                    {
                        CommonMethod.EventInvoket(() =>
                            {
                                FrmVipMessageBox frm = new FrmVipMessageBox(
                                    string.Format("非VIP用户仅支持部分文件1MB大小的文件转换\r\n完整的功能需要开通VIP"));
                                frm.ShowDialog();
                            });

                    }
                    else
                    {
                        CommonMethod.EventInvoket(() =>
                            {
                                FrmVipMessageBox frm = new FrmVipMessageBox();
                                frm.ShowDialog();
                            });
                    }

                }
            }
        }

        public static void ShowVipOrCode(double pay, string payType)
        {
            // Any open payment form is closed with Cancel first. If that leaves it disposed, the
            // next check creates and shows a fresh one; otherwise the same instance is reused.
            if (FrmVipOrCode != null && !FrmVipOrCode.IsDisposed)
            {
                FrmVipOrCode.CloseForm(DialogResult.Cancel);
            }
            if (FrmVipOrCode == null || FrmVipOrCode.IsDisposed)
            {
                FrmVipOrCode = new FrmVipOrCode();
                FrmVipOrCode.Show();
            }
            // payType must match one of two exact strings; any other value leaves the form open
            // without a payment request.
            if (payType == "支付宝支付")
            {
                FrmVipOrCode.GetZhifubaoResoule(VipClass.MyInfo.UserName, pay);
            }
            else if (payType == "微信支付")
            {
                FrmVipOrCode.GetWeiXinResoule(VipClass.MyInfo.UserName, pay);
            }
        }

        public static void ShowVipList()
        {
            // Only one plan form exists at a time; Activate brings an existing one to the front.
            if (FrmVipCheck == null || FrmVipCheck.IsDisposed)
            {
                FrmVipCheck = new FrmVipCheck();
                FrmVipCheck.Show();
            }
            FrmVipCheck.Activate();
        }

    
    }
}
