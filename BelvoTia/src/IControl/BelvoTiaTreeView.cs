/*
 * Extends a tree view so it remembers the last selected node and exposes two node events,
 * double-click and close-button click. Both are raised only through the public OnNodeDoubClick and
 * OnNodeCloseClick methods; nothing in this class calls them. NodeInfo bundles the node, the mouse
 * arguments and a root flag for the close event.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BelvoTia.IControl
{
    public class BelvoTiaTreeView:DSkinTreeView
    {
        private IContainer components = null;

        public BelvoTiaTreeView()
        {
            InitializeComponent();
        }
       /// <summary>
       /// Updated after the base call, so handlers run by the base still see the previous node
       /// here. Afterwards it equals SelectedNode.
       /// </summary>
       public DSkinTreeViewNode OldSelectedNode = null;

        protected override void OnSelectedNodeChanged(EventArgs e)
        {
            base.OnSelectedNodeChanged(e);
            this.OldSelectedNode = this.SelectedNode;
        }

        [Description("节点双击事件"), Category("子项操作")]
        public event EventHandler NodeDoubClick;
        /// <summary>
        /// Passes the given sender and mouse arguments through unchanged; with no subscribers,
        /// nothing happens.
        /// </summary>
        public void OnNodeDoubClick(object sender ,DuiMouseEventArgs e)
        {
            if (NodeDoubClick != null)
            {
                NodeDoubClick.Invoke(sender, e);
            }
        }

        [Description("节点删除按钮事件"), Category("子项操作")]
        public event NodeEvenHandler NodeCloseClick;
        public delegate void NodeEvenHandler(NodeInfo nodeInfo);
        /// <summary>
        /// With no subscribers, the call is ignored.
        /// </summary>
        public void OnNodeCloseClick(NodeInfo nodeInfo)
        {
            if (NodeCloseClick != null)
            {
                NodeCloseClick(nodeInfo);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }

    /// <summary>
    /// Carries the clicked node, the mouse arguments and whether it is a root node; IsRootNode
    /// defaults to false.
    /// </summary>
    public class NodeInfo
    {
        public DSkinTreeViewNode Node;
        public DuiMouseEventArgs Even;
        public bool IsRootNode = false;
    }
}
