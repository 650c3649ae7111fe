/*
 * A grid list control that remembers one selected cell, tints it on click when enabled, and puts a
 * text box cell into edit mode on a second click. Each click records the row and column in public
 * fields before the base click handling runs. GoToRow scrolls by turning a row index into a
 * fraction of the row count. Two cell events are raised by outside code through their public On
 * methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using BelvoTia.ITemplate;

namespace BelvoTia.IControl
{
    public class BelvoTiaGridList : DSkin.Controls.DSkinGridList
    {
        /// <summary>
        /// Last clicked cell; OnItemClick resets its background before it handles a new click, so
        /// at most one cell stays tinted.
        /// </summary>
        [Description("选中的单元")]
        private DSkinGridListCell _selectedCell;
        /// <summary>
        /// RowIndex and CellIndex are updated on every click before base.OnItemClick runs, so
        /// ItemClick subscribers read the current position.
        /// </summary>
        public int RowIndex;
        public int CellIndex;
        private bool _isShowSelectedCellBack = false;
        private Color _selectedCellBackColor = System.Drawing.Color.DodgerBlue;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BelvoTiaGridList()
        {
            InitializeComponent();
        }

        [Description("是否显示选中单元背景")]
        public bool IsShowSelectedCellBack
        {
            get { return _isShowSelectedCellBack; }
            set { _isShowSelectedCellBack = value; }
        }

        [Description("选中单元背景色")]
        public Color SelectedCellBackColor
        {
            get { return _selectedCellBackColor; }
            set { _selectedCellBackColor = value; }
        }

        public DSkin.Controls.DSkinGridListCell SelectedCell
        {
            get { return _selectedCell; }
            set { _selectedCell = value; }
        }

        /// <summary>
        /// A click on a new cell moves the highlight and focus to it. A second click on the same
        /// cell enables and focuses its text box if it is a GridCellTextBoxTemplate, and leaves the
        /// background transparent.
        /// </summary>
        protected override void OnItemClick(DSkin.Controls.DSkinGridListMouseEventArgs e)
        {
            if (SelectedCell != null)
            {
                SelectedCell.CellControl.BackColor = System.Drawing.Color.Transparent;
            }

            var currentCell = e.Item.Cells[e.CellIndex];

            // The same cell clicked twice in a row is the signal to start editing.
            if (SelectedCell == currentCell)
            {
                GridCellTextBoxTemplate textCell = SelectedCell.CellControl as GridCellTextBoxTemplate;
                if (textCell != null)
                {
                    textCell.CellTextBox.Enabled = true;
                    textCell.CellTextBox.Focus();
                    SelectedCell.CellControl.BackColor = System.Drawing.Color.Transparent;
                }
            }
            else
            {
                if (currentCell != null)
                {
                    currentCell.CellControl.BackColor = IsShowSelectedCellBack ? SelectedCellBackColor : Color.Transparent;
                    currentCell.CellControl.Focus();
                }
                
                currentCell.CellControl.BackColor = IsShowSelectedCellBack ? SelectedCellBackColor : Color.Transparent;
                SelectedCell = currentCell;
            }
            
            RowIndex = this.Rows.IndexOf(e.Item);
            CellIndex = e.CellIndex;
            // The base handler is called last so that it sees the updated selection and indices.
            base.OnItemClick(e);
        }

        /// <summary>
        /// Sets the inner list box value to index divided by row count; for example, index 5 of 20
        /// rows gives 0.25. An index equal to or above Rows.Count is ignored.
        /// </summary>
        public void GoToRow(int index)
        {
            if (index < this.Rows.Count)
            {
                this.InnerListBox.Value = (double)index / this.Rows.Count;
            }
        }

        [Description("结束编辑离开时如果有值变化触发，返回行号和列号"), Category("DSkinGridList自定义事件")]
        public event EventHandler<CellEvenArgs> CellEndEdit;
        /// <summary>
        /// Does nothing when there are no subscribers.
        /// </summary>
        public void OnCellEndEdit(CellEvenArgs e)
        {
            if (CellEndEdit != null)
            {
                CellEndEdit(this, e);
            }
        }


        [Description("Cell文本变化时触发，返回行号和列号"), Category("DSkinGridList自定义事件")]
        public event EventHandler<CellEvenArgs> CellValueChanged;
        public void OnCellValueChanged(CellEvenArgs e)
        {
            if (CellValueChanged != null)
            {
                CellValueChanged(this, e);
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }


        
    }

    /// <summary>
    /// Carries the row and column indices for CellEndEdit and CellValueChanged.
    /// </summary>
    public class CellEvenArgs : EventArgs
    {
        public int rowIndex { get; set; }
        public int cellIndex { get; set; }

        public CellEvenArgs()
        {
        }
    }
}
