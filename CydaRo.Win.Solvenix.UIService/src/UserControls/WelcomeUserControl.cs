/*
 * Lays out a dashboard grid whose first column holds one swappable control and whose other cells
 * hold fixed sub-controls inside group panels. The swappable control comes from
 * HandleCreator.CreateControl for the current ActiveCommand and is docked to fill the root panel.
 * Until loading finishes, setting ActiveCommand only records the value, and RaiseLoad then builds
 * the control. After that, each change to a different command disposes the current child and
 * builds the next one at once.
 */
namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    using DevExpress.Utils;
    using DevExpress.Utils.Animation;
    using DevExpress.XtraEditors;
    using CydaRo.Win.Solvenix.DataService;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Dashboard host. The left root panel shows one control built by HandleCreator for
    /// ActiveCommand; the other cells hold fixed sub-controls.
    /// </summary>
    public class WelcomeUserControl : HandleControlBase
    {
        private TableLayoutPanel tableLayoutPanel1;
        private ImageAnimationControl imageAnimationControl1;
        private ImageCollection imageCollection1;
        private GroupControl panelNews;
        /// <summary>
        /// Spans three rows of the fixed 275-pixel first column, so the command-built control gets
        /// that whole strip.
        /// </summary>
        private PanelControl root;
        /// <summary>
        /// Holds a single cover transition that shows a waiting indicator and has no target control
        /// set.
        /// </summary>
        private TransitionManager transitionManager;
        private PanelControl panelExponent;
        private GroupControl panelNewData;
        private GroupControl panelSolvenix;
        private WelcomeNewsSubControl newsCtrl;
        private WelcomeExpSubControl expCtrl;
        private WelcomeDataSubControl panel1;
        private WelcomeCommentSubControl CommentCtrl;
        private IContainer components = null;
        /// <summary>
        /// Starts at WelcomeData, so Init and a constructor call with WelcomeData hit the setter's
        /// equality check and change nothing.
        /// </summary>
        private EnumCommand fActiveCommand = EnumCommand.WelcomeData;

        public WelcomeUserControl()
        {
            this.InitializeComponent();
            this.Init();
        }

        /// <summary>
        /// Runs after the parameterless constructor, so before loading only the command is stored;
        /// RaiseLoad creates the control.
        /// </summary>
        public WelcomeUserControl(EnumCommand cmd) : this()
        {
            this.ActiveCommand = cmd;
        }

        private void Init()
        {
            this.ActiveCommand = EnumCommand.WelcomeData;
        }

        protected internal override void RaiseLoadInit()
        {
            base.RaiseLoadInit();
        }

        protected override void RaiseLoad()
        {
            base.RaiseLoad();
            // A null result leaves the root panel empty.
            Control ctrl = HandleCreator.CreateControl(this.ActiveCommand);
            if (ctrl == null)
            {
            }
            else
            {
                ctrl.Dock = DockStyle.Fill;
                ctrl.Parent = this.root;
            }
        }

        public EnumCommand ActiveCommand
        {
            get
            {
                return this.fActiveCommand;
            }
            set
            {
                // Assigning the command that is already active never rebuilds the control.
                if (this.fActiveCommand == value)
                {
                }
                else
                {
                    this.fActiveCommand = value;
                    // Before loading finishes, only the value is stored, so RaiseLoad builds the
                    // control once instead of twice.
                    if (!base.IsLoadFinished)
                    {
                    }
                    else
                    {
                        // Disposing the previous control also removes it from root, so root holds
                        // at most one child.
                        if (this.root.Controls.Count > 0)
                        {
                            this.root.Controls[0].Dispose();
                        }
                        // For example, after load with the WelcomeData control shown, assigning
                        // another command disposes that control above, then creates, docks and
                        // parents the new one here.
                        Control ctrl = HandleCreator.CreateControl(this.ActiveCommand);
                        if (ctrl == null)
                        {
                        }
                        else
                        {
                            ctrl.Dock = DockStyle.Fill;
                            ctrl.Parent = this.root;
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only a true disposing flag releases the components container; base.Dispose then
            // handles the child controls, including the one in root.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column 0 is fixed at 275 pixels and the other two split the remaining width 50/50; root
        /// spans three rows of column 0, and the latest-data group spans two rows of column 2.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WelcomeUserControl));
            Transition transition1 = new Transition();
            CoverTransition animator6 = new CoverTransition();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panelNewData = new GroupControl();
            this.panel1 = new WelcomeDataSubControl();
            this.panelSolvenix = new GroupControl();
            this.CommentCtrl = new WelcomeCommentSubControl();
            this.panelNews = new GroupControl();
            this.newsCtrl = new WelcomeNewsSubControl();
            this.imageAnimationControl1 = new ImageAnimationControl();
            this.panelExponent = new PanelControl();
            this.expCtrl = new WelcomeExpSubControl();
            this.root = new PanelControl();
            this.imageCollection1 = new ImageCollection();
            this.transitionManager = new TransitionManager();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize) this.panelNewData).BeginInit();
            this.panelNewData.SuspendLayout();
            ((ISupportInitialize) this.panelSolvenix).BeginInit();
            this.panelSolvenix.SuspendLayout();
            ((ISupportInitialize) this.panelNews).BeginInit();
            this.panelNews.SuspendLayout();
            ((ISupportInitialize) this.panelExponent).BeginInit();
            this.panelExponent.SuspendLayout();
            ((ISupportInitialize) this.root).BeginInit();
            ((ISupportInitialize) this.imageCollection1).BeginInit();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 275f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Controls.Add(this.panelNewData, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelSolvenix, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelNews, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.imageAnimationControl1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelExponent, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.root, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 35f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 35f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 30f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Size = new Size(0x42e, 0x254);
            this.tableLayoutPanel1.TabIndex = 0;
            this.panelNewData.AppearanceCaption.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelNewData.AppearanceCaption.Options.UseFont = true;
            this.panelNewData.Controls.Add(this.panel1);
            this.panelNewData.Dock = DockStyle.Fill;
            this.panelNewData.Location = new Point(0x2a3, 0xd3);
            this.panelNewData.Name = "panelNewData";
            this.tableLayoutPanel1.SetRowSpan(this.panelNewData, 2);
            this.panelNewData.Size = new Size(0x188, 0x17e);
            this.panelNewData.TabIndex = 19;
            this.panelNewData.Text = "最新数据";
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(2, 0x16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x184, 0x166);
            this.panel1.TabIndex = 0;
            this.panelSolvenix.AppearanceCaption.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelSolvenix.AppearanceCaption.Options.UseFont = true;
            this.panelSolvenix.Controls.Add(this.CommentCtrl);
            this.panelSolvenix.Dock = DockStyle.Fill;
            this.panelSolvenix.Location = new Point(0x116, 0x1a3);
            this.panelSolvenix.Name = "panelSolvenix";
            this.panelSolvenix.Size = new Size(0x187, 0xae);
            this.panelSolvenix.TabIndex = 18;
            this.panelSolvenix.Text = "市场评论";
            this.CommentCtrl.Dock = DockStyle.Fill;
            this.CommentCtrl.Location = new Point(2, 0x16);
            this.CommentCtrl.Name = "CommentCtrl";
            this.CommentCtrl.Size = new Size(0x183, 150);
            this.CommentCtrl.TabIndex = 1;
            this.panelNews.AppearanceCaption.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panelNews.AppearanceCaption.Options.UseFont = true;
            this.panelNews.Controls.Add(this.newsCtrl);
            this.panelNews.Dock = DockStyle.Fill;
            this.panelNews.Location = new Point(0x116, 0xd3);
            this.panelNews.Name = "panelNews";
            this.panelNews.Size = new Size(0x187, 202);
            this.panelNews.TabIndex = 16;
            this.panelNews.Text = "财经新闻";
            this.newsCtrl.Dock = DockStyle.Fill;
            this.newsCtrl.Location = new Point(2, 0x16);
            this.newsCtrl.Name = "newsCtrl";
            this.newsCtrl.Size = new Size(0x183, 0xb2);
            this.newsCtrl.TabIndex = 0;
            this.imageAnimationControl1.Dock = DockStyle.Fill;
            this.imageAnimationControl1.Location = new Point(0x116, 3);
            this.imageAnimationControl1.Name = "imageAnimationControl1";
            this.imageAnimationControl1.Size = new Size(0x187, 202);
            this.imageAnimationControl1.TabIndex = 6;
            this.panelExponent.Controls.Add(this.expCtrl);
            this.panelExponent.Dock = DockStyle.Fill;
            this.panelExponent.Location = new Point(0x2a3, 3);
            this.panelExponent.Name = "panelExponent";
            this.panelExponent.Size = new Size(0x188, 202);
            this.panelExponent.TabIndex = 7;
            this.expCtrl.Dock = DockStyle.Fill;
            this.expCtrl.Location = new Point(2, 2);
            this.expCtrl.Name = "expCtrl";
            this.expCtrl.Size = new Size(0x184, 0xc6);
            this.expCtrl.TabIndex = 0;
            this.root.Dock = DockStyle.Fill;
            this.root.Location = new Point(3, 3);
            this.root.Name = "root";
            this.tableLayoutPanel1.SetRowSpan(this.root, 3);
            this.root.Size = new Size(0x10d, 590);
            this.root.TabIndex = 17;
            this.imageCollection1.ImageStream = (ImageCollectionStreamer) resources.GetObject("imageCollection1.ImageStream");
            this.imageCollection1.Images.SetKeyName(0, "folder.png");
            this.imageCollection1.InsertGalleryImage("new_16x16.png", "images/actions/new_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/new_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "new_16x16.png");
            transition1.Control = null;
            transition1.ShowWaitingIndicator = DefaultBoolean.True;
            animator6.Parameters.EffectOptions = default(CoverEffectOptions);
            transition1.TransitionType = animator6;
            this.transitionManager.Transitions.Add(transition1);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tableLayoutPanel1);
            base.Name = "WelcomeUserControl";
            base.Size = new Size(0x42e, 0x254);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize) this.panelNewData).EndInit();
            this.panelNewData.ResumeLayout(false);
            ((ISupportInitialize) this.panelSolvenix).EndInit();
            this.panelSolvenix.ResumeLayout(false);
            ((ISupportInitialize) this.panelNews).EndInit();
            this.panelNews.ResumeLayout(false);
            ((ISupportInitialize) this.panelExponent).EndInit();
            this.panelExponent.ResumeLayout(false);
            ((ISupportInitialize) this.root).EndInit();
            ((ISupportInitialize) this.imageCollection1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
