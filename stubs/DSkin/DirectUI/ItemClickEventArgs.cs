// Part of the stand-in for the DSkin UI library: arguments of a list's ItemClick.
using System;

namespace DSkin.DirectUI
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(DuiBaseControl control, int index) { Control = control; Index = index; }
        /// <summary>The clicked item.</summary>
        public DuiBaseControl Control { get; }
        public int Index { get; }
    }
}
