// Part of the stand-in for the DSkin UI library: skinned containers (panel and user control) with borders,
// a nine-slice background image and the OnLayeredPaint hook.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinPanel : Panel
    {
        private bool hideBackImage;

        public DSkinPanel()
        {
            SetStyle(Skin.PaintStyles, true);
            Borders = new DuiBorders(Invalidate);
            DuiBackgroundRender = new DuiBackgroundRender(Invalidate);
        }

        public DuiBorders Borders { get; }
        public DuiBackgroundRender DuiBackgroundRender { get; }
        public Image RightBottom { get; set; }
        /// <summary>Draws BackgroundImage as a nine-slice image cut by SudokuPartitionWidth.</summary>
        public bool SudokuDrawBackImage { get; set; }
        public Padding SudokuPartitionWidth { get; set; }

        public override Image BackgroundImage { get => hideBackImage ? null : base.BackgroundImage; set => base.BackgroundImage = value; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            var img = base.BackgroundImage;
            if (!SudokuDrawBackImage || img == null) { base.OnPaintBackground(e); return; }
            hideBackImage = true;
            try { base.OnPaintBackground(e); }
            finally { hideBackImage = false; }
            Skin.DrawSudoku(e.Graphics, img, ClientRectangle, SudokuPartitionWidth);
        }

        /// <summary>Painting over the panel's background (children paint over it).</summary>
        protected virtual void OnLayeredPaint(PaintEventArgs e) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Skin.PaintRender(e.Graphics, DuiBackgroundRender, ClientRectangle);
            HostPainting.PaintBorders(e.Graphics, Borders, ClientSize);
            OnLayeredPaint(e);
        }
    }

    public class DSkinUserControl : UserControl
    {
        private bool hideBackImage;

        public DSkinUserControl()
        {
            SetStyle(Skin.PaintStyles, true);
            DuiBackgroundRender = new DuiBackgroundRender(Invalidate);
        }

        public DuiBackgroundRender DuiBackgroundRender { get; }
        public bool BitmapCache { get; set; }
        public Image RightBottom { get; set; }
        public bool SudokuDrawBackImage { get; set; }
        public Padding SudokuPartitionWidth { get; set; }

        /// <summary>Calls tick on a UI-thread timer until it returns false.</summary>
        public void DoEffect(Func<bool> tick) => EffectRunner.Start(tick);

        public override Image BackgroundImage { get => hideBackImage ? null : base.BackgroundImage; set => base.BackgroundImage = value; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            var img = base.BackgroundImage;
            if (!SudokuDrawBackImage || img == null) { base.OnPaintBackground(e); return; }
            hideBackImage = true;
            try { base.OnPaintBackground(e); }
            finally { hideBackImage = false; }
            Skin.DrawSudoku(e.Graphics, img, ClientRectangle, SudokuPartitionWidth);
        }

        /// <summary>Painting over the control's background (children paint over it).</summary>
        protected virtual void OnLayeredPaint(PaintEventArgs e) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Skin.PaintRender(e.Graphics, DuiBackgroundRender, ClientRectangle);
            OnLayeredPaint(e);
        }
    }
}
