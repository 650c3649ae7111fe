/*
 * Presets a track bar's look in the constructor: a horizontal 5-pixel main line with separate
 * colours on each side of the thumb, and a round 15×15 thumb. The thumb has distinct normal, hover
 * and press colours. All thumb images and line brushes are cleared, so only these colours are
 * drawn.
 */
using DSkin.Common;
using DSkin.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    public class BelvoTiaTrackBar:DSkinTrackBar
    {
        public BelvoTiaTrackBar()
        {

            this.InnerPadding = 10;
            this.IsEllipsePointButton = true;
            // Location, Size and TabIndex are designer-style defaults that a parent's layout
            // replaces.
            this.Location = new Point(249, 422);
            this.MainLineBorderColor = Color.FromArgb(50, 0, 0, 0);
            this.MainLineBorderWidth = 1;
            // With the brushes null, the MainLineColor values below are the ones drawn.
            this.MainLineBrushDown = null;
            this.MainLineBrushUp = null;
            this.MainLineColorDown = Color.White;
            this.MainLineColorUp = Color.FromArgb(0, 153, 204);
            this.MainLineWidth = 5;
            this.Orientation = Orientation.Horizontal;
            this.PointButtonBorderColor = Color.FromArgb(100, 0, 0, 0);
            this.PointButtonBorderWidth = 1;
            this.PointButtonHoverColor = Color.DodgerBlue;
            this.PointButtonHoverImage = null;
            this.PointButtonNormalColor = Color.FromArgb(0, 153, 204);
            this.PointButtonNormalImage = null;
            this.PointButtonPressColor = Color.DeepSkyBlue;
            this.PointButtonPressImage = null;
            this.PointButtonSize = new Size(15, 15);
            this.Size = new Size(324, 20);
            this.TabIndex = 7;
        }
    }
}
