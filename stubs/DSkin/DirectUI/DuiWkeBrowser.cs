// Part of the stand-in for the DSkin UI library: the web-view element. No browser engine is available,
// so it only keeps its Url; script values read as "".
using System;

namespace DSkin.DirectUI
{
    public class DuiWkeBrowser : DuiBaseControl
    {
        public delegate long jsNativeFunction(IntPtr jsExecState);

        /// <summary>A script argument; always "" here.</summary>
        public class JsValue
        {
            public JsValue(IntPtr jsExecState, int argIndex) { }
            public override string ToString() => "";
        }
    }
}
