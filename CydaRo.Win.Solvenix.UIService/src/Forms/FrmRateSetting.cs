/*
 * Dialog that picks a new rate for the ExpEntity set through Exp. On load it shows the entity's
 * rate and name, then enables the up-rate or down-rate pickers by comparing the original rate with
 * the chosen one. Verification stores the choices on the entity.
 */
using System;
using DevExpress.XtraEditors;
using CydaRo.Utils;
using CydaRo.Win.Controls;
using CydaRo.Win.Solvenix.DataService.Model;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    public partial class FrmRateSetting : FrmOKCancelBase
    {
        public FrmRateSetting()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {           
            // The spinner is usable only while the down-rate choice reads 第N条, the one option that
            // needs an index.
            edtDownRate.SelectedValueChanged += delegate
            {
                edtDownRateN.Enabled = edtDownRate.Text == "第N条";
            };
        }

        public ExpEntity Exp
        {
            get { return ck; }
            set { ck = value; }
        }

        protected override void RaiseFormLoadInit()
        {
            base.RaiseFormLoadInit();
            // With no entity there is nothing to edit, so OK is disabled.
            if (Exp == null)
            {
                btnOK.Enabled = false;
                return;
            }

            edtRateName.Text = Exp.ExpRate;
            // Both editors start at the same rate, so SetUpAndDown first disables every conversion
            // picker.
            textEdit1.Text = Exp.ExpRate;
            edtExpName.Text = Exp.ExpName;
            SetUpAndDown();

        }

        protected override bool DoDataVerify()
        {
            if (Exp == null)
                return false;
            ExpChangeRateOption ecro = new ExpChangeRateOption();
            // EditValue holds the item's value string, such as "4" for 第N条, which is parsed into
            // the enum.
            ecro.DownRate = (EnumDownRate) int.Parse(edtDownRate.EditValue.ToString());
            ecro.DownRateShift = (int)edtDownRateN.Value;
            ecro.RateName = edtRateName.Text;
            ecro.UpRate = (EnumUpRate) int.Parse(edtUpRate.EditValue.ToString());
            ecro.IsChanged = true;
            Exp.ChangeRateOption = ecro;
            // Each successful verification appends the rate in 【】, so verifying twice appends it
            // twice.
            Exp.ExpName = Exp.ExpName + "【" + edtRateName.Text + "】";
            return true;
        }

        private void SetUpAndDown()
        {
            // Equal enum values disable all pickers. A greater chosen value enables only the
            // down-rate pickers, and a smaller one enables only the up-rate picker.
            EnumRate source = AppStatic.GetRate(textEdit1.Text);
            EnumRate obj = AppStatic.GetRate(edtRateName.Text);
            if (obj == source)
            {
                //不需要降频.
                edtUpRate.Enabled = false;
                edtDownRate.Enabled = false;
                edtDownRateN.Enabled = false;
                return;
            }
            if (obj > source)
            {
                edtUpRate.Enabled = false;
                edtDownRate.Enabled = true;
                edtDownRateN.Enabled = true;
                return;
            }
            if (obj < source)
            {
                edtUpRate.Enabled = true;
                edtDownRate.Enabled = false;
                edtDownRateN.Enabled = false;
            }
        }

        private void edtRateName_SelectedValueChanged(object sender, EventArgs e)
        {
            SetUpAndDown();
        }
    }
}
