// Stand-in for the maker's framework slide menu (VXNFramework.Controls.FormBasis.Panel.VXNSlideMenuPanel),
// written from the program's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VXNFramework.Controls.FormBasis.Panel
{
    /// <summary>Holds the main panel and a dark side menu that slides in over it from the left.</summary>
    public class VXNSlideMenuPanel : System.Windows.Forms.Panel
    {
        private readonly System.Windows.Forms.Panel menu = new System.Windows.Forms.Panel();
        private readonly Timer timer = new Timer { Interval = 15 };
        private bool shown;
        private Action afterHide;

        public VXNSlideMenuPanel()
        {
            menu.BackColor = Color.FromArgb(30, 30, 30);
            menu.Visible = false;
            menu.Width = 300;
            Controls.Add(menu);
            timer.Tick += OnTick;
        }

        public event EventHandler MenuShownAfter;

        public int ItemHeight { get; set; } = 20;
        public bool IsMenuShown => shown;
        public bool VisibleMenu => shown;

        /// <summary>The main content: docked to fill, under the menu.</summary>
        public void SetMainPanel(Control main)
        {
            Controls.Add(main);
            main.Dock = DockStyle.Fill;
            main.SendToBack();
        }

        /// <summary>Custom items fill the menu above the rows; each ActionButton row goes below the earlier ones.</summary>
        public void AddItem(VXNSlideMenuItem item)
        {
            if (item.ItemType == ItemType.Custom)
            {
                menu.Width = Math.Max(menu.Width, item.Control.Width);
                item.Control.Dock = DockStyle.Fill;
                menu.Controls.Add(item.Control);
                item.Control.BringToFront();
                return;
            }
            var row = new Label
            {
                Text = item.Text,
                Height = ItemHeight,
                Dock = DockStyle.Bottom,
                TextAlign = ContentAlignment.MiddleLeft,
                Padding = new Padding(12, 0, 0, 0),
                Cursor = Cursors.Hand,
            };
            EventHandler normal = (s, e) => Colour(row, item.NormalTextColor, item.NormalBackColor);
            normal(row, EventArgs.Empty);
            row.MouseEnter += (s, e) => Colour(row, item.MouseOverTextColor, item.MouseOverBackColor);
            row.MouseLeave += normal;
            row.Click += (s, e) => item.action?.Invoke();
            menu.Controls.Add(row);
        }

        private static void Colour(Label row, Color text, Color back)
        {
            row.ForeColor = text;
            row.BackColor = back;
        }

        public void ShowMenu2()
        {
            shown = true;
            afterHide = null;
            if (!menu.Visible)
            {
                menu.Left = -menu.Width;
            }
            menu.Height = ClientSize.Height;
            menu.Visible = true;
            menu.BringToFront();
            Slide();
        }

        public void HideMenu2() => HideMenu2(null);

        /// <summary>Slides the menu out; then is called once it is hidden.</summary>
        public void HideMenu2(Action then)
        {
            shown = false;
            afterHide = then;
            Slide();
        }

        private void Slide()
        {
            if (IsHandleCreated)
            {
                timer.Start();
            }
            else
            {
                menu.Left = shown ? 0 : -menu.Width;
                Arrived();
            }
        }

        private void OnTick(object sender, EventArgs e)
        {
            int target = shown ? 0 : -menu.Width;
            int left = menu.Left + Math.Sign(target - menu.Left) * Math.Min(Math.Abs(target - menu.Left), menu.Width / 6 + 1);
            menu.Left = left;
            if (left == target)
            {
                timer.Stop();
                Arrived();
            }
        }

        private void Arrived()
        {
            if (shown)
            {
                MenuShownAfter?.Invoke(this, EventArgs.Empty);
                return;
            }
            menu.Visible = false;
            Action then = afterHide;
            afterHide = null;
            then?.Invoke();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            menu.Height = ClientSize.Height;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
