// Stand-in for Excel's window and its ribbon UI: the window Excel shows with the ribbons its add-ins hand it.
// Each ribbon tab is a tab page, each group a captioned box of buttons; a button shows its ribbon button's
// Label and Enabled state, kept current, and a click raises the ribbon button's Click.
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;

namespace Stubs.Office
{
    public class ExcelWindow : Form
    {
        public ExcelWindow(Excel.Application application, params RibbonBase[] ribbons)
        {
            Text = (application.ActiveWorkbook == null ? "" : application.ActiveWorkbook.Name + " - ") + "Excel";
            Width = 1000;
            Height = 600;
            var tabs = new TabControl { Dock = DockStyle.Top, Height = 130 };
            foreach (var tab in ribbons.SelectMany(r => r.Tabs))
            {
                var page = new TabPage(tab.Label);
                var groups = new FlowLayoutPanel { Dock = DockStyle.Fill };
                foreach (var group in tab.Groups)
                {
                    var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
                    buttons.Controls.AddRange(group.Items.OfType<RibbonButton>().Select(Show).ToArray());
                    var box = new GroupBox { Text = group.Label, Width = buttons.Controls.Count * 70 + 12, Height = 90 };
                    box.Controls.Add(buttons);
                    groups.Controls.Add(box);
                }
                page.Controls.Add(groups);
                tabs.TabPages.Add(page);
            }
            Controls.Add(tabs);
        }

        /// <summary>A button that follows the ribbon button's Label and Enabled and raises its Click.</summary>
        private static Button Show(RibbonButton item)
        {
            var button = new Button { Width = 64, Height = 56 };
            item.Changed += (s, e) => Follow(button, item);
            button.Click += (s, e) => item.PerformClick();
            Follow(button, item);
            return button;
        }

        private static void Follow(Button button, RibbonButton item)
        {
            button.Text = item.Label.Trim();
            button.Enabled = item.Enabled;
        }
    }
}
