using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Paint;
namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    partial class NavTopMenuControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl2 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl3 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl4 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl5 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl6 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl7 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl8 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl9 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl10 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl11 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl12 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl13 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl14 = new CydaRo.Win.Controls.LabelControl();
            this.labelControl15 = new CydaRo.Win.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.labelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(6);
            this.labelControl1.Size = new System.Drawing.Size(76, 34);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "001";
            this.labelControl1.Text = "钢铁行业";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.labelControl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(76, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(6);
            this.labelControl2.Size = new System.Drawing.Size(60, 34);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "001001";
            this.labelControl2.Text = "普碳钢";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.labelControl3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.Location = new System.Drawing.Point(136, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(6);
            this.labelControl3.Size = new System.Drawing.Size(44, 34);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Tag = "001003";
            this.labelControl3.Text = "特钢";
            this.labelControl3.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.labelControl4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl4.Location = new System.Drawing.Point(180, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(6);
            this.labelControl4.Size = new System.Drawing.Size(60, 34);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Tag = "001004";
            this.labelControl4.Text = "不锈钢";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.labelControl5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.Location = new System.Drawing.Point(240, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(6);
            this.labelControl5.Size = new System.Drawing.Size(76, 34);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Tag = "001016";
            this.labelControl5.Text = "国际钢铁";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.labelControl6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl6.Location = new System.Drawing.Point(316, 0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(6);
            this.labelControl6.Size = new System.Drawing.Size(60, 34);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Tag = "001005";
            this.labelControl6.Text = "铁矿石";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.labelControl7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl7.Location = new System.Drawing.Point(376, 0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(6);
            this.labelControl7.Size = new System.Drawing.Size(44, 34);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Tag = "001015";
            this.labelControl7.Text = "钢厂";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.labelControl8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl8.Location = new System.Drawing.Point(420, 0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(6);
            this.labelControl8.Size = new System.Drawing.Size(44, 34);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Tag = "Exponent";
            this.labelControl8.Text = "指数";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl9.Location = new System.Drawing.Point(464, 0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(6);
            this.labelControl9.Size = new System.Drawing.Size(76, 34);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Tag = "003";
            this.labelControl9.Text = "国内宏观";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.labelControl10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl10.Location = new System.Drawing.Point(540, 0);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(6);
            this.labelControl10.Size = new System.Drawing.Size(76, 34);
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Tag = "006";
            this.labelControl10.Text = "国际宏观";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.labelControl11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl11.Location = new System.Drawing.Point(616, 0);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(6);
            this.labelControl11.Size = new System.Drawing.Size(76, 34);
            this.labelControl11.TabIndex = 11;
            this.labelControl11.Tag = "005";
            this.labelControl11.Text = "相关行业";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.labelControl12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl12.Location = new System.Drawing.Point(692, 0);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Padding = new System.Windows.Forms.Padding(6);
            this.labelControl12.Size = new System.Drawing.Size(44, 34);
            this.labelControl12.TabIndex = 12;
            this.labelControl12.Tag = "News";
            this.labelControl12.Text = "新闻";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.labelControl13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl13.Location = new System.Drawing.Point(736, 0);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(6);
            this.labelControl13.Size = new System.Drawing.Size(76, 34);
            this.labelControl13.TabIndex = 13;
            this.labelControl13.Tag = "Doc";
            this.labelControl13.Text = "资料文库";
            this.labelControl13.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.labelControl14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl14.Location = new System.Drawing.Point(812, 0);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(25, 5, 5, 5);
            this.labelControl14.Size = new System.Drawing.Size(94, 31);
            this.labelControl14.TabIndex = 14;
            this.labelControl14.Tag = "ChangePassword";
            this.labelControl14.Text = "修改密码";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            this.labelControl15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl15.Location = new System.Drawing.Point(906, 0);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Padding = new System.Windows.Forms.Padding(5);
            this.labelControl15.Size = new System.Drawing.Size(74, 31);
            this.labelControl15.TabIndex = 15;
            this.labelControl15.Tag = "Uninstall";
            this.labelControl15.Text = "注销系统";
            // 
            // NavTopMenuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "NavTopMenuControl";
            this.Size = new System.Drawing.Size(990, 39);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private CydaRo.Win.Controls.LabelControl labelControl1;
        private CydaRo.Win.Controls.LabelControl labelControl2;
        private CydaRo.Win.Controls.LabelControl labelControl3;
        private CydaRo.Win.Controls.LabelControl labelControl4;
        private CydaRo.Win.Controls.LabelControl labelControl5;
        private CydaRo.Win.Controls.LabelControl labelControl6;
        private CydaRo.Win.Controls.LabelControl labelControl7;
        private CydaRo.Win.Controls.LabelControl labelControl8;
        private CydaRo.Win.Controls.LabelControl labelControl9;
        private CydaRo.Win.Controls.LabelControl labelControl10;
        private CydaRo.Win.Controls.LabelControl labelControl11;
        private CydaRo.Win.Controls.LabelControl labelControl12;
        private CydaRo.Win.Controls.LabelControl labelControl13;
        private CydaRo.Win.Controls.LabelControl labelControl14;
        private CydaRo.Win.Controls.LabelControl labelControl15;
    }
}
