// Part of the stand-in for the DSkin UI library: skinned tab control and page (the tab skin settings are kept only).
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.Controls
{
    public class DSkinTabControl : TabControl
    {
        public bool BitmapCache { get; set; }
        public Color[] NormalBackColors { get; set; }
        public Color[] HoverBackColors { get; set; }
        public Color[] SelectedBackColors { get; set; }
        public Image ItemBackgroundImage { get; set; }
        public Image ItemBackgroundImageHover { get; set; }
        public Image ItemBackgroundImageSelected { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public Color UpdownBtnArrowNormalColor { get; set; }
        public Color UpdownBtnArrowPressColor { get; set; }
        public Color UpdownBtnBackColor { get; set; }
        public Color UpdownBtnBorderColor { get; set; }
    }

    public class DSkinTabPage : TabPage
    {
        public Image TabItemImage { get; set; }
    }

    /// <summary>Where a tab's image sits.</summary>
    public enum ePageImagePosition { Left, Top, Right, Bottom }
}
