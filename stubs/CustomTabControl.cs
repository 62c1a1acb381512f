// Stand-in for System.Windows.Forms.CustomTabControl, a third-party styled tab control that no
// package registry serves. It is a plain TabControl with only the members the main window uses:
// DisplayStyle and DisplayStyleProvider keep what the designer sets (the tabs are drawn by the base
// TabControl), and HideTab/ShowTab take a page out by name and put it back in its original place.
namespace System.Windows.Forms
{
    using System.Collections.Generic;
    using System.Drawing;

    public enum TabStyle
    {
        Rounded,
        IE8,
    }

    public class TabStyleProvider
    {
        public Color BorderColor { get; set; }
        public Color BorderColorHot { get; set; }
        public Color BorderColorSelected { get; set; }
        public Color CloserColor { get; set; }
        public Color CloserColorActive { get; set; }
        public bool FocusTrack { get; set; }
        public bool HotTrack { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public float Opacity { get; set; }
        public int Overlap { get; set; }
        public Point Padding { get; set; }
        public int Radius { get; set; }
        public bool ShowTabCloser { get; set; }
        public Color TextColor { get; set; }
        public Color TextColorDisabled { get; set; }
        public Color TextColorSelected { get; set; }
    }

    public class CustomTabControl : TabControl
    {
        // Every page seen, in its original order, and the pages now hidden.
        private readonly List<TabPage> order = new List<TabPage>();
        private readonly List<TabPage> hidden = new List<TabPage>();

        public TabStyle DisplayStyle { get; set; }

        public TabStyleProvider DisplayStyleProvider { get; } = new TabStyleProvider();

        public void HideTab(string name)
        {
            TabPage page = TabPages[name];
            if (page == null)
            {
                return;
            }
            Remember();
            // Hiding the selected page selects the first page, not its neighbour.
            if (page == SelectedTab && TabPages[0] != page)
            {
                SelectedTab = TabPages[0];
            }
            TabPages.Remove(page);
            hidden.Add(page);
        }

        public void ShowTab(string name)
        {
            TabPage page = hidden.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            if (page == null)
            {
                return;
            }
            Remember();
            int place = order.IndexOf(page);
            int index = 0;
            foreach (TabPage shown in TabPages)
            {
                if (order.IndexOf(shown) < place)
                {
                    index++;
                }
            }
            hidden.Remove(page);
            // The selected page stays selected (Mono keeps the selected index, and so would show
            // the old page's content under the new page's tab).
            TabPage selected = SelectedTab;
            TabPages.Insert(index, page);
            if (selected != null)
            {
                SelectedTab = selected;
            }
        }

        // Adds pages not yet seen, each after the page shown before it.
        private void Remember()
        {
            for (int i = 0; i < TabPages.Count; i++)
            {
                if (!order.Contains(TabPages[i]))
                {
                    order.Insert(i == 0 ? 0 : order.IndexOf(TabPages[i - 1]) + 1, TabPages[i]);
                }
            }
        }
    }
}
