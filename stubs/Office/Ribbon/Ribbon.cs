// Stand-in for Microsoft.Office.Tools.Ribbon (VSTO ribbon designer types): a ribbon built through its
// factory (tab, groups, buttons) whose Load and button Click events are raised by the host; the host's
// window (Stubs.Office.ExcelWindow) follows a control's Label and Enabled through Changed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public class RibbonUIEventArgs : EventArgs
    {
        public RibbonUIEventArgs(RibbonBase ribbon)
        {
            Ribbon = ribbon;
        }

        public RibbonBase Ribbon { get; private set; }
    }

    public class RibbonControlEventArgs : EventArgs
    {
        public RibbonControlEventArgs(RibbonControl control)
        {
            Control = control;
        }

        public RibbonControl Control { get; private set; }
    }

    public enum RibbonControlIdType
    {
        Custom,
        Office
    }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
    }

    /// <summary>Makes the ribbon's tabs, groups and buttons.</summary>
    public class RibbonFactory
    {
        public RibbonTab CreateRibbonTab()
        {
            return new RibbonTab();
        }

        public RibbonGroup CreateRibbonGroup()
        {
            return new RibbonGroup();
        }

        public RibbonButton CreateRibbonButton()
        {
            return new RibbonButton();
        }
    }

    public abstract class RibbonComponent : Component
    {
        private string label;

        public string Name { get; set; }

        public object Tag { get; set; }

        public string Label
        {
            get { return label; }
            set { label = value; OnChanged(); }
        }

        /// <summary>Raised when Label or Enabled is set, for the host's window.</summary>
        internal event EventHandler Changed;

        internal void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        // Layout is computed by the host when the ribbon is shown; these only bracket the designer code.
        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        public void PerformLayout()
        {
        }
    }

    public abstract class RibbonControl : RibbonComponent
    {
        private bool enabled = true;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }
    }

    public class RibbonButton : RibbonControl
    {
        public RibbonControlSize ControlSize { get; set; }

        public Image Image { get; set; }

        public bool ShowImage { get; set; }

        public event RibbonControlEventHandler Click;

        /// <summary>Presses the button as the host does on a click: nothing happens while it is disabled.</summary>
        public void PerformClick()
        {
            if (Enabled && Click != null)
                Click(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonGroup : RibbonComponent
    {
        private readonly List<RibbonControl> items = new List<RibbonControl>();

        public IList<RibbonControl> Items
        {
            get { return items; }
        }
    }

    public class RibbonTab : RibbonComponent
    {
        private readonly List<RibbonGroup> groups = new List<RibbonGroup>();
        private readonly RibbonControlId controlId = new RibbonControlId();

        public RibbonControlId ControlId
        {
            get { return controlId; }
        }

        public IList<RibbonGroup> Groups
        {
            get { return groups; }
        }
    }

    /// <summary>Base of a designer-made ribbon: its controls come from the Factory handed to it.</summary>
    public abstract class RibbonBase : Component
    {
        private readonly List<RibbonTab> tabs = new List<RibbonTab>();

        protected RibbonBase(RibbonFactory factory)
        {
            if (factory == null)
                throw new ArgumentNullException("factory");
            Factory = factory;
        }

        public RibbonFactory Factory { get; private set; }

        public string Name { get; set; }

        public string RibbonType { get; set; }

        public IList<RibbonTab> Tabs
        {
            get { return tabs; }
        }

        public event RibbonUIEventHandler Load;

        /// <summary>Raised by the host once the ribbon is shown.</summary>
        public void PerformLoad()
        {
            if (Load != null)
                Load(this, new RibbonUIEventArgs(this));
        }
    }
}
