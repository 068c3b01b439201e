/*
 * Lets the user choose how a date range is picked (all dates, the last N units, or an explicit
 * start and end) or fall back to the default setting, all kept in DataConfig.DateOption.
 * RaiseFormLoadInit copies the stored option into the editors. The CheckedChanged handlers wired
 * in Init keep each editor's ReadOnly and Enabled state in step with the chosen mode. DoDataVerify
 * checks the input, writes the mode and its dates back and calls DataConfig.SaveOption. The three
 * mode check edits share radio group 1, so checking one unchecks the others.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Model;



namespace CydaRo.Win.Solvenix.UIService.Forms
{
    public partial class FrmCalendarSetting : FrmOKCancelBase
    {
        public FrmCalendarSetting()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Only wires handlers, so it must run after InitializeComponent has created the editors.
        /// </summary>
        private void Init()
        {
            // The date editors are editable only while this mode is checked and the default
            // setting is off. Checking it fills in a range from three years ago to now; unchecking
            // it clears both dates.
            edtDateSection.CheckedChanged += (sender, e) =>
            {
                edtStartDate.Properties.ReadOnly = edtDefaultSetting.Checked || !edtDateSection.Checked;
                edtEndDate.Properties.ReadOnly = edtDefaultSetting.Checked || !edtDateSection.Checked;
                if (ReferenceEquals(sender, edtDateSection) )
                {
                    if (!edtDateSection.Checked)
                    {
                        edtStartDate.EditValue = null;
                        edtEndDate.EditValue = null;
                    }
                    else
                    {
                        edtEndDate.DateTime = System.DateTime.Now;
                        edtStartDate.DateTime = System.DateTime.Now.AddYears(-3);
                    }
                    

                }

            };
            // Applies the same rule to the count and unit editors of the last-N mode.
            edtObs.CheckedChanged += (param0, param1) =>
            {
                edtObsValue.Properties.ReadOnly = edtDefaultSetting.Checked || !edtObs.Checked;
                edtObsName.Properties.ReadOnly = edtDefaultSetting.Checked || !edtObs.Checked;

            };
            // Turning the default setting on disables all three modes and unchecks all-dates.
            // Turning it off enables them again and selects all-dates.
            edtDefaultSetting.CheckedChanged += (param0, param1) =>
            {
                edtDateSection.Enabled = !edtDefaultSetting.Checked;
                edtDateAll.Enabled = !edtDefaultSetting.Checked;
                edtObs.Enabled = !edtDefaultSetting.Checked;
                edtDateAll.Checked= !edtDefaultSetting.Checked;


                
            };
            edtStartDate.CustomDisplayText += OnDateEdit_CustomDisplayText;
            edtEndDate.CustomDisplayText += OnDateEdit_CustomDisplayText;

        }

        /// <summary>
        /// Year 1 and year 9999 are the years of DateTime.MinValue and DateTime.MaxValue, which
        /// DoDataVerify stores for the all-dates mode, so such dates show as empty text.
        /// </summary>
        private void OnDateEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var i = sender as global::CydaRo.Win.Controls.DateEdit;
            if (i == null) return;

            if (i.DateTime.Year == DateTime.MaxValue.Year || i.DateTime.Year == DateTime.MinValue.Year)
            {
                e.DisplayText = "";
            }
        }

        protected override void RaiseFormLoadInit()
        {
            base.RaiseFormLoadInit();



            // Flipping the value first makes the handler run at least once with the stored value.
            // Starting from false, IsDefault true raises one event; IsDefault false raises two,
            // and the last one carries false.
            edtDefaultSetting.Checked = !edtDefaultSetting.Checked;
            edtDefaultSetting.Checked = DataConfig.DateOption.IsDefault;

            // These run after the default handler, so they override its choice of all-dates.
            edtDateAll.Checked = DataConfig.DateOption.Option == ExpDateOption.EnumOption.AllDateRang;
            edtObs.Checked = (DataConfig.DateOption.Option == ExpDateOption.EnumOption.Obs);

            edtDateSection.Checked = (DataConfig.DateOption.Option == ExpDateOption.EnumOption.DateSection);

            // A stored negative count is shown as positive, which keeps it within the spin
            // editor's range of 1 to 9999.
            edtObsValue.EditValue = Math.Abs(DataConfig.DateOption.ObsValue);

            edtObsName.EditValue = DataConfig.DateOption.ObsName;

            if (!edtDateSection.Checked )
            {
                edtStartDate.EditValue = null;
                edtEndDate.EditValue = null;
            }

            // If section mode was checked above, its handler filled in a default range; the stored
            // dates replace that range here.
            edtStartDate.DateTime = DataConfig.DateOption.StartDate;
            edtEndDate.DateTime = DataConfig.DateOption.EndDate;


        }

        protected override bool DoDataVerify()
        {
            // Blank dates are rejected only for section mode without the default setting; the
            // empty editor gets focus and false is returned.
            if (edtDateSection.Checked && !edtDefaultSetting.Checked)
            {
                if (string.IsNullOrWhiteSpace(edtStartDate.Text))
                {
                    CydaRo.Win.Controls.DXMessage.Info("开始日期不许为空");
                    edtStartDate.Select();
                    return false;
                }
                if (string.IsNullOrWhiteSpace(edtEndDate.Text))
                {
                    CydaRo.Win.Controls.DXMessage.Info("结束日期不许为空");
                    edtEndDate.Select();
                    return false;
                }
            }



            // The default setting wins over any checked mode and stores no dates.
            if (edtDefaultSetting.Checked) DataConfig.DateOption.Option = ExpDateOption.EnumOption.IsDefault;
            else if (edtDateAll.Checked)
            {
                DataConfig.DateOption.Option = ExpDateOption.EnumOption.AllDateRang;
                DataConfig.DateOption.StartDate = DateTime.MinValue;
                DataConfig.DateOption.EndDate = DateTime.MaxValue;
            }

            else if (edtDateSection.Checked)
            {
                DataConfig.DateOption.Option = ExpDateOption.EnumOption.DateSection;
                DataConfig.DateOption.StartDate = edtStartDate.DateTime;
                DataConfig.DateOption.EndDate = edtEndDate.DateTime;

            }
            else if (edtObs.Checked)
            {

                DataConfig.DateOption.Option = ExpDateOption.EnumOption.Obs;
                DataConfig.DateOption.ObsValue = (int)edtObsValue.Value;
                string i = edtObsName.EditValue == null ? string.Empty : edtObsName.EditValue.ToString();
                DataConfig.DateOption.ObsName = i;

                // The range ends now and reaches back N units. For example, 3 with 周 starts 21
                // days earlier. The 数据 item matches no branch, so the stored dates stay unchanged.
                if (i == "周")
                {
                    DataConfig.DateOption.EndDate = DateTime.Now;
                    DataConfig.DateOption.StartDate = DateTime.Now.AddDays(-(int)edtObsValue.Value * 7);
                }
                else if (i == "年")
                {
                    DataConfig.DateOption.EndDate = DateTime.Now;
                    DataConfig.DateOption.StartDate = DateTime.Now.AddYears(-(int)edtObsValue.Value);
                }
                else if (i == "日")
                {
                    DataConfig.DateOption.EndDate = DateTime.Now;
                    DataConfig.DateOption.StartDate = DateTime.Now.AddDays(-(int)edtObsValue.Value);
                }
                else if (i == "月")
                {
                    DataConfig.DateOption.EndDate = DateTime.Now;
                    DataConfig.DateOption.StartDate = DateTime.Now.AddMonths(-(int)edtObsValue.Value);
                }


            }

            DataConfig.SaveOption();



            return true;
        }
    }
}
