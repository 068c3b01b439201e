/*
 * Holds the host Excel application and the add-in's ribbon. Start wraps the given application in a
 * new instance and publishes it and a new application factory through Globals. Only after that
 * does it create the ribbon, and it returns the instance with Ribbon set.
 */
using Excel = Microsoft.Office.Interop.Excel;
namespace CydaRo.Win.Solvenix.ExcelAddIn
{
    /// <summary>
    /// 外接程序：Excel 加载时创建，持有宿主 Excel 的 Application，并创建功能区
    /// </summary>
    public partial class ThisAddIn
    {
        private ThisAddIn(Excel.Application application)
        {
            this.Application = application;
        }

        /// <summary>
        /// 加载本外接程序的 Excel
        /// </summary>
        public Excel.Application Application { get; private set; }

        /// <summary>
        /// 外接程序的功能区（宿主显示后引发其 Load）
        /// </summary>
        public SolvenixRibbon Ribbon { get; private set; }

        /// <summary>
        /// Excel 加载外接程序：登记外接程序与工厂，再经功能区工厂创建功能区
        /// </summary>
        public static ThisAddIn Start(Excel.Application application)
        {
            var addIn = new ThisAddIn(application);
            // Globals is filled before the ribbon is constructed, so both are set by the time the
            // ribbon exists.
            Globals.ThisAddIn = addIn;
            Globals.Factory = new Microsoft.Office.Tools.Excel.ApplicationFactory();
            addIn.Ribbon = new SolvenixRibbon();
            return addIn;
        }
    }
}
