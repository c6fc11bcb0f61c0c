// Stand-in for ComponentFactory.Krypton.Navigator (KryptonNavigator, KryptonPage), written from the program's
// callers: pages are tabs of a TabControl; a hidden page's tab is taken out and put back in its place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Navigator
{
    public class KryptonPage : TabPage
    {
        private bool visible = true;

        internal KryptonNavigator Navigator { get; set; }

        /// <summary>False takes the page's tab out of its navigator; true puts it back in its place.</summary>
        public new bool Visible
        {
            get => visible;
            set
            {
                if (visible == value)
                {
                    return;
                }
                visible = value;
                Navigator?.ShowTab(this);
            }
        }
    }

    /// <summary>All pages of a navigator in order, the hidden ones included.</summary>
    public class KryptonPageCollection : IEnumerable<KryptonPage>
    {
        private readonly List<KryptonPage> pages = new List<KryptonPage>();
        private readonly KryptonNavigator owner;

        internal KryptonPageCollection(KryptonNavigator owner)
        {
            this.owner = owner;
        }

        public int Count => pages.Count;

        public KryptonPage this[int index] => pages[index];

        public int IndexOf(KryptonPage page) => pages.IndexOf(page);

        public void Add(KryptonPage page)
        {
            pages.Add(page);
            page.Navigator = owner;
            owner.ShowTab(page);
        }

        public void AddRange(KryptonPage[] pages)
        {
            foreach (var page in pages)
            {
                Add(page);
            }
        }

        public IEnumerator<KryptonPage> GetEnumerator() => pages.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class KryptonNavigator : TabControl
    {
        private TabPage reportedPage;

        public KryptonNavigator()
        {
            Pages = new KryptonPageCollection(this);
        }

        public KryptonPageCollection Pages { get; }

        /// <summary>Index of the selected page in Pages; a hidden page can't be selected.</summary>
        public new int SelectedIndex
        {
            get => Pages.IndexOf(SelectedTab as KryptonPage);
            set
            {
                if (Pages[value].Visible)
                {
                    SelectedTab = Pages[value];
                }
            }
        }

        /// <summary>Raised when the selected page changes from one page to another.</summary>
        public event EventHandler SelectedPageChanged;

        /// <summary>Puts the page's tab in or out of the tab row to match its Visible; the selected page stays selected.</summary>
        internal void ShowTab(KryptonPage page)
        {
            var selected = SelectedTab;
            if (page.Visible)
            {
                int index = 0;
                for (int i = 0; Pages[i] != page; i++)
                {
                    index += Pages[i].Visible ? 1 : 0;
                }
                TabPages.Insert(index, page);
            }
            else
            {
                TabPages.Remove(page);
            }
            if (selected != null && selected.Parent == this)
            {
                SelectedTab = selected;
            }
            ReportSelectedPage();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ReportSelectedPage();
        }

        private void ReportSelectedPage()
        {
            var previous = reportedPage;
            reportedPage = SelectedTab;
            if (previous != null && previous != reportedPage)
            {
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
