/*
 * Design-time designer for a tool button: it draws a dotted steel-blue frame over the control and
 * removes its resize handles.
 */
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoTia.IControl.CtlCaptrue
{
    public class ToolButtonDesigner : ControlDesigner
    {
        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            Pen penBorder = new Pen(Color.SteelBlue, 1);
            //Style of the dash
            penBorder.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            // The frame is 21 pixels tall whatever the control's height, and its width follows the
            // paint clip rectangle.
            pe.Graphics.DrawRectangle(penBorder, 0, 0, pe.ClipRectangle.Width - 1, 20);
            penBorder.Dispose();
            base.OnPaintAdornments(pe);
        }

        public override SelectionRules SelectionRules
        {
            get
            {
                // Clearing all sizeable bits still allows moving but stops resizing in the
                // designer.
                return base.SelectionRules & ~SelectionRules.AllSizeable;
            }
        }
    }
}
