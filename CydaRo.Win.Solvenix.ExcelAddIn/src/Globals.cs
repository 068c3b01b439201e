/*
 * Static holders for the running add-in and the host factory. Factory must be set before a
 * SolvenixRibbon is constructed.
 */
namespace CydaRo.Win.Solvenix.ExcelAddIn
{
    /// <summary>
    /// 外接程序的全局对象：当前外接程序与宿主提供的工厂
    /// </summary>
    internal sealed partial class Globals
    {
        private Globals()
        {
        }

        internal static ThisAddIn ThisAddIn { get; set; }

        internal static Microsoft.Office.Tools.Excel.ApplicationFactory Factory { get; set; }
    }
}
