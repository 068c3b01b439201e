// Stand-in for Microsoft.Office.Tools.Excel.ApplicationFactory (VSTO): the factory an Excel add-in is
// given at start; its ribbons are built through the ribbon factory it hands out.
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools.Excel
{
    public class ApplicationFactory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory()
        {
            return ribbonFactory;
        }
    }
}
