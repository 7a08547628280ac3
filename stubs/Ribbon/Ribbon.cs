// Stand-in for the outside Ribbon control library (RibbonForm, Ribbon, tabs, panels, buttons, orb
// menu, quick-access toolbar). Written from the callers in 001_part: the ribbon is a control docked
// at the top that shows an orb menu, the quick-access buttons and one button per visible tab in its
// top bar, and the active tab's panels with their buttons below. Clicking a shown button (or
// calling PerformClick) raises its Click event. Themes, orb styles and size modes are kept only.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
    public enum RibbonElementSizeMode { None, Compact }
    public enum RibbonArrowDirection { Left }
    public enum RibbonButtonStyle { Normal, SplitDropDown }
    public enum RibbonOrbStyle { Office_2013 }
    public enum RibbonTheme { Normal, Blue }

    public static class Theme
    {
        public static RibbonTheme ThemeColor { get; set; }
    }

    /// <summary>The form that hosts a ribbon; a plain Form here.</summary>
    public class RibbonForm : Form
    {
    }

    /// <summary>A list that tells its owner when items are added or removed.</summary>
    public class RibbonList<T> : Collection<T>
    {
        internal Action Changed;

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class RibbonItemCollection : RibbonList<RibbonItem>
    {
    }

    public abstract class RibbonItem
    {
        string text, toolTip;
        bool visible = true;
        internal ToolStripItem View;

        public event EventHandler Click;
        public object Tag { get; set; }
        public string ToolTipTitle { get; set; }
        public string Text { get => text; set { text = value; Sync(); } }
        public string ToolTip { get => toolTip; set { toolTip = value; Sync(); } }
        public bool Visible { get => visible; set { visible = value; Sync(); } }

        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        /// <summary>Makes the control that shows this item, as a menu entry or as a bar button.</summary>
        internal abstract ToolStripItem Build(bool menu, bool large);

        internal ToolStripItem Show(ToolStripItem view)
        {
            View = view;
            Sync();
            return view;
        }

        void Sync()
        {
            if (View == null) return;
            View.Text = text;
            View.Visible = visible;
            View.ToolTipText = string.IsNullOrEmpty(ToolTipTitle) ? toolTip : ToolTipTitle + "\n" + toolTip;
        }
    }

    public class RibbonSeparator : RibbonItem
    {
        internal override ToolStripItem Build(bool menu, bool large) => Show(new ToolStripSeparator());
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton() { }
        public RibbonButton(string text) { Text = text; }

        public Image Image { get; set; }
        public Image SmallImage { get; set; }
        public string AltKey { get; set; }
        public bool CheckOnClick { get; set; }
        public RibbonArrowDirection DropDownArrowDirection { get; set; }
        public RibbonElementSizeMode MaxSizeMode { get; set; }
        public RibbonElementSizeMode MinSizeMode { get; set; }
        public RibbonButtonStyle Style { get; set; }
        public RibbonItemCollection DropDownItems { get; } = new RibbonItemCollection();

        internal override ToolStripItem Build(bool menu, bool large)
        {
            ToolStripItem view;
            if (menu)
            {
                ToolStripMenuItem item = new ToolStripMenuItem { CheckOnClick = CheckOnClick };
                foreach (RibbonItem sub in DropDownItems) item.DropDownItems.Add(sub.Build(true, false));
                item.Click += (sender, e) => PerformClick();
                view = item;
            }
            else if (DropDownItems.Count > 0 || Style == RibbonButtonStyle.SplitDropDown)
            {
                ToolStripSplitButton split = new ToolStripSplitButton();
                foreach (RibbonItem sub in DropDownItems) split.DropDownItems.Add(sub.Build(true, false));
                split.ButtonClick += (sender, e) => PerformClick();
                view = split;
            }
            else
            {
                ToolStripButton button = new ToolStripButton { CheckOnClick = CheckOnClick };
                button.Click += (sender, e) => PerformClick();
                view = button;
            }
            view.Image = large ? Image ?? SmallImage : SmallImage ?? Image;
            if (large) view.TextImageRelation = TextImageRelation.ImageAboveText;
            if (MaxSizeMode == RibbonElementSizeMode.Compact && view.Image != null) view.DisplayStyle = ToolStripItemDisplayStyle.Image;
            return Show(view);
        }
    }

    public class RibbonOrbMenuItem : RibbonButton
    {
        public bool DropDownResizable { get; set; }
        public Size MinimumSize { get; set; }
    }

    public class RibbonOrbOptionButton : RibbonButton
    {
    }

    /// <summary>A list of buttons shown as a drop-down.</summary>
    public class RibbonComboBox : RibbonButton
    {
    }

    public class RibbonPanel
    {
        internal RibbonTab Tab;

        public RibbonPanel()
        {
            Items.Changed = () => Tab?.Owner?.Rebuild();
        }

        public string Text { get; set; }
        public bool ButtonMoreVisible { get; set; }
        public RibbonItemCollection Items { get; } = new RibbonItemCollection();
    }

    public class RibbonTab
    {
        bool visible = true;
        internal Ribbon Owner;

        public RibbonTab()
        {
            Panels.Changed = () => Owner?.Rebuild();
        }

        public string Text { get; set; }
        public bool Visible { get => visible; set { visible = value; Owner?.Rebuild(); } }
        public RibbonList<RibbonPanel> Panels { get; } = new RibbonList<RibbonPanel>();
    }

    /// <summary>The orb menu: its entries and, below them, the option buttons.</summary>
    public class RibbonOrbDropDown : Control
    {
        public int BorderRoundness { get; set; }
        public int ContentButtonsMinWidth { get; set; }
        public RibbonItemCollection MenuItems { get; } = new RibbonItemCollection();
        public RibbonItemCollection OptionItems { get; } = new RibbonItemCollection();
    }

    public class RibbonQuickAccessToolbar
    {
        public RibbonItemCollection Items { get; } = new RibbonItemCollection();
    }

    public class Ribbon : Control
    {
        readonly ToolStrip bar = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        readonly ToolStrip body = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, LayoutStyle = ToolStripLayoutStyle.Flow, ImageScalingSize = new Size(32, 32) };
        RibbonTab activeTab;
        bool minimized;

        public Ribbon()
        {
            Dock = DockStyle.Top;
            Controls.Add(body);
            Controls.Add(bar);
            Tabs.Changed = Rebuild;
            QuickAcessToolbar.Items.Changed = Rebuild;
            OrbDropDown.MenuItems.Changed = Rebuild;
            OrbDropDown.OptionItems.Changed = Rebuild;
            body.SizeChanged += (sender, e) => FitHeight();
        }

        public event EventHandler ExpandedChanged;
        public RibbonList<RibbonTab> Tabs { get; } = new RibbonList<RibbonTab>();
        public RibbonOrbDropDown OrbDropDown { get; } = new RibbonOrbDropDown();
        public RibbonQuickAccessToolbar QuickAcessToolbar { get; } = new RibbonQuickAccessToolbar();
        public Image OrbImage { get; set; }
        public string OrbText { get; set; }
        public RibbonOrbStyle OrbStyle { get; set; }
        public Font RibbonTabFont { get; set; }
        public Padding TabsMargin { get; set; }
        public RibbonTheme ThemeColor { get => Theme.ThemeColor; set { Theme.ThemeColor = value; Rebuild(); } }

        /// <summary>The tab whose panels are shown; the first visible tab until one is chosen.</summary>
        public RibbonTab ActiveTab
        {
            get => activeTab != null && Tabs.Contains(activeTab) ? activeTab : Tabs.FirstOrDefault(t => t.Visible);
            set { activeTab = value; Rebuild(); }
        }

        /// <summary>A minimized ribbon shows only its top bar.</summary>
        public bool Minimized
        {
            get => minimized;
            set
            {
                if (minimized == value) return;
                minimized = value;
                Rebuild();
                ExpandedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        /// <summary>Lays the bars out again from the tabs and items; before the handle exists
        /// this waits for OnHandleCreated.</summary>
        internal void Rebuild()
        {
            foreach (RibbonTab tab in Tabs)
            {
                tab.Owner = this;
                foreach (RibbonPanel panel in tab.Panels) panel.Tab = tab;
            }
            if (!IsHandleCreated) return;
            SuspendLayout();
            bar.Items.Clear();
            body.Items.Clear();
            ToolStripDropDownButton orb = new ToolStripDropDownButton(OrbText, OrbImage);
            foreach (RibbonItem item in OrbDropDown.MenuItems) orb.DropDownItems.Add(item.Build(true, false));
            if (OrbDropDown.OptionItems.Count > 0) orb.DropDownItems.Add(new ToolStripSeparator());
            foreach (RibbonItem item in OrbDropDown.OptionItems) orb.DropDownItems.Add(item.Build(true, false));
            bar.Items.Add(orb);
            foreach (RibbonItem item in QuickAcessToolbar.Items) bar.Items.Add(item.Build(false, false));
            bar.Items.Add(new ToolStripSeparator());
            RibbonTab active = ActiveTab;
            foreach (RibbonTab tab in Tabs.Where(t => t.Visible))
            {
                ToolStripButton button = new ToolStripButton(tab.Text) { Checked = tab == active, Font = RibbonTabFont ?? Font };
                button.Click += (sender, e) => ActiveTab = tab;
                bar.Items.Add(button);
            }
            if (active != null)
            {
                foreach (RibbonPanel panel in active.Panels)
                {
                    if (body.Items.Count > 0) body.Items.Add(new ToolStripSeparator());
                    body.Items.Add(new ToolStripLabel(panel.Text) { ForeColor = SystemColors.GrayText });
                    foreach (RibbonItem item in panel.Items) body.Items.Add(item.Build(false, true));
                }
            }
            body.BackColor = ThemeColor == RibbonTheme.Blue ? Color.AliceBlue : SystemColors.Control;
            body.Visible = !minimized;
            ResumeLayout(true);
            FitHeight();
        }

        void FitHeight()
        {
            Height = bar.Height + (minimized ? 0 : body.Height);
        }
    }
}
