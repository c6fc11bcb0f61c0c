// Stand-in for the maker's framework menu entry (VXNFramework.Controls.FormBasis.Panel.VXNSlideMenuItem),
// written from the program's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VXNFramework.Controls.FormBasis.Panel
{
    /// <summary>One entry of a VXNSlideMenuPanel.</summary>
    public class VXNSlideMenuItem
    {
        /// <summary>Run on the UI thread when an ActionButton row is clicked.</summary>
        public Action action;

        public string Name { get; set; }
        public string Text { get; set; }
        public ItemType ItemType { get; set; }
        public Control Control { get; set; }
        public Color NormalTextColor { get; set; } = Color.White;
        public Color MouseOverTextColor { get; set; } = Color.White;
        public Color NormalBackColor { get; set; } = Color.FromArgb(45, 45, 48);
        public Color MouseOverBackColor { get; set; } = Color.FromArgb(70, 70, 75);
    }
}
