/*
 * Edits an index template made of a name, a description and a grid of index rows. The constructor
 * gives each new form a fresh code, and the load step replaces the fields and grid with stored
 * data when a query by that code succeeds. The add, delete and clear handlers all work on the
 * DataTable that SourceTable exposes, creating it on first use. DoDataVerify checks the name and
 * the row count, then saves the code, name, description and a copy of the rows through
 * ExpDataStore.
 */
using System;
using CydaRo.Win.Solvenix.DataService;
using System.Data;
using CydaRo.Win.Controls;
using System.Windows.Forms;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    public partial class FrmTempletEdit : FrmOKCancelBase
    {
        private DevExpress.XtraGrid.GridControl gridExp;
        private DevExpress.XtraGrid.Views.Grid.GridView viewExp;
        private DevExpress.XtraGrid.Columns.GridColumn gc_DataSource;
        private DevExpress.XtraGrid.Columns.GridColumn gc_RateName;
        private DevExpress.XtraGrid.Columns.GridColumn gc_UnitName;
        private DevExpress.XtraGrid.Columns.GridColumn gc_StartDate;
        private DevExpress.XtraGrid.Columns.GridColumn gc_EndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gc_ExponentName;
        private CydaRo.Win.Controls.TextEdit edtTmpName;
        private CydaRo.Win.Controls.TextEdit Remark;
        private ButtonControl btnDelSelect;
        private ButtonControl btnClearAll;
        private ButtonControl btnAdd;
        private System.ComponentModel.IContainer components = null;

        public FrmTempletEdit()
        {
            InitializeComponent();
            // "N" formats the Guid as 32 hex digits with no hyphens; a caller can overwrite it
            // before load to edit an existing template.
            TmpCode = Guid.NewGuid().ToString("N");
        }

        protected override void RaiseFormLoadInit()
        {
            base.RaiseFormLoadInit();
            // Only a caller that sets TmpCode to blank skips the query, since the constructor
            // always assigns one.
            if (string.IsNullOrWhiteSpace(TmpCode))
                return;
            DataSet dsTmp;
            Exception ex;
            if(ExpDataStore.QueryTmpInfo(TmpCode,out dsTmp,out ex))
            {
                var dt = dsTmp.Tables["MainTable"];
                // Name and description come from the first MainTable row only; when that table or
                // its rows are absent the fields keep their current text.
                if (dt!=null&&dt.Rows.Count>0)
                {
                    edtTmpName.Text = dt.Rows[0].Field<string>("TmpName");
                    Remark.Text = dt.Rows[0].Field<string>("Remark");
                }
                var sbDt = dsTmp.Tables["SubTable"];
                // A missing SubTable leaves DataSource null, so the next SourceTable read builds
                // an empty table.
                gridExp.DataSource = sbDt;
                
            }
            else
            {
                DXMessage.Error("查询模板失败" + (ex == null ? string.Empty : "：" + ex.Message));
                // On a failed query the form sets Cancel as its dialog result instead of showing
                // empty data.
                DialogResult = DialogResult.Cancel;
            }
        }

        private string tmpCode;

        public string TmpCode
        {
            get => tmpCode;
            set => tmpCode = value;
        }

        public DataTable SourceTable
        {
            get
            {
                // Lazily builds an empty table whose column names match the grid FieldNames and
                // the fields OnAddClick copies; only the two time columns are typed DateTime.
                if (gridExp.DataSource == null)
                {
                    DataTable dtSubModel = new DataTable("SubTable");

                    dtSubModel.Columns.Add("TmpCode");
                    dtSubModel.Columns.Add("ExpCode");
                    dtSubModel.Columns.Add("ExpName");
                    dtSubModel.Columns.Add("ExpSource");
                    dtSubModel.Columns.Add("ExpUnit");
                    dtSubModel.Columns.Add("ExpRate");
                    dtSubModel.Columns.Add("StartTime", typeof(DateTime));
                    dtSubModel.Columns.Add("EndTime", typeof(DateTime));

                    gridExp.DataSource = dtSubModel;
                }
                // Returns null if DataSource holds anything other than a DataTable.
                return gridExp.DataSource as DataTable;
            }
        }

        private void OnAddClick(object sender, EventArgs e)
        {
            using (var frm = new FrmAddTemplet())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                var srcTable = SourceTable;
                if (frm.ExpRows != null && frm.ExpRows.Length > 0)
                {
                    foreach (DataRow row in frm.ExpRows)
                    {
                        var newRow = srcTable.NewRow();
                        // Each row chosen in FrmAddTemplet is appended with this form's TmpCode,
                        // so every row in the grid belongs to one template.
                        srcTable.Rows.Add(newRow);
                        newRow["TmpCode"] = TmpCode;
                        newRow["ExpCode"] = row["ExpCode"];
                        newRow["ExpName"] = row["ExpName"];
                        newRow["ExpSource"] = row["ExpSource"];
                        newRow["ExpUnit"] = row["ExpUnit"];
                        newRow["ExpRate"] = row["ExpRate"];
                        newRow["StartTime"] = row["StartTime"];
                        newRow["EndTime"] = row["EndTime"];

                    }
                }
            }
        }

        private void OnDelSelectClick(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, so there is nothing to delete.
            if (viewExp.FocusedRowHandle < 0) return;
            DataRow row = viewExp.GetDataRow(viewExp.FocusedRowHandle);
            if (row == null) return;
            viewExp.BeginDataUpdate();
            DataTable dt = row.Table;
            row.Delete();
            // AcceptChanges removes the deleted row from Rows, so the Rows.Count check in
            // DoDataVerify no longer counts it.
            dt.AcceptChanges();
            viewExp.EndDataUpdate();
        }

        private void ClearAllClick(object sender, EventArgs e)
        {
            // Clone copies the schema and table name but no rows, giving an empty table with the
            // same columns.
            var sourceTable = SourceTable.Clone();
            gridExp.DataSource = sourceTable;
        }

        protected override bool DoDataVerify()
        {
            if(string.IsNullOrWhiteSpace(edtTmpName.Text))
            {
                DXMessage.Info("模板名称不可为空");
                edtTmpName.Select();
                return false;
            }
            if(SourceTable.Rows.Count==0)
            {
                DXMessage.Info("不存在指数项");
                return false;
            }
            Exception ex;
            var tmpCode = TmpCode;
            var tmpName = edtTmpName.Text.Trim();
            // A null description is saved as an empty string; the name is trimmed after the blank
            // check.
            var tmpRemark = Remark.Text == null ? string.Empty : Remark.Text;
            // Copy hands the store a separate table with both schema and rows, not the grid's live
            // table.
            if(!ExpDataStore.SaveTmpInfo(tmpCode,tmpName,tmpRemark,SourceTable.Copy(),out ex))
            {
                DXMessage.Error("新增模板失败");
                return false;
            }
            return true;
        }
    }
}
