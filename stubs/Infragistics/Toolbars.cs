// Stand-in for the Infragistics Windows Forms controls, built on stock Windows Forms:
// UltraToolbarsManager with button, popup-menu and label tools. The manager's Tools are the root tools
// (one per key, holding the shared caption, image, enabled and visible state); toolbars and popup menus
// hold instances that share the root tool's properties by key. The top dock area shows each toolbar as
// a ToolStrip whose items are named by tool key; clicking one raises ToolClick with the tool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Left, Right, Top, Bottom }
    public enum ToolbarStyle { Default, Office2007 }
    public enum ToolDisplayStyle { Default, ImageAndText, TextOnlyAlways }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        internal ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public class BeforeToolDropdownEventArgs : EventArgs
    {
        internal BeforeToolDropdownEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public class ToolAppearances
    {
        private Appearance appearance;
        internal SharedProps Owner;

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                Owner.OnChanged();
            }
        }
    }

    /// <summary>The properties that every instance of a tool key shares.</summary>
    public class SharedProps
    {
        private string caption;
        private bool enabled = true;
        private bool visible = true;
        private readonly ToolAppearances appearancesSmall = new ToolAppearances();
        private readonly ToolAppearances appearancesLarge = new ToolAppearances();

        internal event EventHandler Changed;

        internal SharedProps()
        {
            appearancesSmall.Owner = this;
            appearancesLarge.Owner = this;
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public ToolDisplayStyle DisplayStyle { get; set; }

        public string CustomizerCaption { get; set; }

        public ToolAppearances AppearancesSmall
        {
            get { return appearancesSmall; }
        }

        public ToolAppearances AppearancesLarge
        {
            get { return appearancesLarge; }
        }

        internal void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>Properties of one placed instance of a tool.</summary>
    public class ToolInstanceProps
    {
        public int Width { get; set; }
    }

    public abstract class ToolBase : KeyedSubObjectBase
    {
        private readonly SharedProps sharedProps = new SharedProps();
        private readonly ToolInstanceProps instanceProps = new ToolInstanceProps();
        internal UltraToolbarsManager Manager;

        protected ToolBase(string key) : base(key)
        {
        }

        /// <summary>The tool's shared properties: those of the manager's root tool of this key.</summary>
        public SharedProps SharedProps
        {
            get
            {
                ToolBase root = Manager == null ? null : Manager.RootTool(Key);
                return root != null ? root.sharedProps : sharedProps;
            }
        }

        /// <summary>This tool object's own shared properties (what the designer fills in on root tools).</summary>
        public SharedProps SharedPropsInternal
        {
            get { return sharedProps; }
        }

        public ToolInstanceProps InstanceProps
        {
            get { return instanceProps; }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class LabelTool : ToolBase
    {
        public event ToolClickEventHandler ToolClick;

        public LabelTool(string key) : base(key)
        {
        }

        internal void OnToolClick(ToolClickEventArgs e)
        {
            if (ToolClick != null)
                ToolClick(this, e);
        }
    }

    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection tools;

        public PopupMenuTool(string key) : base(key)
        {
            tools = new ToolsCollection(this);
        }

        public ToolsCollection Tools
        {
            get { return tools; }
        }
    }

    public class ToolsCollection : KeyedSubObjectsCollection<ToolBase>
    {
        internal readonly object Owner;

        internal ToolsCollection(object owner)
        {
            Owner = owner;
        }

        public void AddRange(ToolBase[] tools)
        {
            AddItems(tools);
        }
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
        public Appearance HotTrackAppearance { get; set; }
    }

    public class UltraToolbar : KeyedSubObjectBase
    {
        private readonly ToolsCollection tools;
        private readonly ToolbarSettings settings = new ToolbarSettings();

        public UltraToolbar(string key) : base(key)
        {
            tools = new ToolsCollection(this);
        }

        public ToolsCollection NonInheritedTools
        {
            get { return tools; }
        }

        public ToolsCollection Tools
        {
            get { return tools; }
        }

        public ToolbarSettings Settings
        {
            get { return settings; }
        }

        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public string Text { get; set; }
    }

    public class UltraToolbarsCollection : KeyedSubObjectsCollection<UltraToolbar>
    {
        public void AddRange(UltraToolbar[] toolbars)
        {
            AddItems(toolbars);
        }
    }

    /// <summary>A docked strip of the form that shows the manager's toolbars (the top one) as ToolStrips.</summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right
                    : value == DockedPosition.Bottom ? DockStyle.Bottom : DockStyle.Top;
                if (toolbarsManager != null)
                    toolbarsManager.ShowToolbars();
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                if (toolbarsManager != null)
                    toolbarsManager.DockAreas.Remove(this);
                toolbarsManager = value;
                if (value != null)
                {
                    value.DockAreas.Add(this);
                    value.ShowToolbars();
                }
            }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly ToolsCollection tools;
        private readonly UltraToolbarsCollection toolbars = new UltraToolbarsCollection();
        private readonly ToolbarSettings toolbarSettings = new ToolbarSettings();
        private readonly List<KeyValuePair<ToolStripItem, SharedProps>> items = new List<KeyValuePair<ToolStripItem, SharedProps>>();
        private bool initializing;
        private bool visible = true;
        private bool enabled = true;
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();

        public event ToolClickEventHandler ToolClick;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;

        public UltraToolbarsManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
            tools = new ToolsCollection(this);
            tools.Changed += delegate { ShowToolbars(); };
            toolbars.Changed += delegate { ShowToolbars(); };
        }

        /// <summary>The root tools, one per key.</summary>
        public ToolsCollection Tools
        {
            get { return tools; }
        }

        public UltraToolbarsCollection Toolbars
        {
            get { return toolbars; }
        }

        public ToolbarSettings ToolbarSettings
        {
            get { return toolbarSettings; }
        }

        /// <summary>Shows or hides the dock areas (the toolbars).</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                foreach (UltraToolbarsDockArea area in DockAreas)
                    area.Visible = value;
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (UltraToolbarsDockArea area in DockAreas)
                    area.Enabled = value;
            }
        }

        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public bool LockToolbars { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public bool ShowShortcutsInToolTips { get; set; }
        public ToolbarStyle Style { get; set; }

        internal ToolBase RootTool(string key)
        {
            int index = tools.IndexOf(key);
            return index < 0 ? null : tools[index];
        }

        /// <summary>
        /// Rebuilds the ToolStrips of the top dock areas: one per toolbar, one item per instance whose key
        /// has a root tool (an instance of a removed root tool goes with it).
        /// </summary>
        internal void ShowToolbars()
        {
            if (initializing)
                return;
            foreach (ToolBase tool in tools)
                Adopt(tool);
            foreach (UltraToolbar toolbar in toolbars)
                foreach (ToolBase tool in toolbar.Tools)
                    Adopt(tool);
            foreach (KeyValuePair<ToolStripItem, SharedProps> pair in items)
                pair.Value.Changed -= OnSharedPropsChanged;
            items.Clear();
            foreach (UltraToolbarsDockArea area in DockAreas)
            {
                while (area.Controls.Count > 0)
                    area.Controls[0].Dispose();
                if (area.DockedPosition != DockedPosition.Top)
                    continue;
                foreach (UltraToolbar toolbar in toolbars)
                {
                    ToolStrip strip = new ToolStrip();
                    strip.Name = toolbar.Key;
                    strip.GripStyle = ToolStripGripStyle.Hidden;
                    strip.Dock = DockStyle.Top;
                    foreach (ToolBase tool in toolbar.Tools)
                    {
                        ToolStripItem item = CreateItem(tool, false);
                        if (item != null)
                            strip.Items.Add(item);
                    }
                    area.Controls.Add(strip);
                }
            }
        }

        private void Adopt(ToolBase tool)
        {
            tool.Manager = this;
            PopupMenuTool popup = tool as PopupMenuTool;
            if (popup != null)
                foreach (ToolBase child in popup.Tools)
                    if (child.Manager != this)
                        Adopt(child);
        }

        private ToolStripItem CreateItem(ToolBase tool, bool inMenu)
        {
            ToolBase root = RootTool(tool.Key);
            if (root == null)
                return null;
            ToolStripItem item;
            PopupMenuTool popup = root as PopupMenuTool;
            if (popup != null)
            {
                ToolStripDropDownItem dropDownItem = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                PopupMenuTool menu = ((PopupMenuTool)tool).Tools.Count > 0 ? (PopupMenuTool)tool : popup;
                foreach (ToolBase child in menu.Tools)
                {
                    ToolStripItem childItem = CreateItem(child, true);
                    if (childItem != null)
                        dropDownItem.DropDownItems.Add(childItem);
                }
                dropDownItem.DropDownOpening += delegate
                {
                    if (BeforeToolDropdown != null)
                        BeforeToolDropdown(this, new BeforeToolDropdownEventArgs(tool));
                };
                item = dropDownItem;
            }
            else if (root is LabelTool)
            {
                item = new ToolStripLabel();
                if (tool.InstanceProps.Width > 0)
                {
                    item.AutoSize = false;
                    item.Width = tool.InstanceProps.Width;
                }
                item.Click += delegate { OnToolClick(tool); };
            }
            else
            {
                item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                item.Click += delegate { OnToolClick(tool); };
            }
            item.Name = tool.Key;
            ShowProps(item, root.SharedProps);
            root.SharedProps.Changed += OnSharedPropsChanged;
            items.Add(new KeyValuePair<ToolStripItem, SharedProps>(item, root.SharedProps));
            return item;
        }

        private static void ShowProps(ToolStripItem item, SharedProps props)
        {
            item.Text = props.Caption;
            item.Enabled = props.Enabled;
            item.Available = props.Visible;
            Appearance appearance = props.AppearancesSmall.Appearance;
            item.Image = appearance == null ? null : appearance.Image as Image;
            item.DisplayStyle = props.DisplayStyle == ToolDisplayStyle.TextOnlyAlways || item.Image == null
                ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
        }

        private void OnSharedPropsChanged(object sender, EventArgs e)
        {
            foreach (KeyValuePair<ToolStripItem, SharedProps> pair in items)
                if (pair.Value == sender)
                    ShowProps(pair.Key, (SharedProps)sender);
        }

        /// <summary>A click on a tool: the label tool's own ToolClick, then the manager's.</summary>
        private void OnToolClick(ToolBase tool)
        {
            ToolClickEventArgs e = new ToolClickEventArgs(tool);
            LabelTool label = tool as LabelTool;
            if (label != null)
                label.OnToolClick(e);
            if (ToolClick != null)
                ToolClick(this, e);
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            ShowToolbars();
        }
    }
}
