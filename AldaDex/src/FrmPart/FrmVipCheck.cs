/*
 * Shows a dialog of VIP plans from a service and passes the chosen plan's price to the main window
 * for payment. On load, GetVipProduct fills the shared SystemConfigHelper.VilList on a background
 * thread, then calls AddPayItems on the UI thread to build one horizontal column per plan.
 * Clicking a plan column makes it the only checked item and stores its model in BtnPay.Tag, which
 * both payment handlers read. Each payment button passes the price and a payment label to
 * Program.FrmMain.ShowVipOrCode, then closes the dialog.
 */
using DSkin.Controls;
using DSkin.DirectUI;
using AldaDex.Properties;
using AldaDex.QData;
using AldaDex.QTemplate;
using ServiceComponents;
using ServiceComponents.Model;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace AldaDex.FrmPart
{
    public class FrmVipCheck : FBase
    {
        private BelvoTia.IControl.BelvoTiaBaseControl belvoTiaBaseControl1;
        private DSkin.DirectUI.DuiButton BtnPay;
        private DuiButton BtnPayWx;
        /// <summary>
        /// Horizontal list of plan columns. Item 0 is the leading item without a model, and each
        /// later item wraps one entry of VilList.
        /// </summary>
        private DuiListBox VipList;
        private DuiLabel duiLabel1;
        private DuiLabel LblPrice;
        private DuiLabel duiLabel2;
        private System.ComponentModel.IContainer components = null;

        public FrmVipCheck()
        {
            this.InitializeComponent();
            // The chained assignments give the scrollbar's track, thumb states and arrows
            // Color.Transparent.
            this.VipList.InnerScrollBar.ScrollBarHoverColor = (this.VipList.InnerScrollBar.ScrollBarPressColor = (this.VipList.InnerScrollBar.BackColor = (this.VipList.InnerScrollBar.ScrollBarNormalColor = Color.Transparent)));
            this.VipList.InnerScrollBar.ArrowHoverColor = (this.VipList.InnerScrollBar.ArrowPressColor = (this.VipList.InnerScrollBar.ArrowNormalColor = Color.Transparent));
            // Handlers are attached after InitializeComponent because the controls are created
            // there.
            this.VipList.ItemClick += new EventHandler<ItemClickEventArgs>(this.VipList_ItemClick);
            this.BtnPay.MouseClick += new EventHandler<DuiMouseEventArgs>(this.BtnPayZhifubao_Click);
            this.BtnPayWx.MouseClick += new EventHandler<DuiMouseEventArgs>(this.BtnPayWeiXin_Click);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad, when the form's handle exists, which the base.Invoke call in
            // GetVipProduct needs.
            this.GetVipProduct();
        }

        public void GetVipProduct()
        {
            // Runs off the UI thread because the fetch retries until it gets a non-empty plan
            // list. The list is cached in SystemConfigHelper.VilList, so a later call skips the
            // fetch once a list is there.
            new Thread(delegate()
            {
                try
                {
                    ServiceComponents.Product product = new ServiceComponents.Product();
                    // Failed fetches are swallowed and retried every 10 ms. The dialog stays empty
                    // until the service returns at least one plan.
                    while (SystemConfigHelper.VilList == null || SystemConfigHelper.VilList.Count == 0)
                    {
                        try
                        {
                            SystemConfigHelper.VilList = product.GetProduct();
                        }
                        catch
                        {
                        }
                        Thread.Sleep(10);
                    }
                    // Controls may only be touched on the UI thread, so the list is built through
                    // Invoke.
                    base.Invoke(new MethodInvoker(delegate()
                    {
                        this.AddPayItems();
                    }));
                }
                catch
                {
                }
            })
            {
                // A background thread does not keep the process alive if the app exits while still
                // retrying.
                IsBackground = true
            }.Start();
        }

        public void AddPayItems()
        {
            // Clearing first makes a repeat call rebuild the list instead of appending a second
            // set of columns.
            this.VipList.Items.Clear();
            // Height is set before the items are created because each item takes VipList.Height as
            // its own height.
            this.VipList.Height = 300;
            this.VipList.Orientation = Orientation.Horizontal;
            // The leading item has no plan model and acts as a fixed first column. ItemClick
            // ignores clicks on it.
            VipItemSelectedNewTemplate leadingItem = new VipItemSelectedNewTemplate();
            leadingItem.VipItemModel = null;
            leadingItem.Size = new Size(138, this.VipList.Height);
            this.VipList.Items.Add(leadingItem);
            // When reached from GetVipProduct, VilList is non-empty, so at least one plan column
            // follows the leading item.
            for (int i = 0; i < SystemConfigHelper.VilList.Count; i++)
            {
                VipItemSelectedNewTemplate planItem = new VipItemSelectedNewTemplate();
                planItem.VipItemModel = SystemConfigHelper.VilList[i];
                // A plan whose recommend value is "true" (any case) starts selected. If several
                // are, the last one sets the Tag and the price.
                planItem.IsChecked = planItem.recommend.ToLower().Equals("true");
                planItem.Margin = new Padding(0);
                planItem.Size = new Size(138, this.VipList.Height);
                // Only the final plan is marked. For example, with 3 plans only i == 2 gets
                // IsLast.
                planItem.IsLast = (i == SystemConfigHelper.VilList.Count - 1);
                if (planItem.IsChecked)
                {
                    // BtnPay.Tag holds the selected plan for both payment buttons.
                    this.BtnPay.Tag = planItem.VipItemModel;
                    this.LblPrice.Text = planItem.VipItemModel.ProductPrice.ToString();
                }
                this.VipList.Items.Add(planItem);
            }
            // One 138-px column per plan plus the leading item, plus 1 px. For example, 3 plans
            // give 4 * 138 + 1 = 553.
            this.VipList.Width = (SystemConfigHelper.VilList.Count + 1) * 138 + 1;
            // Centers the list horizontally in the content area, keeping its vertical position.
            this.VipList.Location = new Point(this.belvoTiaBaseControl1.Width / 2 - this.VipList.Width / 2, this.VipList.Top);
        }

        private void VipList_ItemClick(object sender, ItemClickEventArgs e)
        {
            VipItemSelectedNewTemplate clickedItem = e.Control as VipItemSelectedNewTemplate;
            // An item with no model is the leading column, so returning here keeps the current
            // selection and price.
            if (clickedItem != null && clickedItem.VipItemModel == null)
            {
                return;
            }
            // Every template item except the clicked one is unchecked, so at most one plan stays
            // checked. Only the clicked item updates Tag and the price label.
            for (int i = 0; i < this.VipList.Items.Count; i++)
            {
                VipItemSelectedNewTemplate item = this.VipList.Items[i] as VipItemSelectedNewTemplate;
                if (item != null)
                {
                    if (e.Control != this.VipList.Items[i])
                    {
                        item.IsChecked = false;
                    }
                    else
                    {
                        item.IsChecked = true;
                        this.BtnPay.Tag = item.VipItemModel;
                        this.LblPrice.Text = item.VipItemModel.ProductPrice.ToString();
                    }
                }
            }
            return;
        }

        private void BtnPayZhifubao_Click(object sender, DuiMouseEventArgs e)
        {
            // BtnPay.Tag is null until a plan is selected, either by recommend at build time or by
            // a click.
            ServiceComponents.Model.Product product = this.BtnPay.Tag as ServiceComponents.Model.Product;
            if (product != null)
            {
                // Closes with Cancel even after handing the price to the main window. With no plan
                // selected, it only closes.
                Program.FrmMain.ShowVipOrCode(product.ProductPrice, "支付宝支付");
            }
            base.CloseForm(DialogResult.Cancel);
        }

        private void BtnPayWeiXin_Click(object sender, DuiMouseEventArgs e)
        {
            ServiceComponents.Model.Product product = this.BtnPay.Tag as ServiceComponents.Model.Product;
            if (product != null)
            {
                // Same flow as the Alipay handler. Only the label passed to ShowVipOrCode differs.
                Program.FrmMain.ShowVipOrCode(product.ProductPrice, "微信支付");
            }
            base.CloseForm(DialogResult.Cancel);
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 760 by 500 client area with a content control docked to fill it. The two
        /// payment buttons sit side by side at y 399. The red price label and its currency suffix
        /// are docked inside the amount label. VipList's vertical orientation and 634 px width set
        /// here are replaced when AddPayItems runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AldaDex.FrmPart.FrmVipCheck));
            this.belvoTiaBaseControl1 = new BelvoTia.IControl.BelvoTiaBaseControl();
            this.BtnPay = new DSkin.DirectUI.DuiButton();
            this.BtnPayWx = new DSkin.DirectUI.DuiButton();
            this.VipList = new DSkin.DirectUI.DuiListBox();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.LblPrice = new DSkin.DirectUI.DuiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.VipList)).BeginInit();
            this.duiLabel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // belvoTiaBaseControl1
            // 
            this.belvoTiaBaseControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.belvoTiaBaseControl1.DUIControls.Add(this.BtnPay);
            this.belvoTiaBaseControl1.DUIControls.Add(this.BtnPayWx);
            this.belvoTiaBaseControl1.DUIControls.Add(this.VipList);
            this.belvoTiaBaseControl1.DUIControls.Add(this.duiLabel1);
            this.belvoTiaBaseControl1.Location = new System.Drawing.Point(4, 49);
            this.belvoTiaBaseControl1.Name = "belvoTiaBaseControl1";
            this.belvoTiaBaseControl1.Size = new System.Drawing.Size(752, 447);
            this.belvoTiaBaseControl1.TabIndex = 0;
            this.belvoTiaBaseControl1.Text = "belvoTiaBaseControl1";
            // 
            // BtnPay
            // 
            this.BtnPay.AdaptImage = false;
            this.BtnPay.BaseColor = System.Drawing.Color.Transparent;
            this.BtnPay.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.BtnPay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnPay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.BtnPay.ForeColor = System.Drawing.Color.Black;
            this.BtnPay.HoverColor = System.Drawing.Color.Empty;
            this.BtnPay.Image = global::AldaDex.Properties.Resources.pay_zhifubao;
            this.BtnPay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPay.ImageOffset = new System.Drawing.Point(10, 0);
            this.BtnPay.IsPureColor = true;
            this.BtnPay.Location = new System.Drawing.Point(231, 399);
            this.BtnPay.Name = "BtnPay";
            this.BtnPay.PressColor = System.Drawing.Color.Empty;
            this.BtnPay.Radius = 0;
            this.BtnPay.Size = new System.Drawing.Size(141, 38);
            this.BtnPay.Text = "支付宝支付";
            this.BtnPay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnPay.TextInnerPadding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            // 
            // BtnPayWx
            // 
            this.BtnPayWx.AdaptImage = false;
            this.BtnPayWx.BaseColor = System.Drawing.Color.Transparent;
            this.BtnPayWx.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.BtnPayWx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnPayWx.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.BtnPayWx.ForeColor = System.Drawing.Color.Black;
            this.BtnPayWx.HoverColor = System.Drawing.Color.Empty;
            this.BtnPayWx.Image = global::AldaDex.Properties.Resources.pay_weixin;
            this.BtnPayWx.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPayWx.ImageOffset = new System.Drawing.Point(10, 0);
            this.BtnPayWx.IsPureColor = true;
            this.BtnPayWx.Location = new System.Drawing.Point(382, 399);
            this.BtnPayWx.Name = "BtnPayWx";
            this.BtnPayWx.PressColor = System.Drawing.Color.Empty;
            this.BtnPayWx.Radius = 0;
            this.BtnPayWx.Size = new System.Drawing.Size(141, 38);
            this.BtnPayWx.Text = "微信支付";
            this.BtnPayWx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtnPayWx.TextInnerPadding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            // 
            // VipList
            // 
            this.VipList.AutoSize = false;
            this.VipList.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.VipList.ItemSize = new System.Drawing.Size(100, 100);
            this.VipList.Location = new System.Drawing.Point(59, 30);
            this.VipList.Name = "VipList";
            this.VipList.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.VipList.RollSize = 20;
            this.VipList.ScrollBarWidth = 12;
            this.VipList.ShowScrollBar = true;
            this.VipList.Size = new System.Drawing.Size(634, 300);
            this.VipList.SmoothScroll = false;
            this.VipList.Ulmul = false;
            // 
            // duiLabel1
            // 
            this.duiLabel1.BackColor = System.Drawing.Color.White;
            this.duiLabel1.Controls.Add(this.LblPrice);
            this.duiLabel1.Controls.Add(this.duiLabel2);
            this.duiLabel1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.duiLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel1.Location = new System.Drawing.Point(310, 348);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(224, 22);
            this.duiLabel1.Text = "支付金额：";
            this.duiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.BackColor = System.Drawing.Color.White;
            this.duiLabel2.DesignModeCanMove = false;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.duiLabel2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.duiLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.duiLabel2.Location = new System.Drawing.Point(84, 0);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(20, 22);
            this.duiLabel2.Text = "元";
            this.duiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPrice
            // 
            this.LblPrice.AutoSize = true;
            this.LblPrice.BackColor = System.Drawing.Color.White;
            this.LblPrice.DesignModeCanMove = false;
            this.LblPrice.DesignModeCanResize = false;
            this.LblPrice.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblPrice.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.LblPrice.ForeColor = System.Drawing.Color.Red;
            this.LblPrice.Location = new System.Drawing.Point(70, 0);
            this.LblPrice.Margin = new System.Windows.Forms.Padding(70, 0, 0, 0);
            this.LblPrice.Name = "LblPrice";
            this.LblPrice.Size = new System.Drawing.Size(14, 22);
            this.LblPrice.Text = "0";
            this.LblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmVipCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.CloseBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmVipCheck.CloseBox.HoverImage")));
            this.CloseBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmVipCheck.CloseBox.NormalImage")));
            this.CloseBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmVipCheck.CloseBox.PressImage")));
            this.CloseBox.Size = new System.Drawing.Size(12, 12);
            this.Controls.Add(this.belvoTiaBaseControl1);
            this.DoubleClickMaximized = false;
            this.IsAccordClose = false;
            this.IsAccordShow = false;
            this.MaxBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmVipCheck.MaxBox.HoverImage")));
            this.MaxBox.NormalBackColor = System.Drawing.Color.White;
            this.MaxBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmVipCheck.MaxBox.NormalImage")));
            this.MaxBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmVipCheck.MaxBox.PressImage")));
            this.MaxBox.Size = new System.Drawing.Size(12, 12);
            this.MaximizeBox = false;
            this.MinBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmVipCheck.MinBox.HoverImage")));
            this.MinBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmVipCheck.MinBox.NormalImage")));
            this.MinBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmVipCheck.MinBox.PressImage")));
            this.MinBox.Size = new System.Drawing.Size(12, 12);
            this.MinimizeBox = false;
            this.Name = "FrmVipCheck";
            this.NormalBox.HoverImage = ((System.Drawing.Image)(resources.GetObject("FrmVipCheck.NormalBox.HoverImage")));
            this.NormalBox.NormalImage = ((System.Drawing.Image)(resources.GetObject("FrmVipCheck.NormalBox.NormalImage")));
            this.NormalBox.PressImage = ((System.Drawing.Image)(resources.GetObject("FrmVipCheck.NormalBox.PressImage")));
            this.NormalBox.Size = new System.Drawing.Size(12, 12);
            this.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Text = "FrmVipCheck";
            ((System.ComponentModel.ISupportInitialize)(this.VipList)).EndInit();
            this.duiLabel1.ResumeLayout();
            this.ResumeLayout(false);

        }
    }
}
