/*
 * Defers a user control's setup from the constructor to its Load event. The constructor subscribes
 * to Load, and at runtime the handler calls RaiseLoadInit and then RaiseLoad, in that order. The
 * base RaiseLoad sets IsLoadFinished, so subclasses that override it must call the base version to
 * be marked as loaded. A helper expands a tree list's chain of first nodes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace CydaRo.Win.Solvenix.UIService.UserControls
{
    [ToolboxItem(false)]
    public class HandleControlBase : DevExpress.XtraEditors.XtraUserControl
    {
        #region Module variables
        private System.Action _DelayAction;
        private bool _IsLoadFinished;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Init
        public HandleControlBase()
        {
            InitializeComponent();

            IsLoadFinished = false;
            Load += HandleControlBase_Load;
        }
        #endregion

        #region Control Events
        private void HandleControlBase_Load(object sender, EventArgs e)
        {
            // In the designer both hooks are skipped, so subclass runtime setup never runs at
            // design time.
            if (DesignMode) return;

            this.RaiseLoadInit();
            this.RaiseLoad();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Constructor 이후 로딩에 필요한 로직을 설정
        /// </summary>
        protected virtual Action DelayAction
        {
            get { return _DelayAction; }
            set { _DelayAction = value; }
        }

        protected virtual bool IsLoadFinished
        {
            get
            {
                return _IsLoadFinished;
            }
            private set
            {
                _IsLoadFinished = value;
            }
        }
        #endregion

        #region Virtual Functions
        /// <summary>
        /// Runs before RaiseLoad on every runtime load; the base version does nothing.
        /// </summary>
        protected internal virtual void RaiseLoadInit()
        {
        }
        
        protected virtual void RaiseLoad()
        {
            // This is the only place the flag becomes true; the constructor sets it false.
            IsLoadFinished = true;
        }
        
        protected virtual void ExpandTreeFirstNodeList(TreeList tree)
        {
            if (tree.Nodes.Count == 0)
                return;

            TreeListNode node = tree.Nodes[0];
            node.Expanded = true;

            //재귀는 무섭기 때문에..
            for (node = tree.Nodes[0];
                 node.Nodes.Count > 0;
                 node = node.Nodes[0])
            {
                node.Expanded = true;
            }
        }

        public virtual void FocusKey()
        {
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
