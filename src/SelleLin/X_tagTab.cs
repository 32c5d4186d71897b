/*
 * Lets a WinForms TabControl hide and show pages by name while keeping their order. The first call
 * stores in the control's Tag a snapshot of every current page, all marked shown. X_tabStatus sets
 * one page's flag and rebuilds the visible list from that snapshot, and X_findPageIndex returns
 * snapshot positions, which count hidden pages too. X_pageControlsEnable searches only the pages
 * now shown.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace SelleLin
{
    public static class X_tagTab
    {
        /// <summary>
        /// Parallel arrays: TabEnableA[i] is the shown flag for TabA[i], and both keep the length
        /// taken at snapshot time.
        /// </summary>
        public class TagTab
        {
            public TabPage[] TabA { get; set; } = Array.Empty<TabPage>();
            public bool[] TabEnableA { get; set; } = Array.Empty<bool>();
        };
        /// <summary>
        /// A non-null Tag is cast to TagTab, so the Tag must hold nothing else, and pages added
        /// after the first call are never tracked.
        /// </summary>
        private static TagTab X_getTagTab(this TabControl tc)
        {
            // if tag = null, create it
            if (tc.Tag != null) return (TagTab)tc.Tag;

            tc.Tag = new TagTab();
            TagTab tt = (TagTab)tc.Tag;
            tt.TabA = new TabPage[tc.TabCount];
            tt.TabEnableA = new bool[tc.TabCount];
            for (int i = 0; i < tc.TabCount; i++)
            {
                tt.TabA[i] = tc.TabPages[i];
                tt.TabEnableA[i] = true;
            }
            return tt;
        }
        public static int X_findPageIndex(this TabControl tc, string tabName, bool chgTabs = true)
        {
            TagTab tt = X_getTagTab(tc);
            int index = 0;
            for (; index < tt.TabA.Count(); index++)
            {
                // Either Name or Text may match, and the first hit wins.
                if (tt.TabA[index].Name == tabName || tt.TabA[index].Text == tabName)
                    break;
            }
            if (index == tt.TabA.Count())
            {
                MessageBox.Show("tab name not found:" + tabName);
                return -1;
            }
            // the page itself is selected: index counts hidden pages too
            if (chgTabs) tc.SelectedTab = tt.TabA[index];
            return index;
        }
        public static void X_pageControlsEnable(this TabControl tc, string tabName, bool enable)
        {
            int tabNameIndex = 0;
            for (; tabNameIndex < tc.TabCount; tabNameIndex++)
            {
                if (tc.TabPages[tabNameIndex].Name == tabName || tc.TabPages[tabNameIndex].Text == tabName)
                    break;
            }
            // Hidden pages are not in TabPages, so asking for one gives this message here.
            if (tabNameIndex == tc.TabCount)
            {
                MessageBox.Show("tab name not found:" + tabName);
                return;
            }
            foreach (Control c in tc.TabPages[tabNameIndex].Controls)
            {
                c.Enabled = enable;
            }
        }
        public static bool X_tabStatus(this TabControl tc, string tabName, bool? enable = null)
        {
            TagTab tt = X_getTagTab(tc);
            int index = X_findPageIndex(tc, tabName);
            if (index < 0) return false;
            if (enable != null) tt.TabEnableA[index] = enable.Value;
            // Clearing and re-adding in snapshot order keeps the original order: with pages A, B,
            // C and B's flag false, only A and C come back, in that order.
            tc.TabPages.Clear();
            for (int i = 0; i < tt.TabA.Count(); i++)
            {
                if (tt.TabEnableA[i]) tc.TabPages.Add(tt.TabA[i]);
            }
            return tt.TabEnableA[index];
        }
    }
}
