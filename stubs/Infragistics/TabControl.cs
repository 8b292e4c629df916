// Stand-in for the Infragistics Windows Forms controls, built on stock Windows Forms:
// UltraTabControl over a stock TabControl; each visible UltraTab gets a stock TabPage that hosts its
// UltraTabPageControl, and the shared controls move onto the page of the active tab.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class SelectedTabChangedEventArgs : EventArgs
    {
        internal SelectedTabChangedEventArgs(UltraTab tab)
        {
            Tab = tab;
        }

        public UltraTab Tab { get; private set; }
    }

    /// <summary>The panel that holds one tab's controls.</summary>
    public class UltraTabPageControl : Panel
    {
    }

    /// <summary>The panel that holds the controls shown on every tab until a tab takes them.</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class UltraTab
    {
        private string text;
        private bool visible = true;
        internal UltraTabControl Owner;
        internal readonly TabPage Page = new TabPage();

        public UltraTabPageControl TabPage { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                Page.Text = value;
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Owner != null)
                    Owner.ShowTabs();
            }
        }

        public int Index
        {
            get { return Owner == null ? -1 : Owner.Tabs.IndexOf(this); }
        }
    }

    public class UltraTabsCollection : Collection<UltraTab>
    {
        private readonly UltraTabControl owner;

        internal UltraTabsCollection(UltraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                tab.Owner = owner;
                Items.Add(tab);
            }
            owner.ShowTabs();
        }
    }

    public class UltraTabControl : Control, ISupportInitialize
    {
        private readonly TabControl strip = new TabControl();
        private readonly UltraTabsCollection tabs;
        private readonly List<Control> sharedControls = new List<Control>();
        private UltraTab activeTab;
        private bool initializing;
        private bool showing;

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTabControl()
        {
            tabs = new UltraTabsCollection(this);
            strip.Dock = DockStyle.Fill;
            strip.SelectedIndexChanged += delegate { SyncActiveTab(); };
            Controls.Add(strip);
        }

        public UltraTabsCollection Tabs
        {
            get { return tabs; }
        }

        public List<Control> SharedControls
        {
            get { return sharedControls; }
        }

        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        /// <summary>The selected tab (the user selects one on the stock tab control inside).</summary>
        public UltraTab ActiveTab
        {
            get { return activeTab; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != strip)
                e.Control.Visible = false;
        }

        /// <summary>Puts a stock page on the strip for each visible tab, in order, with the tab's panel in it.</summary>
        internal void ShowTabs()
        {
            if (initializing)
                return;
            showing = true;
            try
            {
                // Mono's tab control leaves the next page hidden when the selected page goes, so a
                // tab being hidden hands the selection to a visible one first.
                foreach (UltraTab tab in tabs)
                {
                    if (!tab.Visible && tab.Page == strip.SelectedTab)
                        foreach (UltraTab other in tabs)
                            if (other.Visible && strip.TabPages.Contains(other.Page))
                            {
                                strip.SelectedTab = other.Page;
                                break;
                            }
                }
                foreach (UltraTab tab in tabs)
                {
                    if (tab.TabPage != null && tab.TabPage.Parent != tab.Page)
                    {
                        tab.TabPage.Dock = DockStyle.Fill;
                        tab.TabPage.Visible = true;
                        tab.Page.Controls.Add(tab.TabPage);
                    }
                    if (!tab.Visible)
                        strip.TabPages.Remove(tab.Page);
                }
                int position = 0;
                foreach (UltraTab tab in tabs)
                {
                    if (!tab.Visible)
                        continue;
                    if (strip.TabPages.IndexOf(tab.Page) != position)
                    {
                        strip.TabPages.Remove(tab.Page);
                        strip.TabPages.Insert(position, tab.Page);
                    }
                    position++;
                }
            }
            finally
            {
                showing = false;
            }
            SyncActiveTab();
        }

        /// <summary>Takes the strip's selected page as the active tab; on a change, moves the shared controls and tells.</summary>
        private void SyncActiveTab()
        {
            if (initializing || showing)
                return;
            if (strip.SelectedTab == null && strip.TabPages.Count > 0)
                strip.SelectedIndex = 0;
            UltraTab selected = null;
            foreach (UltraTab tab in tabs)
                if (tab.Visible && tab.Page == strip.SelectedTab)
                    selected = tab;
            if (selected == activeTab)
                return;
            activeTab = selected;
            if (selected != null && selected.TabPage != null)
                foreach (Control control in sharedControls)
                    selected.TabPage.Controls.Add(control);
            if (SelectedTabChanged != null)
                SelectedTabChanged(this, new SelectedTabChangedEventArgs(selected));
        }

        void ISupportInitialize.BeginInit()
        {
            initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            ShowTabs();
        }
    }
}
