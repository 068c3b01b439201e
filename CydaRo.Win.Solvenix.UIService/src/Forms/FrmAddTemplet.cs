/*
 * Lists the rows returned by ExpDataStore.GetAllExpData in a grid with a checkbox column so the
 * user can tick items. On load it copies the table, adds a SelectItem column and binds it. On OK,
 * DoDataVerify collects the ticked rows into ExpRows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService;
using DevExpress.XtraGrid.Views.Base;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    /// <summary>
    /// 添加数据模版数据
    /// </summary>
    public partial class FrmAddTemplet : FrmOKCancelBase
    {
        private DataRow[] _expRows;

        public FrmAddTemplet()
        {
            InitializeComponent();
        }

        protected override void RaiseFormLoadInit()
        {
            base.RaiseFormLoadInit();
            viewExp.ShowFindPanel();

            WaitMsg.Show(this);

            Exception err;
            DataTable dt;
            if (ExpDataStore.GetAllExpData(out dt, out err))
            {
                // The added column goes on a copy, not on the table GetAllExpData returned.
                dt = dt.Copy();
                dt.Columns.Add("SelectItem", typeof(bool));

                foreach (DataRow tmpRow in dt.Rows)
                {
                    // Every row starts false so the (bool) cast in DoDataVerify never meets
                    // DBNull.
                    tmpRow["SelectItem"] = false;
                }

                // If loading fails the grid stays unbound, and DoDataVerify then returns false
                // without any message.
                gridExp.DataSource = dt;
            }

            WaitMsg.Close();
        }

        protected override bool DoDataVerify()
        {
            List<DataRow> expRows = new List<DataRow>();

            DataTable dt = gridExp.DataSource as DataTable;
            if (dt == null) return false;

            foreach (DataRow tmpRow in dt.Rows)
            {
                if ((bool)tmpRow["SelectItem"])
                {
                    expRows.Add(tmpRow);
                }
            }

            if (expRows.Count == 0)
            {
                DXMessage.Info("请选择指标项目");
                return false;
            }

            // Only set once at least one row is ticked.
            this.ExpRows = expRows.ToArray();
            return true;
        }

        /// <summary>
        /// 所选择的指标数据
        /// </summary>
        public DataRow[] ExpRows
        {
            get { return _expRows; }
            private set { _expRows = value; }
        }
    }
}
