/*
 * Collects export choices and hands them to the caller through read-only properties: whether to
 * export the data table, the image or both, which title elements to include, and where to write
 * the result. The four destination checks share radio group 2, and the load handler picks the
 * default among them from whether the app runs inside Excel. DoDataVerify rejects a choice with no
 * content selected.
 */
using System;
using System.Windows.Forms;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    public partial class FrmExportDataImage : FrmOKCancelBase
    {
        public FrmExportDataImage()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Fails when both content boxes are unchecked: it shows an info message, moves focus to
        /// the data box and returns false.
        /// </summary>
        protected override bool DoDataVerify()
        {
            if (!edtData.Checked && !edtImage.Checked)
            {
                CydaRo.Win.Controls.DXMessage.Info("请选择导出数据内容");
                edtData.Select();
                return false;
            }
            return true;
        }

        public bool HasImage { get { return edtImage.Checked; } }

        public bool HasData { get { return edtData.Checked; } }

        /// <summary>
        /// Builds a new list on each read, holding the Description of every checked item in list
        /// order. With the designer defaults it yields five names, because two of the seven items
        /// start unchecked.
        /// </summary>
        public System.Collections.Generic.List<string> ExpList
        {
            get
            {

                System.Collections.Generic.List<string> exps = new System.Collections.Generic.List<string>();
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in checkedListBoxControl1.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                        exps.Add(item.Description);
                }
                return exps;
            }
        }

        /// <summary>
        /// Disabled items keep their state here and in the two handlers below.
        /// </summary>
        private void buttonControl1_Click(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in checkedListBoxControl1.Items)
            {
                if (item.Enabled)
                    item.CheckState = CheckState.Checked;

            }
        }

        private void buttonControl2_Click(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in checkedListBoxControl1.Items)
            {

                if (item.Enabled)
                    item.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// An Indeterminate item is not Checked, so it falls to the else branch and becomes
        /// Checked.
        /// </summary>
        private void buttonControl3_Click(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in checkedListBoxControl1.Items)
            {

                if (item.Enabled)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        item.CheckState = CheckState.Unchecked;
                    }
                    else
                    {
                        item.CheckState = CheckState.Checked;
                    }
                }
            }
        }

        /// <summary>
        /// The two in-workbook destinations are usable only inside Excel, and the preselected radio
        /// matches that case.
        /// </summary>
        private void FrmExportDataImage_Load(object sender, EventArgs e)
        {
            edtXlsSheet.Enabled = CydaRo.Utils.AppStatic.IsInExcel;
            edtXlsNewSheet.Enabled = CydaRo.Utils.AppStatic.IsInExcel;
            if (CydaRo.Utils.AppStatic.IsInExcel)
            {
                edtXlsSheet.Checked = true;

            }
            else
            {
                edtNewFile.Checked = true;
            }

        }

        /// <summary>
        /// These four flags read one radio group, so only one of them is true at a time.
        /// </summary>
        public bool IsXlsSheet { get { return edtXlsSheet.Checked; } }
        public bool IsXlsNewSheet { get { return edtXlsNewSheet.Checked; } }

        public bool IsNewFile { get { return edtNewFile.Checked; } }

        public bool IsNewSheet { get { return edtNewSheet.Checked; } }
    }
}
