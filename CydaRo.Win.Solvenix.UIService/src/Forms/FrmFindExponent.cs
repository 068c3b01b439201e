/*
 * A search dialog for indicators: on load it fills the source dropdown, and the search button
 * sends the trimmed search and exclude text, the chosen source, the whole-word flag and the
 * captions of the ticked category boxes to ExpDataStore.QueryConditionExp, then binds the result
 * to the grid with an extra SelectItem column. Delete drops ticked rows. Add gathers the ExpCode
 * values, stores them in SelectList and closes with OK. Double-clicking a row sends the same list
 * to DataUC and leaves the dialog open. Delete, Add and double-click all work on the DataTable
 * that a search has bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using CydaRo.Win.Controls;

using CydaRo.Utils;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.UIService.UserControls;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// 查询指标表示指定列集合的窗体
    /// </summary>
    public partial class FrmFindExponent : FrmBase
    {
        /// <summary>
        /// Receives indicators on double-click; while it is null, double-clicking a row does
        /// nothing.
        /// </summary>
        private DataUserControl dataUC;

        /// <summary>
        /// 数据容器
        /// </summary>
        public DataUserControl DataUC
        {
            get { return dataUC; }
            set { dataUC = value; }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public FrmFindExponent()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        { 
            
        }

        /// <summary>
        /// 查询内容
        /// </summary>
        public string FindText
        {
            get
            {
                return edtFindTxt.Text;
            }
            set
            {
                edtFindTxt.Text = value;
            }
        }


        /// <summary>
        /// A null first item lets the user leave the source blank, and blank source values are
        /// skipped. If the query fails, exp is ignored and the dropdown stays empty.
        /// </summary>
        protected override void RaiseFormLoadInit()
        {
            base.RaiseFormLoadInit();
            System.Data.DataTable dt;
            Exception exp;
            if (ExpDataStore.QueryExpSource(out dt, out exp))
            { 
                edtSource.AddItem(null,null);
                
                string source;
                foreach (System.Data.DataRow dr in dt.Rows)
                { 
                     source = dr.ToPure("ExpSource");
                     if (String.IsNullOrWhiteSpace(source))
                         continue;
                     edtSource.AddItem(source, source);
                }
            }
        }

        /// <summary>
        /// 窗体关闭返回搜索结果
        /// </summary>
        public System.Collections.Generic.ICollection<string> SelectList
        {
            get { return selectList; }
            private set { selectList = value; }
        }

        /// <summary>
        /// Null until Add succeeds, so callers read it only after the dialog returns OK.
        /// </summary>
        private ICollection<string> selectList; 

        #region UI操作逻辑

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel; 
            this.Close();
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Restores the designer defaults with all four categories ticked; the whole-word box
            // is left as it is.
            edtFindTxt.Text = null;
            edtNoTxt.Text = null;
            edtSource.EditValue = null;
            edtSort001.Checked = true;
            edtSort003.Checked = true;
            edtSort005.Checked = true;
            edtSort006.Checked = true;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Null text becomes empty; the source below is not trimmed, but whitespace-only
            // becomes empty.
            string findTxt = edtFindTxt.Text == null ? string.Empty : edtFindTxt.Text.Trim();
            string noTxt = edtNoTxt.Text == null ? string.Empty : edtNoTxt.Text.Trim();
            string source = string.IsNullOrWhiteSpace(edtSource.Text) ? string.Empty : edtSource.Text;
            // Categories are added in the order 001, 003, 006, 005, using each box's Text rather
            // than its Tag.
            List<string> sortList = new List<string>();

            if (edtSort001.Checked)
                sortList.Add(edtSort001.Text.Trim());
            if (edtSort003.Checked)
                sortList.Add(edtSort003.Text.Trim());
            if (edtSort006.Checked)
                sortList.Add(edtSort006.Text.Trim());
            if (edtSort005.Checked)
                sortList.Add(edtSort005.Text.Trim());
            
            bool isEq = edtIsEq.Checked;
            DataTable dt = null;
            Exception exp = null;
            if (ExpDataStore.QueryConditionExp(findTxt, noTxt, source, isEq, sortList, out dt, out exp))
            {
                // Every row starts unticked, so the bool casts in btnDelete_Click and
                // GetSelectedList never meet DBNull. If the query fails, the grid keeps its
                // earlier rows.
                dt.Columns.Add("SelectItem", typeof(bool));
                foreach (DataRow dr in dt.Rows)
                { 
                    dr["SelectItem"] = false;
                }

                gridExp.DataSource = dt;
            }
            
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataTable dt = gridExp.DataSource as DataTable;
            if (dt == null)
                return;
            // Begin/EndDataUpdate refresh the grid once for the whole batch rather than after each
            // row.
            viewExp.BeginDataUpdate();

            // Walking backwards keeps the remaining indexes valid if a row is removed right away,
            // and AcceptChanges then drops rows that were only marked deleted.
            int count = dt.Rows.Count-1;
            for (int i = count; i >=0; i--)
            {
                if ((bool)dt.Rows[i]["SelectItem"])
                    dt.Rows[i].Delete();
            }
            dt.AcceptChanges();
            viewExp.EndDataUpdate();
        }

        /// <summary>
        /// SelectList is set only when at least one code was gathered; otherwise a message is shown
        /// and the dialog stays open.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {//添加
            DataTable dt = gridExp.DataSource as DataTable;
            if (dt == null)
            {
                DXMessage.Info("无数据项");
                return;
            }
            List<String> list = GetSelectedList();


            if (list.Count == 0)
            {
                DXMessage.Info("请选择需要添加的指数");
                return;
            }
            this.SelectList = list;

            DialogResult = System.Windows.Forms.DialogResult.OK;

            this.Close();
        }

        /// <summary>
        /// Returns the ExpCode of each ticked row in table order, then adds the focused row if it
        /// is not already listed, so a focused row counts even when unticked. Example: A and C
        /// ticked with B focused gives [A, C, B]. Callers must check first that the grid holds a
        /// DataTable.
        /// </summary>
        private List<String> GetSelectedList() {
            DataTable dt = gridExp.DataSource as DataTable;
            List<String> list = new List<string>();
            bool b;
            DataRow dr;
            foreach (object obj in dt.Rows)
            {
                dr = obj as DataRow;
                b = (bool)dr["SelectItem"];
                if (b)
                    list.Add(dr.ToPure("ExpCode"));
            }
            if (viewExp.FocusedRowHandle >= 0)
            {
                dr = viewExp.GetDataRow(viewExp.FocusedRowHandle);
                if (dr != null)
                {
                    string temp = dr.ToPure("ExpCode");
                    if (!list.Contains(temp))
                        list.Add(temp);
                }
            }
            return list;
        }

        private void viewExp_DoubleClick(object sender, EventArgs e)
        { 
            if (this.DataUC==null)
                return;
            DataTable dt = gridExp.DataSource as DataTable;
            if (dt == null)
            {
                DXMessage.Info("无数据项");
                return;
            }
            List<String> list = GetSelectedList();
            if (list.Count == 0)
            {
                DXMessage.Info("请选择需要添加的指数");
                return;
            }

            //必要时切换TAB
            MoveTab();
            DataUC.AddExpList(list);
            // The tree focuses the first ticked code, or the focused row's code when nothing is
            // ticked.
            DataUC.FocusTreeNode(list[0]);

        }
        /// <summary>
        /// Uses the first three characters of the focused row's ExpCode as a key into the main
        /// form's top menu and clicks the matching button; for example "001234" gives "001". Codes
        /// of three characters or fewer, or no matching button, leave the tab unchanged.
        /// </summary>
        private void MoveTab() {
            DataRow dr = viewExp.GetDataRow(viewExp.FocusedRowHandle);
            if (dr == null)
                return;
            string code = dr.ToPure("ExpCode");
            if (code == null || code.Length <= 3)
                return;
            string index = code.Substring(0, 3);
            FrmMain frm = AppStatic.MainForm as FrmMain;
            LabelControl btn=frm.TopMenu.FindButton(index);
            if (btn != null)
            {
                frm.TopMenu.Button_Click(btn, null);
            }
        }
        #endregion
    }
}
