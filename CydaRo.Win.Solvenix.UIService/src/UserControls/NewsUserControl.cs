/*
 * Shows news grouped by a category tree: focusing a tree node reloads the grid with that
 * category's news, and double-clicking a row or pressing its view button opens the row's NewsUrl
 * in a browser form. The query and find buttons reload the grid through NewsDataStore.QueryNews,
 * passing the selected category only when edtNoType is checked. The download button works only on
 * a leaf category. It fetches older news as XML bytes, turns each item into NewsItem fields
 * already quoted as SQL text, and saves them through DataStore.UpdateNewsIncrement. It then
 * reports success or failure back to the remote task and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Controls;
using CydaRo.Utils;
using CydaRo.Win.Solvenix.DataService.Helper;
using CydaRo.Win.Solvenix.UIService.Function;
using System.IO;
using System.Xml.Linq;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
	public partial class NewsUserControl : HandleControlBase
	{
		public NewsUserControl()
		{
			InitializeComponent();
			// Init attaches handlers to controls created by InitializeComponent, so it must run
			// after it.
			Init();
		}

		private void Init()
		{
			this.edtSourceGroup.CheckedChanged += new EventHandler(OnGroup_CheckedChanged);
			this.edtUnGroup.CheckedChanged += new EventHandler(OnGroup_CheckedChanged);
			this.treeNews.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(OnTreeNews_AfterFocusNode);
			// Called once by hand so the download button state and the grid are set before any
			// node is focused; the tree has no data yet, so SelectedSortCode is null here.
			this.OnTreeNews_AfterFocusNode(null, null);
			this.viewNews.ShowFindPanel();
            repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repositoryItemButtonEdit1_ButtonClick);
            
		}

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A negative handle means no data row is focused, for example a group row, so nothing
            // opens.
            if (this.viewNews.FocusedRowHandle < 0) { return; }
            DataRow tmpRow = this.viewNews.GetDataRow(this.viewNews.FocusedRowHandle);
            if (tmpRow == null) { return; }
            // A null or whitespace-only URL ends up empty and stops here.
            string url = tmpRow.IsNull("NewsUrl") ? string.Empty : tmpRow["NewsUrl"].ToString().Trim();
            if (url == string.Empty) { return; }
            FrmSolvenixIE tmpFrm = new FrmSolvenixIE();
            tmpFrm.Url = url;
            tmpFrm.Show();
        }

        void OnTreeNews_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
		{
			this.ResetDownOldsButton();
			this.RefershData();
		}

		private void RefershData()
		{
			DataTable tmpDt = null;
			Exception tmpE = null;
			// On failure the error is shown and the grid keeps its previous data source.
			if (NewsDataStore.GetNewsBySort(this.SelectedSortCode, out tmpDt, out tmpE) == false)
			{
				DXMessage.Error(tmpE);
				return;
			}
			this.gridNews.DataSource = tmpDt;
		}

		private void ResetDownOldsButton()
		{
			this.btnDownOlds.Enabled = this.IsSelectedEnd;
		}

		/// <summary>
		/// True only when at least one node is selected and the first selected node has no
		/// children, i.e. it is a leaf.
		/// </summary>
		private bool IsSelectedEnd
		{
			get 
			{
                if (this.treeNews.Selection.Count > 0 && this.treeNews.Selection[0].HasChildren==false)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Trimmed SortCode of the first selected node; null when nothing is selected or the value
		/// is null, and callers treat null as no category.
		/// </summary>
		public string SelectedSortCode
		{
			get 
			{
				if (this.treeNews.Selection.Count > 0)
				{
                    object tmpV = this.treeNews.Selection[0].GetValue(this.tlc_SortCode);
                    if (tmpV != null)
                    {
                        return tmpV.ToString().Trim();
                    }
				}
				return null;
			}
		}

		protected internal override void RaiseLoadInit()
		{
			base.RaiseLoadInit();

			DataTable tmpDt = null;
			Exception tmpE = null;
			// Unlike the other loads, a failure here shows no message and leaves the tree without
			// data.
			if (NewsDataStore.QuerySort(out tmpDt, out tmpE) == false)
			{
				return;
			}
			if (tmpDt != null)
			{
				// Every row gets 0, the index of the single image in imageCollection1.
				tmpDt.Columns.Add("ImageIndex");
				foreach (DataRow dr in tmpDt.Rows)
				{
					dr["ImageIndex"] = 0;
				}
			}
			this.treeNews.DataSource = tmpDt;
			// Builds the nodes now, so RaiseLoad and FocusTreeNode can find them.
			this.treeNews.ForceInitialize();
		}

        protected override void RaiseLoad()
        {
            base.RaiseLoad();
            this.ExpandTreeFirstNodeList(this.treeNews);
        }

		private void OnGroup_CheckedChanged(object sender, EventArgs e)
		{
			// Both radio check boxes share this handler. Ungrouping first and regrouping only when
			// source grouping is checked gives the same result whichever box raised the event.
			col_NewsSource.UnGroup();
            if (this.edtSourceGroup.Checked)
            {
                col_NewsSource.Group();
            }
            this.viewNews.ExpandAllGroups();
		}

		private void QueryButton_Click(object sender, EventArgs e)
		{
			// Dates are passed as the editors' displayed text in yyyy-MM-dd form.
			string tmpSortCode = this.edtNoType.Checked ? this.SelectedSortCode : null;
			string tmpKeyword = this.edtKeyword.Text;
			string tmpStart = this.edtStartDate.Text;
			string tmpEnd = this.edtEndDate.Text;

			DataTable tmpDt = null;
			Exception tmpE = null;
			if (NewsDataStore.QueryNews(tmpSortCode, tmpKeyword, tmpStart, tmpEnd, out tmpDt, out tmpE) == false)
			{
				DXMessage.Error(tmpE);
				return;
			}
			this.gridNews.DataSource = tmpDt;
		}

        public string CommandKey
        {
            get 
            {
                // Null when the control is not hosted in a FrmMain.
                FrmMain tmp = this.FindForm() as FrmMain;
                if (tmp != null) return tmp.CommandKey;
                return null;
            }
        }

        public override void FocusKey()
        {
            this.FocusTreeNode();
        }

        internal void FocusTreeNode()
        {
            // Collapses everything first so that afterwards only the path to the target node is
            // expanded.
            this.treeNews.CollapseAll();
            string tmpTypeCode = this.CommandKey;
            if (string.IsNullOrWhiteSpace(tmpTypeCode)) return;
            this.treeNews.OptionsSelection.MultiSelect = false;
            // The key is matched against the tree's KeyFieldName, SortCode.
            TreeListNode tmpNode = this.treeNews.FindNodeByKeyID(this.CommandKey);
            if (tmpNode == null) return;
            tmpNode.Selected = true;
            TreeListNode tmpTmp = tmpNode.ParentNode;
            // Expands every ancestor up to the root so the selected node is visible.
            while (tmpTmp != null)
            {
                tmpTmp.Expanded = true;
                tmpTmp = tmpTmp.ParentNode;
            }
            this.treeNews.OptionsSelection.MultiSelect = true;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            string tmpSortCode = this.edtNoType.Checked ? this.SelectedSortCode : null;
            // Uses the search box under the tree and no date range.
            string tmpKeyword = this.edtFindText.Text;
            DataTable tmpDt = null;
            Exception tmpE = null;
            if (NewsDataStore.QueryNews(tmpSortCode, tmpKeyword, null, null, out tmpDt, out tmpE) == false)
            {
                DXMessage.Error(tmpE);
                return;
            }
            this.gridNews.DataSource = tmpDt;
        }

        private void viewNews_DoubleClick(object sender, EventArgs e)
        {
            if (this.viewNews.FocusedRowHandle < 0) { return; }
            DataRow tmpRow = this.viewNews.GetDataRow(this.viewNews.FocusedRowHandle);
            if (tmpRow == null) { return; }
            string url = tmpRow.IsNull("NewsUrl") ? string.Empty : tmpRow["NewsUrl"].ToString().Trim();
            if (url == string.Empty) { return; }
            FrmSolvenixIE tmpFrm = new FrmSolvenixIE();
            tmpFrm.Url = url;
            tmpFrm.Show();
        }

        private void btnDownOlds_Click(object sender, EventArgs e)
        {
            // The same leaf and non-blank code checks as the button state, checked again at click
            // time.
            if (this.IsSelectedEnd == false) { return; }
            string tmpSortCode = this.SelectedSortCode;
            if (string.IsNullOrWhiteSpace(tmpSortCode)) { return; }
            WaitMsg.Show(this.FindForm());
            byte[] tmpBytes = null;
            Exception tmpE = null;
            // If the remote call fails or returns no bytes, the grid is just reloaded with no
            // message.
            if (RemoteHelper.NewsBeginGetOldNewsByCode(tmpSortCode, out tmpBytes, out tmpE) && tmpBytes != null && tmpBytes.Length > 0)
            {
                if (this.SaveOldNews(tmpBytes) == false)
                {
                    WaitMsg.Close();
                    return;
                }
            }
            RefershData();
            WaitMsg.Close();
        }

        private bool SaveOldNews(byte[] tmpBytes)
        {
            Exception tmpE = null;
            //-----保存为文件
            string tmpFile = AppStatic.AppTempPath + Guid.NewGuid().ToString("N") + ".xml";
            using (FileStream fs = File.Create(tmpFile))
            {
                fs.Write(tmpBytes, 0, tmpBytes.Length);
                fs.Close();
            }
            string tmpTaskId = null;
            List<NewsItem> tmpValues = new List<NewsItem>();
            try
            {
                var tmpD = XDocument.Load(tmpFile);
                // Expects a root "news" element with an ID attribute, and children holding
                // articleid, time, source, title, url, code and flag elements; a missing element
                // throws and lands in the catch.
                var tmpEs = tmpD.Element("news").Elements();
                // The task ID is read before any item; if loading fails earlier, tmpTaskId stays
                // null and the remote task is not notified.
                tmpTaskId = tmpD.Element("news").Attribute("ID").Value;
                foreach (var e1 in tmpEs)
                {
                    NewsItem tmpI = new NewsItem();
                    tmpValues.Add(tmpI);
                    tmpI.NewsCode = ToSqlText(e1.Element("articleid").Value);
                    // Fields are stored as SQL literal text. A blank time becomes null, and a
                    // blank source, title or url becomes ''. A blank code, or the text "null",
                    // becomes null. For example the title O'Neil becomes 'O''Neil'.
                    tmpI.NewsDate = string.IsNullOrWhiteSpace(e1.Element("time").Value) ? "null" : ToSqlText(e1.Element("time").Value);
                    tmpI.NewsSource = string.IsNullOrWhiteSpace(e1.Element("source").Value) ? "''" : ToSqlText(e1.Element("source").Value);
                    tmpI.NewsTitle = string.IsNullOrWhiteSpace(e1.Element("title").Value) ? "''" : ToSqlText(e1.Element("title").Value);
                    tmpI.NewsUrl = string.IsNullOrWhiteSpace(e1.Element("url").Value) ? "''" : ToSqlText(e1.Element("url").Value);
                    tmpI.SortCode = (string.IsNullOrWhiteSpace(e1.Element("code").Value) || e1.Element("code").Value == "null") ? "null" : ToSqlText(e1.Element("code").Value);
                    // Only "1" maps to "1"; any other flag text maps to "0".
                    tmpI.StopFlag = e1.Element("flag").Value == "1" ? "1" : "0";
                }
            }
            catch
            {
                try
                {
                    // On a parse failure the temp file is removed and the task reported as failed;
                    // errors from either step are ignored.
                    if (File.Exists(tmpFile)) File.Delete(tmpFile);
                }
                finally
                {
                }
                if (!string.IsNullOrWhiteSpace(tmpTaskId))
                {
                    try
                    {
                        // long.Parse throws on a non-numeric ID; the empty catch swallows it along
                        // with any remote error.
                        RemoteHelper.NewsFinishGetOldNewsByCode(long.Parse(tmpTaskId), false, out tmpE);
                    }
                    catch
                    {
                    }
                }
                return false;
            }
            //-----保存入库
            if (DataStore.UpdateNewsIncrement(tmpValues, out tmpE) == false)
            {
                if (!string.IsNullOrWhiteSpace(tmpTaskId))
                {
                    try
                    {
                        RemoteHelper.NewsFinishGetOldNewsByCode(long.Parse(tmpTaskId), false, out tmpE);
                    }
                    catch
                    {
                    }
                }
                return false;
            }
            try
            {
                // On success the temp file is removed before the task is reported as completed.
                if (File.Exists(tmpFile)) File.Delete(tmpFile);
            }
            finally
            { 
            
            }
            if (!string.IsNullOrWhiteSpace(tmpTaskId))
            {
                try
                {
                    RemoteHelper.NewsFinishGetOldNewsByCode(long.Parse(tmpTaskId), true, out tmpE);
                }
                catch
                { 
                }
            }
            return true;
        }

        private static string ToSqlText(string value)
        {
            // Wraps the value in single quotes and doubles any embedded quote; null becomes ''.
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

	}
}
