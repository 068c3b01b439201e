/*
 * Main ribbon window that shows one screen at a time in the root panel, chosen from a main command
 * and a sub command. The top menu sets the main command. The left tile menu sets the sub command
 * and forces Welcome, and the home label returns to Welcome. A changed MainCommand runs
 * SetMainCommand and then FinishChange, which disposes the current screen and asks HandleCreator
 * for a new one, while a changed SubCommand is only forwarded to a welcome screen already shown.
 * The constructor calls InitializeComponent before Init because Init wires events on and fills the
 * designer-created controls.
 */
namespace CydaRo.Win.Solvenix.UIService
{
    using System;
    using System.IO;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.ComponentModel;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.Utils.Animation;
    using CydaRo.Win.Controls;
    using CydaRo.Utils;
    using CydaRo.Win.Solvenix.DataService;
    using CydaRo.Win.Solvenix.UIService.UserControls;
    using System.Collections.Generic;

    public class FrmMain : RibbonForm
    {
        /// <summary>
        /// Set by SetMainCommand and cleared by FinishChange only after a new screen is in place,
        /// so OnItemClick ignores clicks between those two steps.
        /// </summary>
        private bool innerLock;
        private RibbonControl ribbon;
        private RibbonStatusBar ribbonStatusBar;
        private BarButtonItem itemChangePassword;
        private TransitionManager transitionManager;
        private PanelControl panelControl1;
        private RollControl rollControl1;
        private BarButtonItem itemUninstall;
        private PanelControl panelControl2;
        private CydaRo.Win.Controls.LabelControl lbTemp;
        private TileLeftMenuControl titleLeftMenuControl1;
        private NavTopMenuControl navTopMenuControl1;
        private PanelControl root;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private CydaRo.Win.Controls.LabelControl lbHome;
        private SimpleButton btnHelp;
        private IContainer components = null;

        public FrmMain()
        {
            this.InitializeComponent();
            this.Init();
        }
        public NavTopMenuControl TopMenu
        {
            get
            {
                return this.navTopMenuControl1;
            }
        }

        /// <summary>
        /// SubCommand is set first. If the main command was already Welcome, the existing welcome
        /// screen receives it through SetSubCommand. Otherwise FinishChange builds the welcome
        /// screen with the new sub command.
        /// </summary>
        private void OnLeftMenuCommandChanged(object sender, CommandChangedEventArgs e)
        {
            this.SubCommand = e.NewCommand;
            this.MainCommand = EnumCommand.Welcome;
        }

        /// <summary>
        /// FocusKey runs here even when the setter returned early, so picking the current command
        /// again still refocuses the screen.
        /// </summary>
        private void OnTopMenuCommandChanged(object sender, CommandChangedEventArgs e)
        {
            this.MainCommand = e.NewCommand;
            if (this.ActiveUI is HandleControlBase fm)
                fm.FocusKey();
        }

        /// <summary>
        /// Until Caption or Title is first set, the window text stays as the designer set it,
        /// without the bracketed caption.
        /// </summary>
        private string fCaption = string.Empty;
        public string Caption
        {
            get
            {
                return this.fCaption;
            }

            set
            {
                this.fCaption = value;
                this.ResetFormText();
            }
        }

        private string fTitle = "星河数据终端 2.0";
        public string Title
        {
            // A non-blank AppStatic.AppTitle always wins, and the setter only changes the
            // fallback.
            get
            {
                if (!string.IsNullOrWhiteSpace(AppStatic.AppTitle))
                {
                    return AppStatic.AppTitle;
                }
                else
                {
                    return fTitle;
                }
            }

            set
            {
                this.fTitle = value;
                this.ResetFormText();
            }
        }

        /// <summary>
        /// With a title of "T" and a caption of "首页", the window text is "T   【首页】".
        /// </summary>
        private void ResetFormText()
        {
            this.Text = string.Format("{0}   【{1}】", this.Title, this.Caption);
        }

        /// <summary>
        /// Clicks are ignored while SetMainCommand has innerLock set. The item Tag must hold an
        /// EnumCommand name or number, or Enum.Parse throws.
        /// </summary>
        private void OnItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.innerLock)
            {
                return;
            }

            if (e.Item.Tag == null)
            {
                return;
            }

            EnumCommand enumCommand = (EnumCommand)Enum.Parse(typeof(EnumCommand), e.Item.Tag.ToString());
            this.MainCommand = enumCommand;
        }

        private string commandKey;
        public string CommandKey
        {
            get => commandKey;
            set => commandKey = value;
        }
        private EnumCommand fActiveCommand = EnumCommand.Welcome;
        public EnumCommand MainCommand
        {
            get
            {
                return this.fActiveCommand;
            }

            // Choosing the current command again does not rebuild the screen. The left menu is
            // shown only on the Welcome command.
            set
            {
                if (this.fActiveCommand == value)
                {
                    return;
                }

                this.fActiveCommand = value;
                this.titleLeftMenuControl1.Visible = this.fActiveCommand == EnumCommand.Welcome;
                this.SetMainCommand();
            }
        }
        /// <summary>
        /// Starting value used by the first CreateControl call in Init.
        /// </summary>
        private EnumCommand fSubCommand = EnumCommand.WelcomeData;
        public EnumCommand SubCommand
        {
            get
            {
                return fSubCommand;
            }

            set
            {
                if (this.fSubCommand == value)
                {
                    return;
                }

                this.fSubCommand = value;
                this.SetSubCommand();
            }
        }

        private void Init()
        {
            // Publishes this form through AppStatic.MainForm before options, scrolling text and
            // menu events are set up.
            AppStatic.MainForm = this;
            DataConfig.LoadOption();
            // 底部滚动条：首页滚动设置（AppStatic.HomePath）所指页面的文字
            CydaRo.Win.Solvenix.UIService.Function.FrmSolvenixIE.LoadPageText(AppStatic.HomePath, this.rollControl1);
            this.Load += this.FrmMain_Load;
            this.titleLeftMenuControl1.CommandChanged += new CommandChangedEventHandler(this.OnLeftMenuCommandChanged);
            this.navTopMenuControl1.CommandChanged += new CommandChangedEventHandler(this.OnTopMenuCommandChanged);
            // The field already starts at Welcome, so this setter returns early and SetMainCommand
            // does not run during construction.
            this.MainCommand = EnumCommand.Welcome;
            // The first screen is built from Welcome and WelcomeData. If HandleCreator returns
            // null, Init stops here, root stays empty and FinishChange is not called.
            Control control = HandleCreator.CreateControl(this.MainCommand, this.SubCommand);
            if (control == null)
            {
                return;
            }

            control.Dock = DockStyle.Fill;
            control.Parent = this.root;
            // FinishChange disposes the control just added and builds a fresh one, which also
            // clears innerLock and runs the welcome and focus steps.
            this.FinishChange();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns root's only child, or null while root is empty.
        /// </summary>
        public Control ActiveUI
        {
            get
            {
                if (this.root.Controls.Count > 0)
                {
                    return this.root.Controls[0];
                }
                else
                {
                    return null;
                }
            }
        }

        private void OnDelayTick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// True from SetMainCommand until FinishChange has placed a new screen, and it stays true
        /// if no screen was created.
        /// </summary>
        bool IsStarted = false;
        /// <summary>
        /// Replaces the single screen in root with a fresh one built from MainCommand and
        /// SubCommand. Disposing the old control also removes it from root, so root holds at most
        /// one child, and ActiveUI and ActiveUC rely on that.
        /// </summary>
        private void FinishChange()
        {
            if (this.root.Controls.Count > 0)
            {
                this.root.Controls[0].Dispose();
            }

            Control control = HandleCreator.CreateControl(this.MainCommand, this.SubCommand);
            // When no control is created, the previous screen is already disposed, root stays
            // empty, and innerLock keeps whatever value it had.
            if (control == null)
            {
                return;
            }

            control.Dock = DockStyle.Fill;
            control.Parent = this.root;
            IsStarted = false;
            innerLock = false;
            this.AnaUnLock();
            // Only sub commands 11 through 98 reach the welcome screen. For example, 10 and 99 are
            // not passed on.
            if ((int)this.SubCommand > 10 && (int)this.SubCommand < 99)
                if (control is WelcomeUserControl wc) wc.ActiveCommand = this.SubCommand;
            // The new screen gets focus only if it derives from HandleControlBase.
            if (this.ActiveUI is HandleControlBase fm)
                fm.FocusKey();
        }

        /// <summary>
        /// innerLock and IsStarted are set before FinishChange, and FinishChange clears both only
        /// after CreateControl returns a control.
        /// </summary>
        private void SetMainCommand()
        {
            this.AnaLock();
            this.innerLock = true;
            this.IsStarted = true;
            this.FinishChange();
        }

        /// <summary>
        /// Only a welcome screen reacts to a sub command. Other screens keep their state.
        /// </summary>
        private void SetSubCommand()
        {
            // Expects root to hold a child, because indexing an empty Controls collection throws.
            if (this.root.Controls[0] is UserControl uc)
            {
                if (uc is WelcomeUserControl wc) wc.ActiveCommand = this.SubCommand;
            }
        }

        private void AnaLock()
        {
        }
        private void AnaUnLock()
        {
        }

        /// <summary>
        /// If Welcome is already active, the MainCommand setter does nothing, so the left menu is
        /// made visible explicitly.
        /// </summary>
        private void lbHome_Click(object sender, EventArgs e)
        {
            this.MainCommand = EnumCommand.Welcome;
            this.titleLeftMenuControl1.Visible = true;
            this.navTopMenuControl1.ResetLabelColor();
            // Setting Caption rewrites the window text through ResetFormText.
            this.Caption = "首页";
        }
        /// <summary>
        /// Like ActiveUI, but also null when the single child does not derive from
        /// HandleControlBase.
        /// </summary>
        public HandleControlBase ActiveUC
        {
            get
            {
                if (this.root.Controls.Count > 0)
                    return this.root.Controls[0] as HandleControlBase;
                else return null;
            }
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The trailing backslash is trimmed so the path never contains a doubled separator.
            string fn = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + @"\星河数据库终端系统v20-用户手册.pdf";
            if (!File.Exists(fn))
            {
                DXMessage.Info("帮助文件版本过低，请重新下载");
                return;
            }
            // Reached only after File.Exists has confirmed the manual is present.
            Process.Start(fn);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds defaultLookAndFeel1, so it is disposed here along with the
            // container.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout hold back layout while properties are set, and the matching
        /// EndInit, ResumeLayout and PerformLayout calls at the end apply the docking in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMain));
            Transition transition1 = new Transition();
            PushTransition pushTransition1 = new PushTransition();
            this.root = new PanelControl();
            this.ribbon = new RibbonControl();
            this.itemChangePassword = new BarButtonItem();
            this.itemUninstall = new BarButtonItem();
            this.ribbonStatusBar = new RibbonStatusBar();
            this.transitionManager = new TransitionManager();
            this.panelControl1 = new PanelControl();
            this.rollControl1 = new RollControl();
            this.panelControl2 = new PanelControl();
            this.lbHome = new CydaRo.Win.Controls.LabelControl();
            this.navTopMenuControl1 = new NavTopMenuControl();
            this.lbTemp = new CydaRo.Win.Controls.LabelControl();
            this.titleLeftMenuControl1 = new TileLeftMenuControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.btnHelp = new SimpleButton();
            ((ISupportInitialize)this.root).BeginInit();
            ((ISupportInitialize)this.ribbon).BeginInit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // root
            // 
            this.root.Dock = DockStyle.Fill;
            this.root.Location = new System.Drawing.Point(170, 64);
            this.root.Name = "root";
            this.root.Size = new System.Drawing.Size(1041, 625);
            this.root.TabIndex = 47;
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new BarItem[] {
                this.ribbon.ExpandCollapseItem,
                this.itemChangePassword,
                this.itemUninstall});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 10;
            this.ribbon.Name = "ribbon";
            this.ribbon.RibbonStyle = RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1211, 30);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // itemChangePassword
            // 
            this.itemChangePassword.Caption = "修改密码";
            this.itemChangePassword.Glyph = (System.Drawing.Image)resources.GetObject("itemChangePassword.Glyph");
            this.itemChangePassword.Id = 2;
            this.itemChangePassword.LargeGlyph = (System.Drawing.Image)resources.GetObject("itemChangePassword.LargeGlyph");
            this.itemChangePassword.Name = "itemChangePassword";
            this.itemChangePassword.Visibility = BarItemVisibility.Never;
            // 
            // itemUninstall
            // 
            this.itemUninstall.Caption = "注销系统";
            this.itemUninstall.Glyph = (System.Drawing.Image)resources.GetObject("itemUninstall.Glyph");
            this.itemUninstall.Id = 9;
            this.itemUninstall.LargeGlyph = (System.Drawing.Image)resources.GetObject("itemUninstall.LargeGlyph");
            this.itemUninstall.Name = "itemUninstall";
            this.itemUninstall.Visibility = BarItemVisibility.Never;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.itemChangePassword, true);
            this.ribbonStatusBar.ItemLinks.Add(this.itemUninstall, true);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 713);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1211, 23);
            // 
            // transitionManager
            // 
            transition1.Control = this.root;
            transition1.ShowWaitingIndicator = DevExpress.Utils.DefaultBoolean.True;
            transition1.TransitionType = pushTransition1;
            this.transitionManager.Transitions.Add(transition1);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.rollControl1);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 689);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1211, 24);
            this.panelControl1.TabIndex = 29;
            // 
            // rollControl1
            // 
            this.rollControl1.Dock = DockStyle.Fill;
            this.rollControl1.Location = new System.Drawing.Point(2, 2);
            this.rollControl1.Name = "rollControl1";
            this.rollControl1.Size = new System.Drawing.Size(1207, 20);
            this.rollControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnHelp);
            this.panelControl2.Controls.Add(this.lbHome);
            this.panelControl2.Controls.Add(this.navTopMenuControl1);
            this.panelControl2.Controls.Add(this.lbTemp);
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 30);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1211, 34);
            this.panelControl2.TabIndex = 41;
            // 
            // lbHome
            // 
            this.lbHome.Appearance.Image = (System.Drawing.Image)resources.GetObject("lbHome.Appearance.Image");
            this.lbHome.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHome.AutoSizeMode = LabelAutoSizeMode.None;
            this.lbHome.Cursor = Cursors.Hand;
            this.lbHome.Dock = DockStyle.Left;
            this.lbHome.Location = new System.Drawing.Point(884, 2);
            this.lbHome.Name = "lbHome";
            this.lbHome.Size = new System.Drawing.Size(33, 30);
            this.lbHome.TabIndex = 42;
            this.lbHome.Click += new EventHandler(this.lbHome_Click);
            // 
            // navTopMenuControl1
            // 
            this.navTopMenuControl1.Dock = DockStyle.Left;
            this.navTopMenuControl1.Location = new System.Drawing.Point(7, 2);
            this.navTopMenuControl1.Name = "navTopMenuControl1";
            this.navTopMenuControl1.Padding = new Padding(10, 0, 0, 0);
            this.navTopMenuControl1.Size = new System.Drawing.Size(877, 30);
            this.navTopMenuControl1.TabIndex = 41;
            // 
            // lbTemp
            // 
            this.lbTemp.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTemp.AutoSizeMode = LabelAutoSizeMode.None;
            this.lbTemp.Dock = DockStyle.Left;
            this.lbTemp.Location = new System.Drawing.Point(2, 2);
            this.lbTemp.Name = "lbTemp";
            this.lbTemp.Size = new System.Drawing.Size(5, 30);
            this.lbTemp.TabIndex = 38;
            // 
            // titleLeftMenuControl1
            // 
            this.titleLeftMenuControl1.Dock = DockStyle.Left;
            this.titleLeftMenuControl1.Location = new System.Drawing.Point(0, 64);
            this.titleLeftMenuControl1.Name = "titleLeftMenuControl1";
            this.titleLeftMenuControl1.Size = new System.Drawing.Size(170, 625);
            this.titleLeftMenuControl1.TabIndex = 42;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "iMaginary";
            // 
            // btnHelp
            // 
            this.btnHelp.AllowFocus = false;
            this.btnHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnHelp.Image = (System.Drawing.Image)resources.GetObject("btnHelp.Image");
            this.btnHelp.ImageLocation = ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(1185, 6);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(21, 23);
            this.btnHelp.TabIndex = 43;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // FrmMain
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1211, 736);
            this.Controls.Add(this.root);
            this.Controls.Add(this.titleLeftMenuControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new System.Drawing.Size(896, 650);
            this.Name = "FrmMain";
            this.Ribbon = this.ribbon;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "星河数据终端 2.0";
            this.WindowState = FormWindowState.Maximized;
            ((ISupportInitialize)this.root).EndInit();
            ((ISupportInitialize)this.ribbon).EndInit();
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
