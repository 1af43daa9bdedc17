/*
 * Wraps a SmartTabsControls.TabsCtrl holding three tabs, named All, Active and Archived, and
 * exposes the chosen one as the TabsNames value SelectedTab, raising TabChange when it changes. A
 * click on a tab reaches TabsCtrl_TabChanged, which maps the tab index to the enum and goes
 * through the SelectedTab setter. The setter moves the tab control while EnableTabChange is false,
 * so its own index change is not fed back into the handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GfxLib;

namespace MiscCtrl
{
    public partial class ArchivedTabsCtrl: UserControl
    {
        /// <summary>
        /// Cleared only while SelectedTab moves the tab control, so that TabsCtrl_TabChanged
        /// ignores that programmatic change instead of re-entering the setter.
        /// </summary>
        private bool EnableTabChange = true;

        [Description("Onglet sélectionné")]
        public enum TabsNames
        {
            All = 0,
            Active,
            Archived
        }

        private TabsNames _SelectedTab = TabsNames.Active;
        public TabsNames SelectedTab
        {
            get
            {
                return _SelectedTab;
            }
            set
            {
                // Assigning the current value does nothing and raises no event.
                if (_SelectedTab != value)
                {
                    _SelectedTab = value;

                    EnableTabChange = false;
                    TabsCtrl.TabsIndex = TabsCtrl.FindTabName(value.ToString());
                    EnableTabChange = true;

                    OnTabChange(new EventArgs());
                }
            }
        }
        /// <summary>
        /// Each text property looks its tab up by Name, so these strings must match the names given
        /// in the designer.
        /// </summary>
        public string AllTabText
        {
            get
            {
                return TabsCtrl.Tabs[TabsCtrl.FindTabName("All")].TabText;
            }
            set
            {
                TabsCtrl.Tabs[TabsCtrl.FindTabName("All")].TabText = value;
            }
        }
        public string ActiveTabText
        {
            get
            {
                return TabsCtrl.Tabs[TabsCtrl.FindTabName("Active")].TabText;
            }
            set
            {
                TabsCtrl.Tabs[TabsCtrl.FindTabName("Active")].TabText = value;
            }
        }
        public string ArchivedTabText
        {
            get
            {
                return TabsCtrl.Tabs[TabsCtrl.FindTabName("Archived")].TabText;
            }
            set
            {
                TabsCtrl.Tabs[TabsCtrl.FindTabName("Archived")].TabText = value;
            }
        }

        public ArchivedTabsCtrl()
        {
            InitializeComponent();

            DoubleBuffered = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.ContainerControl | ControlStyles.SupportsTransparentBackColor, true);
            TabStop = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            TabsCtrl.BackColor = Color.FromArgb(240, 240, 240);

            // Shows the Active tab to match the default of _SelectedTab; if the tab control raises
            // TabChanged here, the handler maps it to Active, equal to the stored value, so no
            // TabChange follows.
            TabsCtrl.TabsIndex = TabsCtrl.FindTabName(TabsNames.Active.ToString());
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            ControlsSize();
        }

        private void ControlsState()
        {
        }

        private void ControlsSize()
        {
        }

        private void TabsCtrl_TabChanged(object sender, SmartTabsControls.TabsCtrl.TabEventArgs e)
        {
            if (EnableTabChange)
            {
                // Indices 0, 1 and 2 follow the order in which the designer adds the tabs and the
                // values of TabsNames; any other index is ignored.
                switch (TabsCtrl.TabsIndex)
                {
                    case 0:
                        SelectedTab = TabsNames.All;
                        break;
                    case 1:
                        SelectedTab = TabsNames.Active;
                        break;
                    case 2:
                        SelectedTab = TabsNames.Archived;
                        break;
                }
            }
        }

        public event EventHandler TabChange;
        protected virtual void OnTabChange(EventArgs e)
        {
            if (TabChange != null)
            {
                TabChange(this, e);
            }
        }
    }
}
