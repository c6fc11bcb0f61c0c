// Stand-in for the maker's framework link banner (VXNFramework.Controls.FormBasis.Panel.EltavelBanner),
// written from the program's callers.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace VXNFramework.Controls.FormBasis.Panel
{
    /// <summary>A strip of links, one per address set.</summary>
    public class EltavelBanner : System.Windows.Forms.Panel
    {
        public string FacebookUri { get; set; }
        public string GooglePlusUri { get; set; }
        public string TwitterUri { get; set; }
        public string FileBugUri { get; set; }
        public string VoralentUri { get; set; }
        public Color HighlightColor { get; set; } = Color.Orange;

        /// <summary>(Re)builds the links, left to right, for the addresses that are set.</summary>
        public void ShowIcons()
        {
            while (Controls.Count > 0)
            {
                Controls[0].Dispose();
            }
            AddLink("Facebook", FacebookUri);
            AddLink("Google+", GooglePlusUri);
            AddLink("Twitter", TwitterUri);
            AddLink("Bug report", FileBugUri);
            AddLink("Web", VoralentUri);
        }

        private void AddLink(string word, string uri)
        {
            if (string.IsNullOrEmpty(uri))
            {
                return;
            }
            var link = new LinkLabel
            {
                Text = word,
                AutoSize = true,
                LinkColor = HighlightColor,
                ActiveLinkColor = HighlightColor,
                VisitedLinkColor = HighlightColor,
            };
            link.LinkClicked += (s, e) =>
            {
                try
                {
                    Process.Start(uri);
                }
                catch (Exception)
                {
                }
            };
            int left = Controls.Count > 0 ? Controls[Controls.Count - 1].Right + 12 : 6;
            Controls.Add(link);
            link.Location = new Point(left, (Height - link.Height) / 2);
        }
    }
}
