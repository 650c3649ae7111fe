using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DSkin.DirectUI;
using AldaDex.Properties;

namespace AldaDex.QTemplate
{
	partial class VipItemSelectedNewTemplate
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.LblTitle = new DSkin.DirectUI.DuiLabel();
			this.LblTime = new DSkin.DirectUI.DuiLabel();
			this.LblPcCount = new DSkin.DirectUI.DuiLabel();
			this.LblDocumentCount = new DSkin.DirectUI.DuiLabel();
			this.LblCount = new DSkin.DirectUI.DuiLabel();
			this.LblRgCount = new DSkin.DirectUI.DuiLabel();
			this.PicSelected = new DSkin.DirectUI.DuiPictureBox();
			this.PicTuiJian = new DSkin.DirectUI.DuiPictureBox();
			this.duiPictureBox2 = new DSkin.DirectUI.DuiPictureBox();
			this.LblTitle.SuspendLayout();
			this.LblRgCount.SuspendLayout();
			this.SuspendLayout();
			// 
			// LblTitle
			// 
			this.LblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.LblTitle.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.LblTitle.Borders.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.LblTitle.Controls.Add(this.PicTuiJian);
			this.LblTitle.Controls.Add(this.duiPictureBox2);
			this.LblTitle.DesignModeCanMove = false;
			this.LblTitle.DesignModeCanResize = false;
			this.LblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.LblTitle.Enabled = false;
			this.LblTitle.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.LblTitle.ForeColor = System.Drawing.Color.Black;
			this.LblTitle.Location = new System.Drawing.Point(0, 0);
			this.LblTitle.Name = "LblTitle";
			this.LblTitle.Size = new System.Drawing.Size(138, 50);
			this.LblTitle.Text = "8元VIP";
			this.LblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblTitle.TextInnerPadding = new System.Windows.Forms.Padding(55, 0, 0, 0);
			// 
			// LblTime
			// 
			this.LblTime.BackColor = System.Drawing.Color.White;
			this.LblTime.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.LblTime.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.LblTime.DesignModeCanMove = false;
			this.LblTime.DesignModeCanResize = false;
			this.LblTime.Dock = System.Windows.Forms.DockStyle.Top;
			this.LblTime.Enabled = false;
			this.LblTime.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.LblTime.ForeColor = System.Drawing.Color.Black;
			this.LblTime.Location = new System.Drawing.Point(0, 50);
			this.LblTime.Name = "LblTime";
			this.LblTime.Size = new System.Drawing.Size(138, 50);
			this.LblTime.Text = "7天";
			this.LblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LblPcCount
			// 
			this.LblPcCount.BackColor = System.Drawing.Color.White;
			this.LblPcCount.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.LblPcCount.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.LblPcCount.DesignModeCanMove = false;
			this.LblPcCount.DesignModeCanResize = false;
			this.LblPcCount.Dock = System.Windows.Forms.DockStyle.Top;
			this.LblPcCount.Enabled = false;
			this.LblPcCount.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.LblPcCount.ForeColor = System.Drawing.Color.Black;
			this.LblPcCount.Location = new System.Drawing.Point(0, 100);
			this.LblPcCount.Name = "LblPcCount";
			this.LblPcCount.Size = new System.Drawing.Size(138, 50);
			this.LblPcCount.Text = "1台";
			this.LblPcCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LblDocumentCount
			// 
			this.LblDocumentCount.BackColor = System.Drawing.Color.White;
			this.LblDocumentCount.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.LblDocumentCount.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.LblDocumentCount.DesignModeCanMove = false;
			this.LblDocumentCount.DesignModeCanResize = false;
			this.LblDocumentCount.Dock = System.Windows.Forms.DockStyle.Top;
			this.LblDocumentCount.Enabled = false;
			this.LblDocumentCount.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.LblDocumentCount.ForeColor = System.Drawing.Color.Black;
			this.LblDocumentCount.Location = new System.Drawing.Point(0, 150);
			this.LblDocumentCount.Name = "LblDocumentCount";
			this.LblDocumentCount.Size = new System.Drawing.Size(138, 50);
			this.LblDocumentCount.Text = "无限制";
			this.LblDocumentCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LblCount
			// 
			this.LblCount.BackColor = System.Drawing.Color.White;
			this.LblCount.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.LblCount.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.LblCount.DesignModeCanMove = false;
			this.LblCount.DesignModeCanResize = false;
			this.LblCount.Dock = System.Windows.Forms.DockStyle.Top;
			this.LblCount.Enabled = false;
			this.LblCount.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.LblCount.ForeColor = System.Drawing.Color.Black;
			this.LblCount.Location = new System.Drawing.Point(0, 200);
			this.LblCount.Name = "LblCount";
			this.LblCount.Size = new System.Drawing.Size(138, 50);
			this.LblCount.Text = "无限制";
			this.LblCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LblRgCount
			// 
			this.LblRgCount.BackColor = System.Drawing.Color.White;
			this.LblRgCount.Borders.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.LblRgCount.Borders.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.LblRgCount.Controls.Add(this.PicSelected);
			this.LblRgCount.DesignModeCanMove = false;
			this.LblRgCount.DesignModeCanResize = false;
			this.LblRgCount.Dock = System.Windows.Forms.DockStyle.Top;
			this.LblRgCount.Enabled = false;
			this.LblRgCount.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.LblRgCount.ForeColor = System.Drawing.Color.Black;
			this.LblRgCount.Location = new System.Drawing.Point(0, 250);
			this.LblRgCount.Name = "LblRgCount";
			this.LblRgCount.Size = new System.Drawing.Size(138, 50);
			this.LblRgCount.Text = "5次";
			this.LblRgCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PicSelected
			// 
			this.PicSelected.AutoSize = false;
			this.PicSelected.BackgroundImage = global::AldaDex.Properties.Resources.vip_icon_select_01;
			this.PicSelected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PicSelected.DesignModeCanMove = false;
			this.PicSelected.DesignModeCanResize = false;
			this.PicSelected.Dock = System.Windows.Forms.DockStyle.Right;
			this.PicSelected.Enabled = false;
			this.PicSelected.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.PicSelected.Images = null;
			this.PicSelected.Location = new System.Drawing.Point(113, 25);
			this.PicSelected.Margin = new System.Windows.Forms.Padding(0, 25, 0, 0);
			this.PicSelected.Name = "PicSelected";
			this.PicSelected.Size = new System.Drawing.Size(25, 25);
			this.PicSelected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			// 
			// PicTuiJian
			// 
			this.PicTuiJian.AutoSize = false;
			this.PicTuiJian.BackgroundImage = global::AldaDex.Properties.Resources.vip_icon_tuijian;
			this.PicTuiJian.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.PicTuiJian.DesignModeCanMove = false;
			this.PicTuiJian.DesignModeCanResize = false;
			this.PicTuiJian.Dock = System.Windows.Forms.DockStyle.Top;
			this.PicTuiJian.Enabled = false;
			this.PicTuiJian.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.PicTuiJian.Images = null;
			this.PicTuiJian.Location = new System.Drawing.Point(0, 0);
			this.PicTuiJian.Name = "PicTuiJian";
			this.PicTuiJian.Size = new System.Drawing.Size(138, 38);
			this.PicTuiJian.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			// 
			// duiPictureBox2
			// 
			this.duiPictureBox2.AutoSize = false;
			this.duiPictureBox2.BackgroundImage = global::AldaDex.Properties.Resources.vip_icon_01;
			this.duiPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.duiPictureBox2.Enabled = false;
			this.duiPictureBox2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.duiPictureBox2.Images = null;
			this.duiPictureBox2.Location = new System.Drawing.Point(26, 11);
			this.duiPictureBox2.Name = "duiPictureBox2";
			this.duiPictureBox2.Size = new System.Drawing.Size(27, 22);
			this.duiPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			// 
			// VipItemSelectedNewTemplate
			// 
			this.Controls.Add(this.LblTitle);
			this.Controls.Add(this.LblTime);
			this.Controls.Add(this.LblPcCount);
			this.Controls.Add(this.LblDocumentCount);
			this.Controls.Add(this.LblCount);
			this.Controls.Add(this.LblRgCount);
			this.Size = new System.Drawing.Size(138, 302);
			this.LblTitle.ResumeLayout();
			this.LblRgCount.ResumeLayout();
			this.ResumeLayout();
		}

		#endregion
	}

}
