/*
 * Lets the user pick change options for an ExpEntity and writes them onto it. Exp must be set
 * before DoDataVerify runs. RaiseFormLoadInit shows its name, then DoDataVerify replaces
 * ChangeOption with values read from the editors and tags ExpName.
 */
using CydaRo.Win.Solvenix.DataService.Model;
using System.Windows.Forms;

namespace CydaRo.Win.Solvenix.UIService.Forms
{
    public partial class FrmChangeCompute : FrmOKCancelBase
    {
        public FrmChangeCompute()
        {
            InitializeComponent();
            Init();
        }

        void Init()
        {
            // The period spinner is editable only while the QoQ radio is checked, though
            // DoDataVerify reads its value either way.
            edtQoQ.CheckedChanged += (s, e) =>
            {
                edtQoQPeriod.Enabled = edtQoQ.Checked;
            };
        }

        private ExpEntity exp;
        public ExpEntity Exp
        {
            get { return exp; }
            set { exp = value; }
        }

        protected override void RaiseFormLoadInit()
        {
            if (Exp != null)
            {
                this.textEdit1.Text = Exp.ExpName;
            }
        }

        protected override bool DoDataVerify()
        {
            Exp.ChangeOption = new ExpChangeOption();
            // The radio items carry the strings "0" to "2", so picking "1" parses to enum value 1.
            Exp.ChangeOption.ChangeMode = (ExpChangeOption.EnumChangeMode)int.Parse(edtChangeMode.EditValue.ToString());
            Exp.ChangeOption.ChangeType = edtTSBI.Checked ? ExpChangeOption.EnumChangeType.Month : ExpChangeOption.EnumChangeType.Year;
            Exp.ChangeOption.QoQPeriod = (int)edtQoQPeriod.Value;
            Exp.ChangeOption.IsYear = edtIsYear.Checked;
            Exp.ChangeOption.YearType = edtInterYear.Checked ? ExpChangeOption.EnumYearType.Define : ExpChangeOption.EnumYearType.Fix;
            Exp.ChangeOption.CurYear = edtCurYear.Checked;
            // Each run of DoDataVerify appends another tag, so ExpName keeps growing if
            // verification is repeated.
            if (edtTSBI.Checked)
            {
                Exp.ExpName += "【同比】";
            }
            else
            {
                Exp.ExpName += "【环比】";
            }
            return true;
        }
    }
}
