// Part of the stand-in for the DSkin UI library: the embedded web views. No browser engine is available, so
// these only keep and show their Url (or the loaded HTML's size), return "" from script calls and never
// raise LoadingFinish or TitleChanged.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinBrowser : Control
    {
        private string url = "";

        public DSkinBrowser() { SetStyle(Skin.PaintStyles, true); BackColor = Color.White; }

        public string Url { get => url; set { url = value ?? ""; Invalidate(); } }
        public string Title => "";
        /// <summary>The object whose [JSFunction] methods page script could call.</summary>
        public object GlobalObject { get; set; }
        public event EventHandler<LoadingFinishEventArgs> LoadingFinish;
        public event EventHandler<NavigationEventArgs> Navigating;
        public event EventHandler TitleChanged;

        public object InvokeJS(string js) => "";

        protected override void OnPaint(PaintEventArgs e)
        {
            DuiLabel.DrawText(e.Graphics, url, Font, Color.Gray, ClientRectangle, ContentAlignment.MiddleCenter, false, default);
            base.OnPaint(e);
        }
    }

    public class DSkinWkeBrowser : Control
    {
        private string shown = "";

        public DSkinWkeBrowser() { SetStyle(Skin.PaintStyles, true); BackColor = Color.White; }

        public void LoadHTML(string html) { shown = string.Format("HTML ({0} chars)", (html ?? "").Length); Invalidate(); }
        /// <summary>Script functions cannot be bound without an engine; the call is accepted and ignored.</summary>
        public void JsBindFun(string name, DuiWkeBrowser.jsNativeFunction fn, int argCount) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            DuiLabel.DrawText(e.Graphics, shown, Font, Color.Gray, ClientRectangle, ContentAlignment.MiddleCenter, false, default);
            base.OnPaint(e);
        }
    }

    /// <summary>Marks a method that page script may call.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class JSFunctionAttribute : Attribute { }

    public class LoadingFinishEventArgs : EventArgs
    {
        public string Url { get; set; }
    }

    public class NavigationEventArgs : EventArgs { }
}
