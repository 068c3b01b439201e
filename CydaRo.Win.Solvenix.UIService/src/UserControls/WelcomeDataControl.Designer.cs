namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    partial class WelcomeDataControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelcomeDataControl));
            this.lbMacro = new DevExpress.XtraEditors.LabelControl();
            this.lbTrade = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.itemLabel3 = new ItemLabel();
            this.itemLabel1 = new ItemLabel();
            this.itemLabel20 = new ItemLabel();
            this.itemLabel22 = new ItemLabel();
            this.itemLabel24 = new ItemLabel();
            this.itemLabel5 = new ItemLabel();
            this.itemLabel7 = new ItemLabel();
            this.itemLabel9 = new ItemLabel();
            this.itemLabel11 = new ItemLabel();
            this.itemLabel2 = new ItemLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.itemLabel16 = new ItemLabel();
            this.itemLabel18 = new ItemLabel();
            this.itemLabel26 = new ItemLabel();
            this.itemLabel28 = new ItemLabel();
            this.itemLabel30 = new ItemLabel();
            this.itemLabel32 = new ItemLabel();
            this.itemLabel34 = new ItemLabel();
            this.itemLabel36 = new ItemLabel();
            this.itemLabel4 = new ItemLabel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.itemLabel6 = new ItemLabel();
            this.itemLabel8 = new ItemLabel();
            this.itemLabel10 = new ItemLabel();
            this.itemLabel12 = new ItemLabel();
            this.itemLabel14 = new ItemLabel();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbMacro
            // 
            this.lbMacro.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbMacro.Location = new System.Drawing.Point(102, 21);
            this.lbMacro.Name = "lbMacro";
            this.lbMacro.Size = new System.Drawing.Size(64, 21);
            this.lbMacro.TabIndex = 8;
            this.lbMacro.Text = "宏观经济";
            // 
            // lbTrade
            // 
            this.lbTrade.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbTrade.Location = new System.Drawing.Point(102, 124);
            this.lbTrade.Name = "lbTrade";
            this.lbTrade.Size = new System.Drawing.Size(64, 21);
            this.lbTrade.TabIndex = 11;
            this.lbTrade.Text = "行业数据";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.itemLabel14);
            this.flowLayoutPanel1.Controls.Add(this.itemLabel3);
            this.flowLayoutPanel1.Controls.Add(this.itemLabel1);
            this.flowLayoutPanel1.Controls.Add(this.itemLabel20);
            this.flowLayoutPanel1.Controls.Add(this.itemLabel22);
            this.flowLayoutPanel1.Controls.Add(this.itemLabel24);
            this.flowLayoutPanel1.Controls.Add(this.itemLabel5);
            this.flowLayoutPanel1.Controls.Add(this.itemLabel7);
            this.flowLayoutPanel1.Controls.Add(this.itemLabel9);
            this.flowLayoutPanel1.Controls.Add(this.itemLabel11);
            this.flowLayoutPanel1.Controls.Add(this.itemLabel2);
            this.flowLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(117, 337);
            this.flowLayoutPanel1.TabIndex = 13;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // itemLabel3
            // 
            this.itemLabel3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel3.Appearance.Image")));
            this.itemLabel3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel3.Caption = "钢铁";
            this.itemLabel3.Command = EnumCommand.Data;
            this.itemLabel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel3.Key = "001";
            this.itemLabel3.Location = new System.Drawing.Point(3, 37);
            this.itemLabel3.Name = "itemLabel3";
            this.itemLabel3.Size = new System.Drawing.Size(123, 28);
            this.itemLabel3.TabIndex = 14;
            this.itemLabel3.Text = "钢铁";
            // 
            // itemLabel1
            // 
            this.itemLabel1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel1.Appearance.Image")));
            this.itemLabel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel1.Caption = "碳钢";
            this.itemLabel1.Command = EnumCommand.Data;
            this.itemLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel1.Key = "001001";
            this.itemLabel1.Location = new System.Drawing.Point(3, 71);
            this.itemLabel1.Name = "itemLabel1";
            this.itemLabel1.Size = new System.Drawing.Size(123, 28);
            this.itemLabel1.TabIndex = 15;
            this.itemLabel1.Text = "碳钢\r\n";
            // 
            // itemLabel20
            // 
            this.itemLabel20.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel20.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel20.Appearance.Image")));
            this.itemLabel20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel20.Caption = "不锈";
            this.itemLabel20.Command = EnumCommand.Data;
            this.itemLabel20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel20.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel20.Key = "001004";
            this.itemLabel20.Location = new System.Drawing.Point(3, 105);
            this.itemLabel20.Name = "itemLabel20";
            this.itemLabel20.Size = new System.Drawing.Size(123, 28);
            this.itemLabel20.TabIndex = 17;
            this.itemLabel20.Text = "不锈";
            // 
            // itemLabel22
            // 
            this.itemLabel22.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel22.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel22.Appearance.Image")));
            this.itemLabel22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel22.Caption = "特钢";
            this.itemLabel22.Command = EnumCommand.Data;
            this.itemLabel22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel22.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel22.Key = "001010";
            this.itemLabel22.Location = new System.Drawing.Point(3, 139);
            this.itemLabel22.Name = "itemLabel22";
            this.itemLabel22.Size = new System.Drawing.Size(123, 28);
            this.itemLabel22.TabIndex = 19;
            this.itemLabel22.Text = "特钢\r\n";
            this.itemLabel22.Visible = false;
            // 
            // itemLabel24
            // 
            this.itemLabel24.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel24.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel24.Appearance.Image")));
            this.itemLabel24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel24.Caption = "原料";
            this.itemLabel24.Command = EnumCommand.Data;
            this.itemLabel24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel24.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel24.Location = new System.Drawing.Point(3, 173);
            this.itemLabel24.Name = "itemLabel24";
            this.itemLabel24.Size = new System.Drawing.Size(123, 28);
            this.itemLabel24.TabIndex = 21;
            this.itemLabel24.Text = "原料\r\n";
            // 
            // itemLabel5
            // 
            this.itemLabel5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel5.Appearance.Image")));
            this.itemLabel5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel5.Caption = "矿石";
            this.itemLabel5.Command = EnumCommand.Data;
            this.itemLabel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel5.Key = "001005";
            this.itemLabel5.Location = new System.Drawing.Point(3, 207);
            this.itemLabel5.Name = "itemLabel5";
            this.itemLabel5.Size = new System.Drawing.Size(123, 28);
            this.itemLabel5.TabIndex = 23;
            this.itemLabel5.Text = "矿石\r\n";
            // 
            // itemLabel7
            // 
            this.itemLabel7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel7.Appearance.Image")));
            this.itemLabel7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel7.Caption = "焦炭";
            this.itemLabel7.Command = EnumCommand.Data;
            this.itemLabel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel7.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel7.Key = "001006";
            this.itemLabel7.Location = new System.Drawing.Point(3, 241);
            this.itemLabel7.Name = "itemLabel7";
            this.itemLabel7.Size = new System.Drawing.Size(123, 28);
            this.itemLabel7.TabIndex = 25;
            this.itemLabel7.Text = "焦炭\r\n";
            // 
            // itemLabel9
            // 
            this.itemLabel9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel9.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel9.Appearance.Image")));
            this.itemLabel9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel9.Caption = "焦煤";
            this.itemLabel9.Command = EnumCommand.Data;
            this.itemLabel9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel9.Key = "001007001002";
            this.itemLabel9.Location = new System.Drawing.Point(3, 275);
            this.itemLabel9.Name = "itemLabel9";
            this.itemLabel9.Size = new System.Drawing.Size(123, 28);
            this.itemLabel9.TabIndex = 27;
            this.itemLabel9.Text = "焦煤\r\n";
            // 
            // itemLabel11
            // 
            this.itemLabel11.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel11.Appearance.Image")));
            this.itemLabel11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel11.Caption = "废钢";
            this.itemLabel11.Command = EnumCommand.Data;
            this.itemLabel11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel11.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel11.Key = "001008";
            this.itemLabel11.Location = new System.Drawing.Point(3, 309);
            this.itemLabel11.Name = "itemLabel11";
            this.itemLabel11.Size = new System.Drawing.Size(123, 28);
            this.itemLabel11.TabIndex = 29;
            this.itemLabel11.Text = "废钢\r\n";
            // 
            // itemLabel2
            // 
            this.itemLabel2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel2.Appearance.Image")));
            this.itemLabel2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel2.Caption = "生铁";
            this.itemLabel2.Command = EnumCommand.Data;
            this.itemLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel2.Key = "001009";
            this.itemLabel2.Location = new System.Drawing.Point(3, 343);
            this.itemLabel2.Name = "itemLabel2";
            this.itemLabel2.Size = new System.Drawing.Size(123, 28);
            this.itemLabel2.TabIndex = 30;
            this.itemLabel2.Text = "生铁\r\n";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.94392F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.05608F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(39, 157);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 343F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(214, 360);
            this.tableLayoutPanel1.TabIndex = 14;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.itemLabel16);
            this.flowLayoutPanel2.Controls.Add(this.itemLabel18);
            this.flowLayoutPanel2.Controls.Add(this.itemLabel26);
            this.flowLayoutPanel2.Controls.Add(this.itemLabel28);
            this.flowLayoutPanel2.Controls.Add(this.itemLabel30);
            this.flowLayoutPanel2.Controls.Add(this.itemLabel32);
            this.flowLayoutPanel2.Controls.Add(this.itemLabel34);
            this.flowLayoutPanel2.Controls.Add(this.itemLabel36);
            this.flowLayoutPanel2.Controls.Add(this.itemLabel4);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(126, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(85, 337);
            this.flowLayoutPanel2.TabIndex = 14;
            // 
            // itemLabel16
            // 
            this.itemLabel16.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel16.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel16.Appearance.Image")));
            this.itemLabel16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel16.Caption = "钢坯";
            this.itemLabel16.Command = EnumCommand.Data;
            this.itemLabel16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel16.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel16.Key = "001002";
            this.itemLabel16.Location = new System.Drawing.Point(3, 3);
            this.itemLabel16.Name = "itemLabel16";
            this.itemLabel16.Size = new System.Drawing.Size(123, 28);
            this.itemLabel16.TabIndex = 16;
            this.itemLabel16.Text = "钢坯";
            // 
            // itemLabel18
            // 
            this.itemLabel18.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel18.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel18.Appearance.Image")));
            this.itemLabel18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel18.Caption = "有色";
            this.itemLabel18.Command = EnumCommand.Data;
            this.itemLabel18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel18.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel18.Key = "005011";
            this.itemLabel18.Location = new System.Drawing.Point(3, 37);
            this.itemLabel18.Name = "itemLabel18";
            this.itemLabel18.Size = new System.Drawing.Size(123, 28);
            this.itemLabel18.TabIndex = 18;
            this.itemLabel18.Text = "有色";
            // 
            // itemLabel26
            // 
            this.itemLabel26.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel26.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel26.Appearance.Image")));
            this.itemLabel26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel26.Caption = "能源";
            this.itemLabel26.Command = EnumCommand.Data;
            this.itemLabel26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel26.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel26.Key = "005010";
            this.itemLabel26.Location = new System.Drawing.Point(3, 71);
            this.itemLabel26.Name = "itemLabel26";
            this.itemLabel26.Size = new System.Drawing.Size(123, 28);
            this.itemLabel26.TabIndex = 20;
            this.itemLabel26.Text = "能源";
            // 
            // itemLabel28
            // 
            this.itemLabel28.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel28.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel28.Appearance.Image")));
            this.itemLabel28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel28.Caption = "建筑";
            this.itemLabel28.Command = EnumCommand.Data;
            this.itemLabel28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel28.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel28.Key = "005001";
            this.itemLabel28.Location = new System.Drawing.Point(3, 105);
            this.itemLabel28.Name = "itemLabel28";
            this.itemLabel28.Size = new System.Drawing.Size(123, 28);
            this.itemLabel28.TabIndex = 22;
            this.itemLabel28.Text = "建筑";
            // 
            // itemLabel30
            // 
            this.itemLabel30.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel30.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel30.Appearance.Image")));
            this.itemLabel30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel30.Caption = "交通";
            this.itemLabel30.Command = EnumCommand.Data;
            this.itemLabel30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel30.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel30.Key = "005003";
            this.itemLabel30.Location = new System.Drawing.Point(3, 139);
            this.itemLabel30.Name = "itemLabel30";
            this.itemLabel30.Size = new System.Drawing.Size(123, 28);
            this.itemLabel30.TabIndex = 24;
            this.itemLabel30.Text = "交通";
            // 
            // itemLabel32
            // 
            this.itemLabel32.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel32.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel32.Appearance.Image")));
            this.itemLabel32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel32.Caption = "机械";
            this.itemLabel32.Command = EnumCommand.Data;
            this.itemLabel32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel32.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel32.Key = "005005";
            this.itemLabel32.Location = new System.Drawing.Point(3, 173);
            this.itemLabel32.Name = "itemLabel32";
            this.itemLabel32.Size = new System.Drawing.Size(123, 28);
            this.itemLabel32.TabIndex = 26;
            this.itemLabel32.Text = "机械";
            // 
            // itemLabel34
            // 
            this.itemLabel34.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel34.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel34.Appearance.Image")));
            this.itemLabel34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel34.Caption = "汽车";
            this.itemLabel34.Command = EnumCommand.Data;
            this.itemLabel34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel34.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel34.Key = "005007";
            this.itemLabel34.Location = new System.Drawing.Point(3, 207);
            this.itemLabel34.Name = "itemLabel34";
            this.itemLabel34.Size = new System.Drawing.Size(123, 28);
            this.itemLabel34.TabIndex = 28;
            this.itemLabel34.Text = "汽车";
            // 
            // itemLabel36
            // 
            this.itemLabel36.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel36.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel36.Appearance.Image")));
            this.itemLabel36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel36.Caption = "造船";
            this.itemLabel36.Command = EnumCommand.Data;
            this.itemLabel36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel36.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel36.Key = "005008";
            this.itemLabel36.Location = new System.Drawing.Point(3, 241);
            this.itemLabel36.Name = "itemLabel36";
            this.itemLabel36.Size = new System.Drawing.Size(123, 28);
            this.itemLabel36.TabIndex = 30;
            this.itemLabel36.Text = "造船";
            // 
            // itemLabel4
            // 
            this.itemLabel4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel4.Appearance.Image")));
            this.itemLabel4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel4.Caption = "家电";
            this.itemLabel4.Command = EnumCommand.Data;
            this.itemLabel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel4.Key = "005006";
            this.itemLabel4.Location = new System.Drawing.Point(3, 275);
            this.itemLabel4.Name = "itemLabel4";
            this.itemLabel4.Size = new System.Drawing.Size(123, 28);
            this.itemLabel4.TabIndex = 31;
            this.itemLabel4.Text = "家电";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelControl1.Location = new System.Drawing.Point(102, 511);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 21);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "企业数据";
            // 
            // itemLabel6
            // 
            this.itemLabel6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel6.Appearance.Image")));
            this.itemLabel6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel6.Caption = "钢厂";
            this.itemLabel6.Command = EnumCommand.Data;
            this.itemLabel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel6.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel6.Key = "001015";
            this.itemLabel6.Location = new System.Drawing.Point(45, 538);
            this.itemLabel6.Name = "itemLabel6";
            this.itemLabel6.Size = new System.Drawing.Size(77, 17);
            this.itemLabel6.TabIndex = 16;
            this.itemLabel6.Text = "钢厂\r\n";
            // 
            // itemLabel8
            // 
            this.itemLabel8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel8.Appearance.Image")));
            this.itemLabel8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel8.Caption = "矿山";
            this.itemLabel8.Command = EnumCommand.Data;
            this.itemLabel8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel8.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel8.Key = "001005010";
            this.itemLabel8.Location = new System.Drawing.Point(45, 568);
            this.itemLabel8.Name = "itemLabel8";
            this.itemLabel8.Size = new System.Drawing.Size(77, 17);
            this.itemLabel8.TabIndex = 17;
            this.itemLabel8.Text = "矿山\r\n";
            this.itemLabel8.Visible = false;
            // 
            // itemLabel10
            // 
            this.itemLabel10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel10.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel10.Appearance.Image")));
            this.itemLabel10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel10.Caption = "国内宏观";
            this.itemLabel10.Command = EnumCommand.Data;
            this.itemLabel10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel10.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel10.Key = "003";
            this.itemLabel10.Location = new System.Drawing.Point(45, 61);
            this.itemLabel10.Name = "itemLabel10";
            this.itemLabel10.Size = new System.Drawing.Size(77, 17);
            this.itemLabel10.TabIndex = 18;
            this.itemLabel10.Text = " 国内宏观";
            // 
            // itemLabel12
            // 
            this.itemLabel12.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel12.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel12.Appearance.Image")));
            this.itemLabel12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel12.Caption = "国际宏观";
            this.itemLabel12.Command = EnumCommand.Data;
            this.itemLabel12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel12.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel12.Key = "006";
            this.itemLabel12.Location = new System.Drawing.Point(45, 91);
            this.itemLabel12.Name = "itemLabel12";
            this.itemLabel12.Size = new System.Drawing.Size(77, 17);
            this.itemLabel12.TabIndex = 19;
            this.itemLabel12.Text = " 国际宏观";
            // 
            // itemLabel14
            // 
            this.itemLabel14.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.itemLabel14.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("itemLabel14.Appearance.Image")));
            this.itemLabel14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.itemLabel14.Caption = "合金";
            this.itemLabel14.Command = EnumCommand.Data;
            this.itemLabel14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemLabel14.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.itemLabel14.Key = "001010";
            this.itemLabel14.Location = new System.Drawing.Point(3, 3);
            this.itemLabel14.Name = "itemLabel14";
            this.itemLabel14.Size = new System.Drawing.Size(123, 28);
            this.itemLabel14.TabIndex = 14;
            this.itemLabel14.Text = "合金";
            // 
            // WelcomeDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.itemLabel12);
            this.Controls.Add(this.itemLabel10);
            this.Controls.Add(this.itemLabel8);
            this.Controls.Add(this.itemLabel6);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lbTrade);
            this.Controls.Add(this.lbMacro);
            this.DoubleBuffered = true;
            this.Name = "WelcomeDataControl";
            this.Size = new System.Drawing.Size(269, 613);
            this.Load += new System.EventHandler(this.WelcomeDataControl_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lbMacro;
        private DevExpress.XtraEditors.LabelControl lbTrade;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ItemLabel itemLabel3;
        private ItemLabel itemLabel1;
        private ItemLabel itemLabel20;
        private ItemLabel itemLabel22;
        private ItemLabel itemLabel24;
        private ItemLabel itemLabel5;
        private ItemLabel itemLabel7;
        private ItemLabel itemLabel9;
        private ItemLabel itemLabel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private ItemLabel itemLabel16;
        private ItemLabel itemLabel18;
        private ItemLabel itemLabel26;
        private ItemLabel itemLabel28;
        private ItemLabel itemLabel30;
        private ItemLabel itemLabel32;
        private ItemLabel itemLabel34;
        private ItemLabel itemLabel36;
        private ItemLabel itemLabel2;
        private ItemLabel itemLabel4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ItemLabel itemLabel6;
        private ItemLabel itemLabel8;
        private ItemLabel itemLabel10;
        private ItemLabel itemLabel12;
        private ItemLabel itemLabel14;
    }
}
