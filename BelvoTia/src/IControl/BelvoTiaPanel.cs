/*
 * Draws an optional drop shadow as a nine-slice background image around the panel's content. Each
 * setter for IsShadow, BaseColor, ShadowColor and ShadowWidth rebuilds the image through
 * SetBackGroudImage and then invalidates the panel. With the shadow on, the padding equals the
 * shadow width, so child controls stay inside the shadow border. With the shadow off, the padding
 * is zero and there is no image.
 */
using DSkin.Controls;
using BelvoTia.IHelper;
using System.Drawing;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    public class BelvoTiaPanel : DSkinPanel
    {
        private bool _isShadow = false;
        private Color _baseColor = Color.White;
        private Color _shadowColor = Color.FromArgb(200, 0, 0, 0);
        private int _shadowWidth = 8;
        #region ctor
        public BelvoTiaPanel()
        {
            this.SetBackGroudImage();
            // At this point IsShadow is false, so the earlier call only set the partition width
            // and cleared the padding and image.
            this.SudokuDrawBackImage = true;
        }
        #endregion

        public bool IsShadow
        {
            get { return _isShadow; }
            set
            {
                this._isShadow = value;
                this.SetBackGroudImage();
                this.Invalidate();
            }
        }

        public Color BaseColor
        {
            get { return _baseColor; }
            set
            {
                _baseColor = value;
                this.SetBackGroudImage();
                this.Invalidate();
            }
        }
       
       
        public Color ShadowColor
        {
            get { return _shadowColor; }
            set
            {
                _shadowColor = value;
                this.SetBackGroudImage();
                this.Invalidate();
            }
        }


        public int ShadowWidth
        {
            get { return _shadowWidth; }
            set
            {
                _shadowWidth = value;
                this.SetBackGroudImage();
                this.Invalidate();
            }
        }
        
        public void SetBackGroudImage()
        {
            // The slice border is 3 pixels wider than the shadow. For example, ShadowWidth 8 gives
            // an 11-pixel partition, which stops the stretched centre of the image from smearing
            // the shadow. It is set even when the shadow is off.
            this.SudokuPartitionWidth = new Padding(_shadowWidth + 3);
            if (this.IsShadow)
            {
                this.Padding = new Padding(_shadowWidth);
            } else {
                this.Padding = new Padding(0);
            }

            // With no shadow the image is null, and BaseColor and ShadowColor have no visible
            // effect.
            this.BackgroundImage = this.IsShadow ? BitMapHelper.ShadowImage(this.ShadowWidth, 0, this.ShadowColor, this.BaseColor) : null;
        }
       
    }
}
