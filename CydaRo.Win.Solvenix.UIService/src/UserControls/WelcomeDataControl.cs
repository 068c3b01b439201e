/*
 * Welcome panel whose three heading labels are recentred horizontally each time the control is
 * resized; the item links come from the designer layout.
 */
using System;
using System.Windows.Forms;
using CydaRo.Win.Solvenix.DataService;
using CydaRo.Win.Solvenix.DataService.Com;
using DevExpress.XtraEditors;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    public partial class WelcomeDataControl : HandleControlBase
    {
        public WelcomeDataControl()
        {
            InitializeComponent();

            // Subscribed after InitializeComponent, so the designer's own Size assignment does not
            // run the recentring handler.
            this.SizeChanged += OnControlSizeChanged;
        }

        /// <summary>
        /// Left = (control width − label width) / 2 with integer division; e.g. width 269 and label
        /// width 64 give 205 / 2 = 102, the designer's position.
        /// </summary>
        private void OnControlSizeChanged(object sender, EventArgs e)
        {
            this.lbMacro.Left = (this.Width - this.lbMacro.Width) / 2;
            this.lbTrade.Left = (this.Width - this.lbTrade.Width) / 2;
            this.labelControl1.Left = (this.Width - this.labelControl1.Width) / 2;
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void WelcomeDataControl_Load(object sender, EventArgs e)
        {
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
