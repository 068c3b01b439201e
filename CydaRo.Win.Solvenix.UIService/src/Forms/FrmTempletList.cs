/*
 * Lists saved templates in a grid and lets the user create, edit or delete them, or pick one, as a
 * modal dialog. The grid is filled from ExpDataStore when the form loads, and again after each
 * confirmed edit dialog or successful delete. Picking a template, by either of two buttons or a
 * double click, reads its index codes from the template's SubTable and loads each index. Only when
 * every index loads does it store them in ExpList, set IsAdd and return OK. The caller reads
 * ExpList and IsAdd after ShowDialog returns.
 */
using DevExpress.XtraEditors;
using CydaRo.Utils;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// Dialog that lists templates and returns the chosen template's indices through ExpList, with
    /// IsAdd telling whether to add them to the list or replace it.
    /// </summary>
    public class FrmTempletList : FrmBase
    {
        PanelControl panelControl1;
        ButtonControl btnNew;
        ButtonControl btnDelete;
        ButtonControl btnClose;
        ButtonControl btnAddToList;
        DevExpress.XtraGrid.GridControl gridTemplet;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTemplet;
        private DevExpress.XtraGrid.Columns.GridColumn gc_TempletName;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Description;
        private DevExpress.XtraGrid.Columns.GridColumn gc_MakeDate;
        /// <summary>
        /// buttonControl5 and buttonControl7 have no text, image or Click handler and are 5 px
        /// wide; they sit between groups of buttons in the top panel.
        /// </summary>
        private ButtonControl buttonControl5;
        private ButtonControl buttonControl7;
        private ButtonControl btnReplaceList;
        private ButtonControl btnEdit;
        /// <summary>
        /// True增添   False替换
        /// </summary>
        bool isAdd;
        /// <summary>
        /// Null until an add or replace completes; each completion assigns a new list rather than
        /// changing the previous one.
        /// </summary>
        List<ExpEntity> expList;
        private IContainer components = null;

        public FrmTempletList()
        {
            InitializeComponent();

            Init();
        }

        private void Init()
        {
        }

        /// <summary>
        /// Templates are loaded when the form loads, not in the constructor.
        /// </summary>
        protected override void RaiseFormLoadInit()
        {
            base.RaiseFormLoadInit();
            this.DoRefreshData();
        }

        /// <summary>
        /// Closes without assigning ExpList, IsAdd or DialogResult itself.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void DoRefreshData()
        {
            DataTable dt;
            Exception ex;
            // On failure the grid keeps its previous data and no error is shown.
            if (ExpDataStore.QueryTmpList(out dt, out ex))
            {
                this.gridTemplet.DataSource = dt;
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            using (FrmTempletEdit frm1 = new FrmTempletEdit())
            {
                // The list is reloaded only when the edit dialog is confirmed.
                if (frm1.ShowDialog() == DialogResult.OK)
                    this.DoRefreshData();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int i = this.viewTemplet.FocusedRowHandle;
            // A negative handle means no data row is focused, so there is nothing to act on.
            if (i < 0) return;
            DataRow dr = this.viewTemplet.GetDataRow(i);
            if (dr == null) return;

            string tmpCode;
            Exception ex = null;
            // Cancel leaves the template and the grid untouched.
            if (DXMessage.Show("是否删除选中的模板？此操作不可恢复", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                tmpCode = dr.ToPure("TmpCode");
                // The list is reloaded only when the delete succeeds; otherwise the returned
                // exception is shown.
                if (ExpDataStore.DeleteTmp(tmpCode, out ex))
                {
                    this.DoRefreshData();
                }
                else
                {
                    DXMessage.Error(ex);
                }
            }
        }

        /// <summary>
        /// Read this together with ExpList, and only after the dialog returns OK.
        /// </summary>
        public bool IsAdd
        {
            get { return isAdd; }
            private set { isAdd = value; }
        }
        public List<ExpEntity> ExpList
        {
            get { return expList; }
            private set { expList = value; }
        }

        private void btnAddToList_Click(object sender, EventArgs e)
        {
            int i = this.viewTemplet.FocusedRowHandle;
            if (i < 0) return;
            DataRow dr = this.viewTemplet.GetDataRow(i);
            if (dr == null) return;

            DataSet ds = null;
            Exception ex = null;
            string tmpCode = dr.ToPure("TmpCode");

            ExpEntity en = null;
            List<ExpEntity> list;
            DataTable dt;

            // On failure only a fixed message is shown, not the returned exception, and the dialog
            // stays open with ExpList unchanged.
            if (!ExpDataStore.QueryTmpInfo(tmpCode, out ds, out ex))
            {
                DXMessage.Error("获取模板内容失败");
            }
            else
            {
                list = new List<ExpEntity>();
                // Index codes come from the table named SubTable, one row per index, read from its
                // ExpCode column, and are added in row order. For example, SubTable rows A, B, C
                // yield a three-entry ExpList in the order A, B, C. With no rows the list is empty
                // and the dialog still returns OK.
                dt = ds.Tables["SubTable"];

                // If any index fails to load, the handler returns: ExpList keeps its old value and
                // the dialog stays open, so a partial list is never handed back.
                foreach (DataRow r in dt.Rows)
                {
                    // tmpCode is reused here to hold each index code, no longer the template code.
                    tmpCode = r.ToPure("ExpCode");
                    if (!ExpDataStore.GetExpInfo(tmpCode, out en, out ex))
                    {
                        DXMessage.Error("获取指数信息失败失败");
                        return;
                    }
                    list.Add(en);
                }

                this.ExpList = list;

                // ExpList is set before the dialog closes, so a result of OK always comes with the
                // full list. IsAdd is set after Close, and its value tells add from replace.
                this.Close();
                this.IsAdd = true;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Mirrors btnAddToList_Click step for step, so a change to how a template is loaded must
        /// be made in both; only IsAdd differs, set to false here.
        /// </summary>
        private void btnReplaceList_Click(object sender, EventArgs e)
        {
            int i = this.viewTemplet.FocusedRowHandle;
            if (i < 0) return;
            DataRow dr = this.viewTemplet.GetDataRow(i);
            if (dr == null) return;

            DataSet ds = null;
            Exception ex = null;
            string tmpCode = dr.ToPure("TmpCode");
            List<ExpEntity> list;
            DataTable dt;
            ExpEntity en = null;


            if (!ExpDataStore.QueryTmpInfo(tmpCode, out ds, out ex))
            {
                DXMessage.Error("获取模板内容失败");
            }
            else
            {
                list = new List<ExpEntity>();
                dt = ds.Tables["SubTable"];

                foreach (DataRow r in dt.Rows)
                {
                    tmpCode = r.ToPure("ExpCode");
                    if (!ExpDataStore.GetExpInfo(tmpCode, out en, out ex))
                    {
                        DXMessage.Error("获取指数信息失败失败");
                        return;
                    }
                    list.Add(en);
                }

                this.ExpList = list;

                this.Close();
                this.IsAdd = false;
                this.DialogResult = DialogResult.OK;
            }

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // GetFocusedDataRow returns null when no data row is focused, which covers the
            // negative-handle case the other handlers check by hand.
            var dr = this.viewTemplet.GetFocusedDataRow();
            if (dr == null) return;

            // DBNull.ToString() gives an empty string, so a row without a code is caught by the
            // blank check below.
            var tmpCode = dr["TmpCode"] == null ? string.Empty : dr["TmpCode"].ToString().Trim();
            if (string.IsNullOrWhiteSpace(tmpCode)) return;

            using (FrmTempletEdit frm1 = new FrmTempletEdit())
            {
                // Passes the focused template's code to the edit dialog, whereas btnNew_Click
                // leaves TmpCode unset.
                frm1.TmpCode = tmpCode;
                if (frm1.ShowDialog() == DialogResult.OK)
                {
                    this.DoRefreshData();
                }
            }
        }

        /// <summary>
        /// Acts on the focused row, not on the clicked point, and passes null for sender and e,
        /// which btnReplaceList_Click does not read.
        /// </summary>
        private void viewTemplet_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row replaces the list, the same as the 应用 button.
            this.btnReplaceList_Click(null, null);
        }

        /// <summary>
        /// Disposes the designer container, if one exists, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The FieldNames TmpName, Remark and CreateDate must match the column names in the table
        /// QueryTmpList returns for the grid columns to show data. The view is not editable, so
        /// rows change only through the edit dialog or delete. The final SetChildIndex calls bring
        /// the grid to the front, so it is docked last and fills the space left below the ribbon
        /// and the top panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTempletList));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnEdit = new CydaRo.Win.Controls.ButtonControl();
            this.buttonControl7 = new CydaRo.Win.Controls.ButtonControl();
            this.btnReplaceList = new CydaRo.Win.Controls.ButtonControl();
            this.buttonControl5 = new CydaRo.Win.Controls.ButtonControl();
            this.btnClose = new CydaRo.Win.Controls.ButtonControl();
            this.btnAddToList = new CydaRo.Win.Controls.ButtonControl();
            this.btnDelete = new CydaRo.Win.Controls.ButtonControl();
            this.btnNew = new CydaRo.Win.Controls.ButtonControl();
            this.gridTemplet = new DevExpress.XtraGrid.GridControl();
            this.viewTemplet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_TempletName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_MakeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTemplet)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(781, 27);
            // 
            // ribbon.Toolbar
            // 
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnEdit);
            this.panelControl1.Controls.Add(this.buttonControl7);
            this.panelControl1.Controls.Add(this.btnReplaceList);
            this.panelControl1.Controls.Add(this.buttonControl5);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnAddToList);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Controls.Add(this.btnNew);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 27);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(781, 35);
            this.panelControl1.TabIndex = 1;
            // 
            // btnEdit
            // 
            this.btnEdit.AllowFocus = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(82, 7);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(71, 23);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // buttonControl7
            // 
            this.buttonControl7.AllowFocus = false;
            this.buttonControl7.Location = new System.Drawing.Point(401, 7);
            this.buttonControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonControl7.Name = "buttonControl7";
            this.buttonControl7.Size = new System.Drawing.Size(5, 23);
            this.buttonControl7.TabIndex = 6;
            // 
            // btnReplaceList
            // 
            this.btnReplaceList.AllowFocus = false;
            this.btnReplaceList.Image = ((System.Drawing.Image)(resources.GetObject("btnReplaceList.Image")));
            this.btnReplaceList.Location = new System.Drawing.Point(324, 7);
            this.btnReplaceList.Name = "btnReplaceList";
            this.btnReplaceList.Size = new System.Drawing.Size(71, 23);
            this.btnReplaceList.TabIndex = 5;
            this.btnReplaceList.Text = "应用";
            this.btnReplaceList.Click += new System.EventHandler(this.btnReplaceList_Click);
            // 
            // buttonControl5
            // 
            this.buttonControl5.AllowFocus = false;
            this.buttonControl5.Location = new System.Drawing.Point(236, 7);
            this.buttonControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonControl5.Name = "buttonControl5";
            this.buttonControl5.Size = new System.Drawing.Size(5, 23);
            this.buttonControl5.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.AllowFocus = false;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(412, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(71, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAddToList
            // 
            this.btnAddToList.AllowFocus = false;
            this.btnAddToList.Image = ((System.Drawing.Image)(resources.GetObject("btnAddToList.Image")));
            this.btnAddToList.Location = new System.Drawing.Point(247, 7);
            this.btnAddToList.Name = "btnAddToList";
            this.btnAddToList.Size = new System.Drawing.Size(71, 23);
            this.btnAddToList.TabIndex = 2;
            this.btnAddToList.Text = "增添";
            this.btnAddToList.Click += new System.EventHandler(this.btnAddToList_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AllowFocus = false;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(159, 7);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(71, 23);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.AllowFocus = false;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Location = new System.Drawing.Point(5, 7);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(71, 23);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "新增";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // gridTemplet
            // 
            this.gridTemplet.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridTemplet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplet.Location = new System.Drawing.Point(0, 62);
            this.gridTemplet.MainView = this.viewTemplet;
            this.gridTemplet.MenuManager = this.ribbon;
            this.gridTemplet.Name = "gridTemplet";
            this.gridTemplet.Size = new System.Drawing.Size(781, 523);
            this.gridTemplet.TabIndex = 2;
            this.gridTemplet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewTemplet});
            // 
            // viewTemplet
            // 
            this.viewTemplet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_TempletName,
            this.gc_Description,
            this.gc_MakeDate});
            this.viewTemplet.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.viewTemplet.GridControl = this.gridTemplet;
            this.viewTemplet.Name = "viewTemplet";
            this.viewTemplet.OptionsBehavior.Editable = false;
            this.viewTemplet.OptionsCustomization.AllowColumnMoving = false;
            this.viewTemplet.OptionsCustomization.AllowColumnResizing = false;
            this.viewTemplet.OptionsCustomization.AllowGroup = false;
            this.viewTemplet.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTemplet.OptionsView.ShowGroupPanel = false;
            this.viewTemplet.DoubleClick += new System.EventHandler(this.viewTemplet_DoubleClick);
            // 
            // gc_TempletName
            // 
            this.gc_TempletName.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_TempletName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_TempletName.Caption = "标题";
            this.gc_TempletName.FieldName = "TmpName";
            this.gc_TempletName.Name = "gc_TempletName";
            this.gc_TempletName.OptionsColumn.FixedWidth = true;
            this.gc_TempletName.Visible = true;
            this.gc_TempletName.VisibleIndex = 0;
            this.gc_TempletName.Width = 200;
            // 
            // gc_Description
            // 
            this.gc_Description.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_Description.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_Description.Caption = "说明";
            this.gc_Description.FieldName = "Remark";
            this.gc_Description.Name = "gc_Description";
            this.gc_Description.Visible = true;
            this.gc_Description.VisibleIndex = 1;
            this.gc_Description.Width = 281;
            // 
            // gc_MakeDate
            // 
            this.gc_MakeDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gc_MakeDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_MakeDate.Caption = "创建日期";
            this.gc_MakeDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gc_MakeDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gc_MakeDate.FieldName = "CreateDate";
            this.gc_MakeDate.Name = "gc_MakeDate";
            this.gc_MakeDate.OptionsColumn.FixedWidth = true;
            this.gc_MakeDate.Visible = true;
            this.gc_MakeDate.VisibleIndex = 2;
            this.gc_MakeDate.Width = 80;
            // 
            // FrmTempletList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 585);
            this.Controls.Add(this.gridTemplet);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmTempletList";
            this.Opacity = 1D;
            this.Text = "个性定制";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.gridTemplet, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTemplet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
