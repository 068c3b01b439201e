namespace CydaRo.Win.Solvenix.ExcelAddIn
{
    partial class SolvenixRibbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolvenixRibbon));
            this.tab1 = this.Factory.CreateRibbonTab();
            this.gpData = this.Factory.CreateRibbonGroup();
            this.钢铁行业 = this.Factory.CreateRibbonButton();
            this.普碳钢 = this.Factory.CreateRibbonButton();
            this.不锈钢 = this.Factory.CreateRibbonButton();
            this.国际钢铁 = this.Factory.CreateRibbonButton();
            this.铁矿石 = this.Factory.CreateRibbonButton();
            this.钢厂 = this.Factory.CreateRibbonButton();
            this.指数 = this.Factory.CreateRibbonButton();
            this.国内宏观 = this.Factory.CreateRibbonButton();
            this.国际宏观 = this.Factory.CreateRibbonButton();
            this.相关行业 = this.Factory.CreateRibbonButton();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.刷新数据 = this.Factory.CreateRibbonButton();
            this.登陆状态 = this.Factory.CreateRibbonButton();
            this.tab1.SuspendLayout();
            this.gpData.SuspendLayout();
            this.group1.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.Groups.Add(this.gpData);
            this.tab1.Groups.Add(this.group1);
            this.tab1.Label = "中联钢数据库终端";
            this.tab1.Name = "tab1";
            // 
            // gpData
            // 
            this.gpData.Items.Add(this.钢铁行业);
            this.gpData.Items.Add(this.普碳钢);
            this.gpData.Items.Add(this.不锈钢);
            this.gpData.Items.Add(this.国际钢铁);
            this.gpData.Items.Add(this.铁矿石);
            this.gpData.Items.Add(this.钢厂);
            this.gpData.Items.Add(this.指数);
            this.gpData.Items.Add(this.国内宏观);
            this.gpData.Items.Add(this.国际宏观);
            this.gpData.Items.Add(this.相关行业);
            this.gpData.Label = "数据";
            this.gpData.Name = "gpData";
            // 
            // 钢铁行业
            // 
            this.钢铁行业.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.钢铁行业.Image = ((System.Drawing.Image)(resources.GetObject("钢铁行业.Image")));
            this.钢铁行业.Label = "钢铁行业\n";
            this.钢铁行业.Name = "钢铁行业";
            this.钢铁行业.ShowImage = true;
            this.钢铁行业.Tag = "001";
            this.钢铁行业.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.钢铁行业_Click);
            // 
            // 普碳钢
            // 
            this.普碳钢.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.普碳钢.Image = ((System.Drawing.Image)(resources.GetObject("普碳钢.Image")));
            this.普碳钢.Label = "普碳钢\n";
            this.普碳钢.Name = "普碳钢";
            this.普碳钢.ShowImage = true;
            this.普碳钢.Tag = "001001";
            this.普碳钢.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.普碳钢_Click);
            // 
            // 不锈钢
            // 
            this.不锈钢.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.不锈钢.Image = ((System.Drawing.Image)(resources.GetObject("不锈钢.Image")));
            this.不锈钢.Label = "不锈钢\n";
            this.不锈钢.Name = "不锈钢";
            this.不锈钢.ShowImage = true;
            this.不锈钢.Tag = "001004";
            this.不锈钢.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.不锈钢_Click);
            // 
            // 国际钢铁
            // 
            this.国际钢铁.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.国际钢铁.Image = ((System.Drawing.Image)(resources.GetObject("国际钢铁.Image")));
            this.国际钢铁.Label = "国际钢铁\n";
            this.国际钢铁.Name = "国际钢铁";
            this.国际钢铁.ShowImage = true;
            this.国际钢铁.Tag = "001013";
            this.国际钢铁.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.国际钢铁_Click);
            // 
            // 铁矿石
            // 
            this.铁矿石.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.铁矿石.Image = ((System.Drawing.Image)(resources.GetObject("铁矿石.Image")));
            this.铁矿石.Label = "铁矿石\n";
            this.铁矿石.Name = "铁矿石";
            this.铁矿石.ShowImage = true;
            this.铁矿石.Tag = "001005";
            this.铁矿石.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.铁矿石_Click);
            // 
            // 钢厂
            // 
            this.钢厂.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.钢厂.Image = ((System.Drawing.Image)(resources.GetObject("钢厂.Image")));
            this.钢厂.Label = "钢厂\n";
            this.钢厂.Name = "钢厂";
            this.钢厂.ShowImage = true;
            this.钢厂.Tag = "001015";
            this.钢厂.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.钢厂_Click);
            // 
            // 指数
            // 
            this.指数.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.指数.Image = ((System.Drawing.Image)(resources.GetObject("指数.Image")));
            this.指数.Label = "指数\n";
            this.指数.Name = "指数";
            this.指数.ShowImage = true;
            this.指数.Tag = "001011";
            this.指数.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.指数_Click);
            // 
            // 国内宏观
            // 
            this.国内宏观.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.国内宏观.Image = ((System.Drawing.Image)(resources.GetObject("国内宏观.Image")));
            this.国内宏观.Label = "国内宏观\n";
            this.国内宏观.Name = "国内宏观";
            this.国内宏观.ShowImage = true;
            this.国内宏观.Tag = "003";
            this.国内宏观.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.国内宏观_Click);
            // 
            // 国际宏观
            // 
            this.国际宏观.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.国际宏观.Image = ((System.Drawing.Image)(resources.GetObject("国际宏观.Image")));
            this.国际宏观.Label = "国际宏观\n";
            this.国际宏观.Name = "国际宏观";
            this.国际宏观.ShowImage = true;
            this.国际宏观.Tag = "006";
            this.国际宏观.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.国际宏观_Click);
            // 
            // 相关行业
            // 
            this.相关行业.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.相关行业.Image = ((System.Drawing.Image)(resources.GetObject("相关行业.Image")));
            this.相关行业.Label = "相关行业\n";
            this.相关行业.Name = "相关行业";
            this.相关行业.ShowImage = true;
            this.相关行业.Tag = "005";
            this.相关行业.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.相关行业_Click);
            // 
            // group1
            // 
            this.group1.Items.Add(this.刷新数据);
            this.group1.Items.Add(this.登陆状态);
            this.group1.Label = "辅助";
            this.group1.Name = "group1";
            // 
            // 刷新数据
            // 
            this.刷新数据.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.刷新数据.Image = ((System.Drawing.Image)(resources.GetObject("刷新数据.Image")));
            this.刷新数据.Label = "刷新数据\n";
            this.刷新数据.Name = "刷新数据";
            this.刷新数据.ShowImage = true;
            this.刷新数据.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.刷新数据_Click);
            // 
            // 登陆状态
            // 
            this.登陆状态.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.登陆状态.Image = ((System.Drawing.Image)(resources.GetObject("登陆状态.Image")));
            this.登陆状态.Label = "未登录\n";
            this.登陆状态.Name = "登陆状态";
            this.登陆状态.ShowImage = true;
            this.登陆状态.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.登陆状态_Click);
            // 
            // SolvenixRibbon
            // 
            this.Name = "SolvenixRibbon";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.SolvenixRibbon_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.gpData.ResumeLayout(false);
            this.gpData.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup gpData;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton 钢铁行业;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton 普碳钢;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton 不锈钢;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton 国际钢铁;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton 铁矿石;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton 钢厂;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton 指数;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton 国内宏观;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton 国际宏观;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton 相关行业;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton 刷新数据;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton 登陆状态;
    }
}
