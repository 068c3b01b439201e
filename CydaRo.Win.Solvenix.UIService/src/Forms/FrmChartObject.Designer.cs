namespace CydaRo.Win.Solvenix.UIService.Forms
{
    partial class FrmChartObject
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChartObject));
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.popSeries = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popShape = new DevExpress.XtraBars.PopupMenu(this.components);
            this.itemShapeEdit = new DevExpress.XtraBars.BarButtonItem();
            this.itemShapeDel = new DevExpress.XtraBars.BarButtonItem();
            this.popY = new DevExpress.XtraBars.PopupMenu(this.components);
            this.itemYDel = new DevExpress.XtraBars.BarButtonItem();
            this.itemY0 = new DevExpress.XtraBars.BarButtonItem();
            this.popYL = new DevExpress.XtraBars.PopupMenu(this.components);
            this.itemYLEdit = new DevExpress.XtraBars.BarButtonItem();
            this.itemYLDel = new DevExpress.XtraBars.BarButtonItem();
            this.popXL = new DevExpress.XtraBars.PopupMenu(this.components);
            this.itemXLEdit = new DevExpress.XtraBars.BarButtonItem();
            this.itemXLDel = new DevExpress.XtraBars.BarButtonItem();
            this.popYR = new DevExpress.XtraBars.PopupMenu(this.components);
            this.itemYREdit = new DevExpress.XtraBars.BarButtonItem();
            this.itemYRDel = new DevExpress.XtraBars.BarButtonItem();
            this.popXR = new DevExpress.XtraBars.PopupMenu(this.components);
            this.itemXREdit = new DevExpress.XtraBars.BarButtonItem();
            this.itemXRDel = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnRefresh = new CydaRo.Win.Controls.ButtonControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popShape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popYL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popXL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popYR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popXR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(310, 469);
            this.btnCancel.Text = "关闭(&C)";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(229, 469);
            this.btnOK.Visible = false;
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Images = this.imageCollection2;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.itemShapeEdit,
            this.itemShapeDel,
            this.itemYLEdit,
            this.itemYLDel,
            this.itemYDel,
            this.itemY0,
            this.itemYREdit,
            this.itemYRDel,
            this.itemXREdit,
            this.itemXRDel,
            this.itemXLEdit,
            this.itemXLDel});
            this.ribbon.MaxItemId = 14;
            this.ribbon.Size = new System.Drawing.Size(397, 27);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // treeList1
            // 
            this.treeList1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.treeList1.Location = new System.Drawing.Point(13, 40);
            this.treeList1.Name = "treeList1";
            this.treeList1.BeginUnboundLoad();
            this.treeList1.AppendNode(new object[] {
            "图形项"}, -1);
            this.treeList1.AppendNode(new object[] {
            null}, 0);
            this.treeList1.AppendNode(new object[] {
            "绘图项"}, -1, 1, 1, -1);
            this.treeList1.AppendNode(new object[] {
            "Y轴"}, -1, 4, 4, -1);
            this.treeList1.AppendNode(new object[] {
            "水平线"}, -1, 2, 2, -1);
            this.treeList1.AppendNode(new object[] {
            "垂直线"}, -1, 3, 3, -1);
            this.treeList1.AppendNode(new object[] {
            "水平区域"}, -1, 5, 5, -1);
            this.treeList1.AppendNode(new object[] {
            "垂直区域"}, -1, 6, 6, -1);
            this.treeList1.EndUnboundLoad();
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.SelectImageList = this.imageCollection1;
            this.treeList1.Size = new System.Drawing.Size(372, 418);
            this.treeList1.TabIndex = 4;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 85;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 85;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("SER", "images/chart/fullstackedline_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/chart/fullstackedline_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "SER");
            this.imageCollection1.InsertGalleryImage("SHAPE", "images/arrange/bringforward_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrange/bringforward_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "SHAPE");
            this.imageCollection1.InsertGalleryImage("HL", "images/alignment/alignhorizontalcenter2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/alignment/alignhorizontalcenter2_16x16.png"), 2);
            this.imageCollection1.Images.SetKeyName(2, "HL");
            this.imageCollection1.InsertGalleryImage("VL", "images/alignment/alignverticalcenter2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/alignment/alignverticalcenter2_16x16.png"), 3);
            this.imageCollection1.Images.SetKeyName(3, "VL");
            this.imageCollection1.InsertGalleryImage("Y", "images/alignment/alignverticalright2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/alignment/alignverticalright2_16x16.png"), 4);
            this.imageCollection1.Images.SetKeyName(4, "Y");
            this.imageCollection1.InsertGalleryImage("HR", "images/alignment/alignhorizontalcenter_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/alignment/alignhorizontalcenter_16x16.png"), 5);
            this.imageCollection1.Images.SetKeyName(5, "HR");
            this.imageCollection1.InsertGalleryImage("VR", "images/alignment/alignverticalcenter_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/alignment/alignverticalcenter_16x16.png"), 6);
            this.imageCollection1.Images.SetKeyName(6, "VR");
            this.imageCollection1.InsertGalleryImage("new_16x16.png", "images/actions/new_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/new_16x16.png"), 7);
            this.imageCollection1.Images.SetKeyName(7, "new_16x16.png");
            // 
            // popSeries
            // 
            this.popSeries.Name = "popSeries";
            this.popSeries.Ribbon = this.ribbon;
            // 
            // popShape
            // 
            this.popShape.ItemLinks.Add(this.itemShapeEdit);
            this.popShape.ItemLinks.Add(this.itemShapeDel);
            this.popShape.Name = "popShape";
            this.popShape.Ribbon = this.ribbon;
            // 
            // itemShapeEdit
            // 
            this.itemShapeEdit.Caption = "编辑样式";
            this.itemShapeEdit.Id = 1;
            this.itemShapeEdit.ImageIndex = 0;
            this.itemShapeEdit.Name = "itemShapeEdit";
            this.itemShapeEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemShapeEdit_ItemClick);
            // 
            // itemShapeDel
            // 
            this.itemShapeDel.Caption = "删除";
            this.itemShapeDel.Id = 2;
            this.itemShapeDel.ImageIndex = 1;
            this.itemShapeDel.Name = "itemShapeDel";
            this.itemShapeDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemShapeDel_ItemClick);
            // 
            // popY
            // 
            this.popY.ItemLinks.Add(this.itemYDel);
            this.popY.ItemLinks.Add(this.itemY0);
            this.popY.Name = "popY";
            this.popY.Ribbon = this.ribbon;
            // 
            // itemYDel
            // 
            this.itemYDel.Caption = "删除";
            this.itemYDel.Id = 5;
            this.itemYDel.ImageIndex = 1;
            this.itemYDel.Name = "itemYDel";
            this.itemYDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemYDel_ItemClick);
            // 
            // itemY0
            // 
            this.itemY0.Caption = "0交叉转换";
            this.itemY0.Id = 6;
            this.itemY0.Name = "itemY0";
            this.itemY0.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemY0_ItemClick);
            // 
            // popYL
            // 
            this.popYL.ItemLinks.Add(this.itemYLEdit);
            this.popYL.ItemLinks.Add(this.itemYLDel);
            this.popYL.Name = "popYL";
            this.popYL.Ribbon = this.ribbon;
            // 
            // itemYLEdit
            // 
            this.itemYLEdit.Caption = "编辑样式";
            this.itemYLEdit.Id = 3;
            this.itemYLEdit.ImageIndex = 0;
            this.itemYLEdit.Name = "itemYLEdit";
            this.itemYLEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemYLEdit_ItemClick);
            // 
            // itemYLDel
            // 
            this.itemYLDel.Caption = "删除";
            this.itemYLDel.Id = 4;
            this.itemYLDel.ImageIndex = 1;
            this.itemYLDel.Name = "itemYLDel";
            this.itemYLDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemYLDel_ItemClick);
            // 
            // popXL
            // 
            this.popXL.ItemLinks.Add(this.itemXLEdit);
            this.popXL.ItemLinks.Add(this.itemXLDel);
            this.popXL.Name = "popXL";
            this.popXL.Ribbon = this.ribbon;
            // 
            // itemXLEdit
            // 
            this.itemXLEdit.Caption = "编辑样式";
            this.itemXLEdit.Id = 12;
            this.itemXLEdit.ImageIndex = 0;
            this.itemXLEdit.Name = "itemXLEdit";
            this.itemXLEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemXLEdit_ItemClick);
            // 
            // itemXLDel
            // 
            this.itemXLDel.Caption = "删除";
            this.itemXLDel.Id = 13;
            this.itemXLDel.ImageIndex = 1;
            this.itemXLDel.Name = "itemXLDel";
            this.itemXLDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemXLDel_ItemClick);
            // 
            // popYR
            // 
            this.popYR.ItemLinks.Add(this.itemYREdit);
            this.popYR.ItemLinks.Add(this.itemYRDel);
            this.popYR.Name = "popYR";
            this.popYR.Ribbon = this.ribbon;
            // 
            // itemYREdit
            // 
            this.itemYREdit.Caption = "编辑区域";
            this.itemYREdit.Id = 7;
            this.itemYREdit.ImageIndex = 0;
            this.itemYREdit.Name = "itemYREdit";
            this.itemYREdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemYREdit_ItemClick);
            // 
            // itemYRDel
            // 
            this.itemYRDel.Caption = "删除";
            this.itemYRDel.Id = 9;
            this.itemYRDel.ImageIndex = 1;
            this.itemYRDel.Name = "itemYRDel";
            this.itemYRDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemYRDel_ItemClick);
            // 
            // popXR
            // 
            this.popXR.ItemLinks.Add(this.itemXREdit);
            this.popXR.ItemLinks.Add(this.itemXRDel);
            this.popXR.Name = "popXR";
            this.popXR.Ribbon = this.ribbon;
            // 
            // itemXREdit
            // 
            this.itemXREdit.Caption = "编辑";
            this.itemXREdit.Id = 10;
            this.itemXREdit.ImageIndex = 0;
            this.itemXREdit.Name = "itemXREdit";
            this.itemXREdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemXREdit_ItemClick);
            // 
            // itemXRDel
            // 
            this.itemXRDel.Caption = "删除";
            this.itemXRDel.Id = 11;
            this.itemXRDel.ImageIndex = 1;
            this.itemXRDel.Name = "itemXRDel";
            this.itemXRDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.itemXRDel_ItemClick);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.InsertGalleryImage("pagesetup_16x16.png", "images/setup/pagesetup_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/setup/pagesetup_16x16.png"), 0);
            this.imageCollection2.Images.SetKeyName(0, "pagesetup_16x16.png");
            this.imageCollection2.InsertGalleryImage("delete_16x16.png", "images/edit/delete_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/edit/delete_16x16.png"), 1);
            this.imageCollection2.Images.SetKeyName(1, "delete_16x16.png");
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(13, 469);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 5;
            this.btnRefresh.Text = "刷新(&R)";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // FrmChartObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 504);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.treeList1);
            this.Name = "FrmChartObject";
            this.Opacity = 1D;
            this.Text = "图形项管理";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.treeList1, 0);
            this.Controls.SetChildIndex(this.btnRefresh, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popShape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popYL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popXL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popYR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popXR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.PopupMenu popSeries;
        private DevExpress.XtraBars.PopupMenu popShape;
        private DevExpress.XtraBars.PopupMenu popY;
        private DevExpress.XtraBars.PopupMenu popYL;
        private DevExpress.XtraBars.PopupMenu popXL;
        private DevExpress.XtraBars.PopupMenu popYR;
        private DevExpress.XtraBars.PopupMenu popXR;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem itemShapeEdit;
        private DevExpress.XtraBars.BarButtonItem itemShapeDel;
        private DevExpress.XtraBars.BarButtonItem itemYLEdit;
        private DevExpress.XtraBars.BarButtonItem itemYLDel;
        private DevExpress.XtraBars.BarButtonItem itemYDel;
        private DevExpress.XtraBars.BarButtonItem itemY0;
        private DevExpress.XtraBars.BarButtonItem itemYREdit;
        private DevExpress.XtraBars.BarButtonItem itemYRDel;
        private DevExpress.XtraBars.BarButtonItem itemXREdit;
        private DevExpress.XtraBars.BarButtonItem itemXRDel;
        private DevExpress.XtraBars.BarButtonItem itemXLEdit;
        private DevExpress.XtraBars.BarButtonItem itemXLDel;
        private CydaRo.Win.Controls.ButtonControl btnRefresh;
    }
}
