using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CydaRo.Win.Solvenix.UIService.UserControls {


	public partial class TileLeftMenuControl : XtraUserControl {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		DevExpress.XtraEditors.TileControl tileControl1;
		DevExpress.XtraEditors.TileGroup gpMain;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TileLeftMenuControl));
			DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
			DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
			this.tileControl1 = new DevExpress.XtraEditors.TileControl();
			this.gpMain = new DevExpress.XtraEditors.TileGroup();
			this.itemData = new DevExpress.XtraEditors.TileItem();
			this.itemExponent = new DevExpress.XtraEditors.TileItem();
			this.itemNews = new DevExpress.XtraEditors.TileItem();
			this.itemDatum = new DevExpress.XtraEditors.TileItem();
			this.tileControl2 = new DevExpress.XtraEditors.TileControl();
			this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
			this.itemDisc = new DevExpress.XtraEditors.TileItem();
			this.itemPhone = new DevExpress.XtraEditors.TileItem();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// tileControl1
			// 
			this.tileControl1.AllowDisabledStateIndication = false;
			this.tileControl1.AllowDrag = false;
			this.tileControl1.AllowDragTilesBetweenGroups = false;
			this.tileControl1.AllowItemHover = true;
			tileControl1.AppearanceItem.Hovered.Font = new System.Drawing.Font("微软雅黑", 12F);
			tileControl1.AppearanceItem.Hovered.Options.UseFont = true;
			tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.Color.SteelBlue;
			tileControl1.AppearanceItem.Normal.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
			tileControl1.AppearanceItem.Normal.Options.UseFont = true;
			tileControl1.AppearanceItem.Pressed.Font = new System.Drawing.Font("微软雅黑", 12F);
			tileControl1.AppearanceItem.Pressed.Options.UseFont = true;
			tileControl1.AppearanceItem.Selected.Font = new System.Drawing.Font("微软雅黑", 12F);
			tileControl1.AppearanceItem.Selected.Options.UseFont = true;
			this.tileControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tileControl1.DragSize = new System.Drawing.Size(0, 0);
			this.tileControl1.Groups.Add(this.gpMain);
			this.tileControl1.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.tileControl1.IndentBetweenGroups = 20;
			this.tileControl1.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
			this.tileControl1.ItemPadding = new System.Windows.Forms.Padding(15, 8, 12, 8);
			this.tileControl1.ItemSize = 72;
			this.tileControl1.Location = new System.Drawing.Point(0, 0);
			this.tileControl1.MaxId = 14;
			this.tileControl1.Name = "tileControl1";
			this.tileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tileControl1.Padding = new System.Windows.Forms.Padding(12);
			this.tileControl1.Size = new System.Drawing.Size(170, 333);
			this.tileControl1.TabIndex = 13;
			this.tileControl1.Text = "tileControl1";
			// 
			// gpMain
			// 
			this.gpMain.Items.Add(this.itemData);
			this.gpMain.Items.Add(this.itemExponent);
			this.gpMain.Items.Add(this.itemNews);
			this.gpMain.Items.Add(this.itemDatum);
			this.gpMain.Name = "gpMain";
			// 
			// itemData
			// 
			this.itemData.AppearanceItem.Normal.BackColor = System.Drawing.Color.MediumVioletRed;
			this.itemData.AppearanceItem.Normal.Options.UseBackColor = true;
			tileItemElement7.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement7.Image")));
			tileItemElement7.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileItemElement7.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
			tileItemElement7.Text = "数据\r\nData";
			tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			this.itemData.Elements.Add(tileItemElement7);
			this.itemData.FrameAnimationInterval = 300;
			this.itemData.Id = 0;
			this.itemData.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
			this.itemData.Name = "itemData";
			this.itemData.Tag = "WelcomeData";
			this.itemData.ItemPress += new DevExpress.XtraEditors.TileItemClickEventHandler(this.OnTileItemClick);
			// 
			// itemExponent
			// 
			tileItemElement8.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement8.Image")));
			tileItemElement8.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileItemElement8.Text = "指数\r\nIndex";
			tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			this.itemExponent.Elements.Add(tileItemElement8);
			this.itemExponent.FrameAnimationInterval = 300;
			this.itemExponent.Id = 3;
			this.itemExponent.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
			this.itemExponent.Name = "itemExponent";
			this.itemExponent.Tag = "WelcomeExponent";
			this.itemExponent.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.OnTileItemClick);
			this.itemExponent.ItemPress += new DevExpress.XtraEditors.TileItemClickEventHandler(this.OnTileItemClick);
			// 
			// itemNews
			// 
			tileItemElement9.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement9.Image")));
			tileItemElement9.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileItemElement9.Text = "新闻\r\nNews";
			tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			this.itemNews.Elements.Add(tileItemElement9);
			this.itemNews.FrameAnimationInterval = 300;
			this.itemNews.Id = 4;
			this.itemNews.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
			this.itemNews.Name = "itemNews";
			this.itemNews.Tag = "WelcomeNews";
			this.itemNews.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.OnTileItemClick);
			this.itemNews.ItemPress += new DevExpress.XtraEditors.TileItemClickEventHandler(this.OnTileItemClick);
			// 
			// itemDatum
			// 
			tileItemElement10.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement10.Image")));
			tileItemElement10.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileItemElement10.Text = "资料文库\r\nDocument";
			tileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
			this.itemDatum.Elements.Add(tileItemElement10);
			this.itemDatum.FrameAnimationInterval = 300;
			this.itemDatum.Id = 10;
			this.itemDatum.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
			this.itemDatum.Name = "itemDatum";
			this.itemDatum.Tag = "WelcomeDatum";
			this.itemDatum.Visible = false;
			this.itemDatum.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.OnTileItemClick);
			this.itemDatum.ItemPress += new DevExpress.XtraEditors.TileItemClickEventHandler(this.OnTileItemClick);
			// 
			// tileControl2
			// 
			this.tileControl2.AllowDisabledStateIndication = false;
			this.tileControl2.AllowDrag = false;
			this.tileControl2.AllowDragTilesBetweenGroups = false;
			this.tileControl2.AllowItemHover = true;
			tileControl2.AppearanceItem.Hovered.Font = new System.Drawing.Font("微软雅黑", 12F);
			tileControl2.AppearanceItem.Hovered.Options.UseFont = true;
			tileControl2.AppearanceItem.Normal.BackColor = System.Drawing.Color.CadetBlue;
			tileControl2.AppearanceItem.Normal.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			tileControl2.AppearanceItem.Normal.Options.UseBackColor = true;
			tileControl2.AppearanceItem.Normal.Options.UseFont = true;
			tileControl2.AppearanceItem.Pressed.Font = new System.Drawing.Font("微软雅黑", 12F);
			tileControl2.AppearanceItem.Pressed.Options.UseFont = true;
			tileControl2.AppearanceItem.Selected.Font = new System.Drawing.Font("微软雅黑", 12F);
			tileControl2.AppearanceItem.Selected.Options.UseFont = true;
			this.tileControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tileControl2.DragSize = new System.Drawing.Size(0, 0);
			this.tileControl2.Groups.Add(this.tileGroup2);
			this.tileControl2.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.tileControl2.IndentBetweenGroups = 20;
			this.tileControl2.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
			this.tileControl2.ItemPadding = new System.Windows.Forms.Padding(15, 8, 12, 8);
			this.tileControl2.ItemSize = 72;
			this.tileControl2.Location = new System.Drawing.Point(0, 679);
			this.tileControl2.MaxId = 14;
			this.tileControl2.Name = "tileControl2";
			this.tileControl2.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tileControl2.Padding = new System.Windows.Forms.Padding(12);
			this.tileControl2.Size = new System.Drawing.Size(170, 184);
			this.tileControl2.TabIndex = 14;
			this.tileControl2.Text = "tileControl2";
			this.tileControl2.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Bottom;
			// 
			// tileGroup2
			// 
			this.tileGroup2.Items.Add(this.itemDisc);
			this.tileGroup2.Items.Add(this.itemPhone);
			this.tileGroup2.Name = "tileGroup2";
			// 
			// itemDisc
			// 
			tileItemElement11.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement11.Image")));
			tileItemElement11.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileItemElement11.Text = "免责声明\r\nDisclaimer";
			tileItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
			this.itemDisc.Elements.Add(tileItemElement11);
			this.itemDisc.FrameAnimationInterval = 1000;
			this.itemDisc.Id = 11;
			this.itemDisc.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
			this.itemDisc.Name = "itemDisc";
			this.itemDisc.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.itemDisc_ItemClick);
			// 
			// itemPhone
			// 
			this.itemPhone.AllowAnimation = false;
			this.itemPhone.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.itemPhone.AllowSelectAnimation = false;
			this.itemPhone.AppearanceItem.Hovered.BackColor = System.Drawing.Color.Transparent;
			this.itemPhone.AppearanceItem.Hovered.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
			this.itemPhone.AppearanceItem.Hovered.Options.UseBackColor = true;
			this.itemPhone.AppearanceItem.Hovered.Options.UseFont = true;
			this.itemPhone.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
			this.itemPhone.AppearanceItem.Normal.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.itemPhone.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
			this.itemPhone.AppearanceItem.Normal.Options.UseBackColor = true;
			this.itemPhone.AppearanceItem.Normal.Options.UseFont = true;
			this.itemPhone.AppearanceItem.Normal.Options.UseForeColor = true;
			this.itemPhone.AppearanceItem.Pressed.BackColor = System.Drawing.Color.Transparent;
			this.itemPhone.AppearanceItem.Pressed.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
			this.itemPhone.AppearanceItem.Pressed.Options.UseBackColor = true;
			this.itemPhone.AppearanceItem.Pressed.Options.UseFont = true;
			this.itemPhone.AppearanceItem.Selected.BackColor = System.Drawing.Color.Transparent;
			this.itemPhone.AppearanceItem.Selected.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
			this.itemPhone.AppearanceItem.Selected.Options.UseBackColor = true;
			this.itemPhone.AppearanceItem.Selected.Options.UseFont = true;
			tileItemElement12.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement12.Image")));
			tileItemElement12.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
			tileItemElement12.Text = "010-00000001\r\n010-00000002";
			tileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
			this.itemPhone.Elements.Add(tileItemElement12);
			this.itemPhone.Enabled = false;
			this.itemPhone.Id = 13;
			this.itemPhone.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
			this.itemPhone.Name = "itemPhone";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 511);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(170, 168);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 15;
			this.pictureBox1.TabStop = false;
			// 
			// TileLeftMenuControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.tileControl2);
			this.Controls.Add(this.tileControl1);
			this.Name = "TileLeftMenuControl";
			this.Size = new System.Drawing.Size(170, 863);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private DevExpress.XtraEditors.TileItem itemData;
		private DevExpress.XtraEditors.TileItem itemExponent;
		private DevExpress.XtraEditors.TileItem itemNews;
		private DevExpress.XtraEditors.TileItem itemDatum;
		private DevExpress.XtraEditors.TileControl tileControl2;
		private DevExpress.XtraEditors.TileGroup tileGroup2;
		private DevExpress.XtraEditors.TileItem itemDisc;
		private DevExpress.XtraEditors.TileItem itemPhone;
	  private PictureBox pictureBox1;
	}
}
