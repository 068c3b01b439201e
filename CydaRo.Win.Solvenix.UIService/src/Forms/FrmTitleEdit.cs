/*
 * Edits the titles of the ChartControl assigned to Chart. On load, each tagged title's text is
 * copied back into the matching editor, with the prefix its Create method added stripped off. On
 * verification, every existing title is disposed and removed, then the titles are rebuilt from the
 * editors. The tags "MAIN", "SUB", "DESC", "MAKER" and "SOURCE" tie the two directions together.
 * Chart must be set before the form loads, or the editors start empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    public partial class FrmTitleEdit : FrmOKCancelBase
    {
        /// <summary>
        /// The source title always begins with this text. The load step strips it back off, so an
        /// unedited source title gives an empty source editor.
        /// </summary>
        public const string SOURCE = "数据来源：示例数据网";

        public FrmTitleEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true even when Chart is null, so the dialog can still close. Order matters: main
        /// is added before sub, and both dock Top; desc, maker and source dock Bottom in that
        /// order. The source title is added even when every editor is empty.
        /// </summary>
        protected override bool DoDataVerify()
        {
            if (this.Chart==null)
            {
                return true;
            }

            this.ClearTitle();

            this.CreateMainTitle();
            this.CreateSubTitle();
            this.CreateDescTitle();
            this.CreateMakerTitle();
            this.CreateSourceTitle();

            edtMain.Text = edtMain.Text.Trim();
            return true;
        }

        /// <summary>
        /// The chart whose titles are read in FrmTitleEdit_Load and rewritten in DoDataVerify. When
        /// it is null, both methods leave the form and the chart untouched.
        /// </summary>
        private ChartControl chart;
        public ChartControl Chart
        {
            get { return chart; }
            set { chart = value; }
        }

        /// <summary>
        /// 标题
        /// </summary>
        private void CreateMainTitle()
        {
            if (string.IsNullOrWhiteSpace(this.edtMain.Text))
			{
				return;
			}

			ChartTitle ct = new ChartTitle();
            ct.Tag = "MAIN";
			ct.Text = this.edtMain.Text;

			// Main and sub share radio group 1. Any state other than left or center checked maps
			// to Far, so right alignment is the fallback.
			if (edtLeft.Checked) ct.Alignment = System.Drawing.StringAlignment.Near;
			else if (edtCenter.Checked) ct.Alignment = System.Drawing.StringAlignment.Center;
			else ct.Alignment = System.Drawing.StringAlignment.Far;

			ct.Font = new Font("Tahoma", 16f);
			ct.Dock = ChartTitleDockStyle.Top;
			Chart.Titles.Add(ct);
        }

        /// <summary>
        /// 子标题
        /// </summary>
        private void CreateSubTitle()
        {
            if (string.IsNullOrWhiteSpace(this.edtSub.Text))
			{
				return;
			}

			ChartTitle ct = new ChartTitle();
            ct.Tag = "SUB";
			ct.Text = this.edtSub.Text;

			if (edtLeft.Checked) ct.Alignment = System.Drawing.StringAlignment.Near;
			else if (edtCenter.Checked) ct.Alignment = System.Drawing.StringAlignment.Center;
			else ct.Alignment = System.Drawing.StringAlignment.Far;

			ct.Font = new Font("Tahoma", 9f);
			ct.Dock = ChartTitleDockStyle.Top;
			Chart.Titles.Add(ct);
        }

        /// <summary>
        /// 注脚
        /// </summary>
        private void CreateDescTitle()
        {
            if (string.IsNullOrWhiteSpace(this.edtDesc.Text))
			{
				return;
			}

			ChartTitle ct = new ChartTitle();
            ct.Tag = "DESC";
            // The "注释：" prefix added here is removed again when the form loads.
            ct.Text = "注释：" + this.edtDesc.Text;

			ct.Alignment = System.Drawing.StringAlignment.Near;

			ct.Font = new Font("Tahoma", 11f);
			ct.Dock = ChartTitleDockStyle.Bottom;
			Chart.Titles.Add(ct);
        }

        /// <summary>
        /// 制表人
        /// </summary>
        private void CreateMakerTitle()
        {
            if (string.IsNullOrWhiteSpace(this.edtMaker.Text))
			{
				return;
			}

			ChartTitle ct = new ChartTitle();
            ct.Tag = "MAKER";
            ct.Text = "作者："+this.edtMaker.Text;

			ct.Alignment = System.Drawing.StringAlignment.Far;
			ct.Font = new Font("Tahoma", 11f);
			ct.Dock = ChartTitleDockStyle.Bottom;
			Chart.Titles.Add(ct);
        }

        /// <summary>
        /// 数据来源
        /// </summary>
        private void CreateSourceTitle()
        {
            // An editor holding " X " yields SOURCE + "，" + "X". A blank editor yields SOURCE
            // alone.
            string sourceText = SOURCE;
            if (!string.IsNullOrWhiteSpace(this.edtSubSource.Text))
			{
				sourceText = sourceText + "，" + this.edtSubSource.Text.Trim();
			}

			ChartTitle ct = new ChartTitle();
            ct.Tag = "SOURCE";
			ct.Text = sourceText;

			ct.Alignment = System.Drawing.StringAlignment.Far;
			ct.Font = new Font("Tahoma", 11f);
			ct.TextColor =System.Drawing.Color.Red;
			ct.Dock = ChartTitleDockStyle.Bottom;
			Chart.Titles.Add(ct);
        }

        private void ClearTitle()
        {
			// Disposes each title from last to first, then empties the collection. This also
			// removes titles that were not created by this form.
			int i = this.Chart.Titles.Count - 1;
			while (i >= 0)
			{
				this.Chart.Titles[i].Dispose();
				i--;
			}
			this.Chart.Titles.Clear();
        }

        private void labelControl3_Click(object sender, EventArgs e)
        {

        }

        private void FrmTitleEdit_Load(object sender, EventArgs e)
        {
            if (this.Chart == null)
            {
                return;
            }

            if (Chart.Titles.Count == 0)
            {
                return;
            }

            string s;
            // Titles without a Tag are skipped. If two titles share a tag, the later one
            // overwrites the editor text.
            foreach (ChartTitle item in Chart.Titles)
            {
                if (item.Tag == null)
                {
                    continue;
                }

                s = item.Tag.ToString();
                if(s== "MAIN")
                {
                    edtMain.Text = item.Text;
                }
                if (s == "SUB")
                {
                    edtSub.Text = item.Text;
                }
                if (s == "MAKER")
                {
                    string maker = item.Text ?? string.Empty;
                    edtMaker.Text = maker.StartsWith("作者：") ? maker.Substring("作者：".Length) : maker;
                }
                if (s == "DESC")
                {
                    string desc = item.Text ?? string.Empty;
                    edtDesc.Text = desc.StartsWith("注释：") ? desc.Substring("注释：".Length) : desc;
                }
                if (s == "SOURCE")
                {
                    string tmp = string.IsNullOrEmpty(item.Text) ? string.Empty : item.Text;
                    // The prefix with the trailing comma is tested first so the separator is
                    // dropped too. Replace removes every occurrence of the prefix in the text, not
                    // just the leading one.
                    if (tmp.StartsWith("数据来源：示例数据网，"))
                    {
                        edtSubSource.Text = tmp.Replace("数据来源：示例数据网，", "");
                    }
                    else if (tmp.StartsWith(SOURCE))
                    {
                        edtSubSource.Text = tmp.Replace(SOURCE, "");
                    }
                }
            }
        }
    }
}
