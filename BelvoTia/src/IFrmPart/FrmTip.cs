/*
 * Builds a tip window that holds one label: it does not take focus when shown, has no system
 * buttons, taskbar entry or icon, and uses manual start position, so the caller sets Location; its
 * size follows the text.
 */
using DSkin.Forms;
using System.Drawing;
using System.Windows.Forms;

namespace IFrmPart
{
    /// <summary>
    /// 提示窗：显示时不取焦点，只显示一段文字。IBootStrapItem 在鼠标移入时把它放在菜单项右侧，移出时关闭。
    /// </summary>
    public class FrmTip : DSkinForm
    {
        public FrmTip(string text)
        {
            this.ActiveFocus = false;
            this.ShowSystemButtons = false;
            this.ShowInTaskbar = false;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.Manual;
            this.BackColor = Color.FromArgb(255, 255, 225);
            this.Text = "";
            var label = new Label { Text = text, AutoSize = true, Font = new Font("微软雅黑", 9F), Location = new Point(6, 4) };
            this.Controls.Add(label);
            // The window is as large as the text plus a small margin.
            this.ClientSize = label.PreferredSize + new Size(12, 8);
        }
    }
}
