using System;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    /// <summary>
    /// 链接标签：单击时在主窗体打开 Command 对应的画面，键为 Key，标题为 Caption
    /// （与 NavTopMenuControl 的分类标签相同）
    /// </summary>
    public class ItemLabel : DevExpress.XtraEditors.LabelControl
    {
        public string Caption { get; set; }

        public EnumCommand Command { get; set; }

        public string Key { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            FrmMain frmMain = this.FindForm() as FrmMain;
            if (frmMain == null) return;
            string key = this.Key, caption = this.Caption;
            EnumCommand command = this.Command;
            // The screen change disposes this label, so it runs after the click has finished.
            frmMain.BeginInvoke(new Action(() =>
            {
                frmMain.CommandKey = key;
                frmMain.MainCommand = command;
                frmMain.Caption = caption;
            }));
        }
    }
}
