/*
 * Builds the ribbon from Globals.Factory's ribbon factory, then lays out its controls.
 */
namespace CydaRo.Win.Solvenix.ExcelAddIn
{
    partial class SolvenixRibbon
    {
        public SolvenixRibbon()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }
    }
}
