/*
 * Empty OK/Cancel dialog; its constructor only builds the designer layout.
 */
namespace CydaRo.Win.Solvenix.UIService.Forms
{
    public partial class FrmAAA:FrmOKCancelBase
    {
        public FrmAAA()
        {
            InitializeComponent();
        }

    }
}
