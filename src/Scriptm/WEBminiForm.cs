/*
 * Hosts a themed window, with its frame border drawing turned off, that holds CSS and JavaScript
 * compressors and a beautifier, a data table of listed files and text boxes for pasted code. The
 * constructor loads the saved configuration, scales fonts and menu item heights to the screen DPI
 * and applies one accent color through FrameColor, which also obtains the taskbar manager that the
 * two progress methods depend on. Files dropped on the grid or on the empty-list panel both go to
 * ProcessDroppedPaths. The run button either starts processing, after hiding the slide menu if it
 * is open, or raises the shared isAborted flag that ClearClick also sets. Pressing the left button
 * on controls wired to OnDragWindowMouseDown moves the window as if its title bar were dragged.
 */
using Jsbeautifier;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.WindowsAPICodePack.Taskbar;
using Scriptm.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VXNFramework.Async;
using VXNFramework.Controls.FormBasis.Button;
using VXNFramework.Controls.FormBasis.Graph;
using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.Controls.FormBasis.TextBox;
using VXNFramework.Graphic;
using VXNFramework.Logging;
using VXNFramework.Apps;

namespace Scriptm
{
    public partial class WEBminiForm : KryptonForm
    {
        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes the system treat a mouse press as one on
        /// the title bar, which starts a window move; OnDragWindowMouseDown is the only shown
        /// sender of this message.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 161;
        public const int HT_CAPTION = 2;
        /// <summary>
        /// These native imports are used only by OnDragWindowMouseDown, where ReleaseCapture runs
        /// first so the control that received the press gives up the mouse before the move begins.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        private MenuPanel menuPanel;
        /// <summary>
        /// Set by the run button in abort mode and by ClearClick on the first page; it is volatile,
        /// so every read sees the latest write without taking a lock.
        /// </summary>
        private volatile bool isAborted;
        private Color pieColor;
        private Color secondaryColor;
        private Yahoo.Yui.Compressor.CssCompressor cssCompressor;
        private Yahoo.Yui.Compressor.JavaScriptCompressor javaScriptCompressor;
        private Beautifier beautifier;
        /// <summary>
        /// Paths currently listed in the table; the first page's clear empties it together with
        /// dataTable.Rows.
        /// </summary>
        private List<string> listedPaths;
        /// <summary>
        /// Stays null when the platform has no taskbar support, and both progress methods then
        /// return without doing anything.
        /// </summary>
        private TaskbarManager taskbarManager;
        private bool isUpdateOffered;
        private object syncLock;
        /// <summary>
        /// Last color applied by FrameColor; it holds Color.Empty only until the constructor's
        /// FrameColor call runs.
        /// </summary>
        private Color activeColor;
        private Color inactiveColor;
        private static Action checkForUpdatesAction;

        private IContainer components;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;
        private ToolStripStatusLabel statusLabelSecondary;
        private ToolStripStatusLabel statusLabelTertiary;
        private ToolStripStatusLabel statusLabelQuaternary;
        private KryptonManager kryptonManager;
        private KryptonPalette palette;
        private KryptonContextMenuItem contextMenuItem;
        private KryptonContextMenuItems contextMenuItems;
        private ColumnHeader columnHeaderName;
        private ColumnHeader columnHeaderValue;
        private KryptonContextMenuItems contextMenuItemsRow;
        private KryptonContextMenuItems contextMenuItemsCell;
        private ToolStripMenuItem ownerMenuItem;
        private ToolStripStatusLabel statusLabelFooter;
        private KryptonPanel panelHeader;
        private DataTable dataTable;
        private DataColumn dataColumnName;
        private DataColumn dataColumnSize;
        private DataColumn dataColumnCompressedSize;
        private DataColumn dataColumnStatus;
        private DataColumn dataColumnPath;
        private DataSet dataSet;
        private KryptonDataGridView dataGrid;
        private KryptonPanel inputPanel;
        private KryptonLabel bodyLabel;
        private KryptonPanel emptyListPanel;
        private KryptonPanel panelMainContent;
        private VXNSlideMenuPanel slideMenu;
        private VXNImageButton imageButtonMenu;
        private DataColumn dataColumnType;
        private KryptonDataGridViewTextBoxColumn gridColumnName;
        private KryptonDataGridViewTextBoxColumn gridColumnType;
        private KryptonDataGridViewTextBoxColumn gridColumnSize;
        private KryptonDataGridViewTextBoxColumn gridColumnCompressedSize;
        private KryptonDataGridViewTextBoxColumn gridColumnStatus;
        private KryptonDataGridViewTextBoxColumn gridColumnPath;
        private Panel toolbarPanel;
        private KryptonLabel labelHint;
        private VXNImageButton clearButton;
        private VXNImageButton runButton;
        private VXBPieGraph pieGraph;
        private KryptonNavigator navigator;
        private KryptonPage filesPage;
        private KryptonPage editorPage;
        private Panel panelTop;
        private Panel panelBottom;
        private Panel panelSide;
        private KryptonTextBox resultTextBox;
        private KryptonTextBox sourceTextBox;
        private VXNAutoScaleLabel autoScaleLabelPrimary;
        private VXNAutoScaleLabel autoScaleLabelSecondary;
        private KryptonButton pasteButton;
        private KryptonButton copyButton;
        private KryptonRadioButton radioCompressCss;
        private KryptonRadioButton radioBeautifyJavaScript;
        private KryptonRadioButton radioCompressJavaScript;
        private KryptonButton saveButton;
        private SplitContainer splitContainer;
        private Panel panelLeft;
        private Panel panelRight;
        private Panel panelLeftTop;
        private Panel panelLeftBottom;
        private Panel panelRightTop;
        private Panel panelRightBottom;
        private VXNAutoScaleLabel autoScaleLabelTitle;
        private KryptonLabel sourceSizeLabel;
        private VXNAutoScaleLabel autoScaleLabelSubtitle;
        private KryptonLabel resultSizeLabel;
        private KryptonButton actionButton;
        private SaveFileDialog saveDialog;
        private VXNImageButton addFilesButton;
        private ToolTip toolTip;
        private OpenFileDialog openDialog;

        public WEBminiForm()
        {
            pieColor = Color.FromArgb(204, 157, 0);
            secondaryColor = Color.FromArgb(51, 51, 51);

            // One CSS compressor, one JavaScript compressor and one beautifier are created per
            // form and held in fields.
            cssCompressor = new Yahoo.Yui.Compressor.CssCompressor();
            javaScriptCompressor = new Yahoo.Yui.Compressor.JavaScriptCompressor();
            beautifier = new Beautifier();

            listedPaths = new List<string>();

            syncLock = new object();

            activeColor = Color.Empty;

            inactiveColor = Color.FromArgb(44, 44, 44);

            // Designer controls exist only after InitializeComponent, and Config.Instance is set
            // by LoadConfiguration, so both calls must come before any step below that reads
            // controls or Config.Instance.
            InitializeComponent();
            LoadConfiguration();
            VXNLog.SilentMode = true;

            // Layout stays suspended while visibility, docking, sizes and fonts change, so the
            // form lays out once at the closing ResumeLayout.
            SuspendLayout();

            menuPanel = new MenuPanel();

            runButton.Visible = false;
            clearButton.Visible = false;
            addFilesButton.Visible = false;
            toolbarPanel.Visible = false;
            labelHint.Visible = false;

            // Turns off drawing of the main form border through the shared palette.
            palette.FormStyles.FormMain.StateCommon.Border.Draw =
                ComponentFactory.Krypton.Toolkit.InheritBool.False;

            if (Config.Instance.TransparencyEffect)
                Opacity = 0.96D;
            else
                Opacity = 1.0D;

            pieGraph.InitialVisibled = false;

            // The slide menu is given panelMainContent as its main panel before both are docked to
            // fill.
            slideMenu.SetMainPanel(panelMainContent);

            slideMenu.Dock = DockStyle.Fill;
            panelMainContent.Dock = DockStyle.Fill;

            // The pie graph and the run button are placed on top of each other, near the left
            // edge.
            pieGraph.Size = new Size(18, 18);
            pieGraph.Location = new Point(5, 0);
            runButton.Location = new Point(1, 0);

            // Applies the accent color and obtains the taskbar manager; SetTaskProgressState and
            // SetTaskProgressValue do nothing unless this call found one.
            FrameColor(Color.FromArgb(204, 157, 0));

            using (var g = CreateGraphics())
            {
                // DpiX is cast to an int, so any fractional part is dropped before the ratio is
                // computed.
                int dpi = (int)g.DpiX;
                const float orgDPI = 96F;
                // The ratio is dpi / 96, so it is 1.0 at 96 DPI and 1.5 at 144 DPI. Item heights
                // are multiplied by it and the fonts below are divided by it, so at 96 DPI both
                // keep their designer size.
                double ratio = dpi / orgDPI;

                slideMenu.ItemHeight = (int)(slideMenu.ItemHeight * ratio);

                var font = statusLabel.Font;
                // Each font is rebuilt from its name and scaled size only; at 144 DPI a 9-point
                // font becomes 9 / 1.5 = 6 points, and at 96 DPI it keeps its size.
                statusLabel.Font = new Font(font.Name, (float)(font.Size * (1.0 / ratio)));

                font = sourceSizeLabel.Font;
                var sizeLabelFont = new Font(font.Name, (float)(font.Size * (1.0 / ratio)));
                // A single Font instance is shared by both size labels; the four buttons and the
                // three radio buttons below likewise share one instance per group.
                sourceSizeLabel.Font = resultSizeLabel.Font = sizeLabelFont;

                font = copyButton.Font;
                var buttonFont = new Font(font.Name, (float)(font.Size * (1.0 / ratio)));

                copyButton.Font = saveButton.Font = actionButton.Font = pasteButton.Font = buttonFont;

                font = radioCompressCss.Font;
                var radioFont = new Font(font.Name, (float)(font.Size * (1.0 / ratio)));

                radioCompressCss.Font = radioBeautifyJavaScript.Font = radioCompressJavaScript.Font = radioFont;
            }


            // Enables user painting, optimized double buffering and transparent background colors
            // for the form.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            ResumeLayout();
        }

        public void FrameColor(Color color)
        {
            // An empty color leaves the palette, the panels and activeColor unchanged and also
            // skips the taskbar lookup at the end.
            if (color.IsEmpty) return;

            SuspendLayout();

            // Three shades are used: darkColor for pressed common buttons, lightColor (the color
            // lightened by 0.25) for tracking borders and tab backgrounds, and the input color
            // itself for pressed and selected states.
            var darkColor = ControlPaint.Dark(color);
            var lightColor = VXNColorUtil.Lighten(color, 0.25);
            // Counts as "dark" when brightness is above 0.5, or when hue is in (51.5, 52.5] with
            // saturation exactly 0.5. In that case the tab text uses a much darker shade,
            // otherwise a 10% lighter one.
            bool isDark = color.GetBrightness() > 0.5F ||
                          color.GetHue() > 51.5F && color.GetHue() <= 52.5 &&
                          color.GetSaturation() == 0.5F;
            // With the constructor's color 204,157,0 the brightness is (204 + 0) / 2 / 255 = 0.4
            // and the hue is about 46.2, so isDark is false and tabTextColor is the color
            // lightened by 0.1.
            var tabTextColor = isDark ? ControlPaint.DarkDark(color) : VXNColorUtil.Lighten(color, 0.1);


            palette.ButtonStyles.ButtonButtonSpec.StatePressed.Back.Color1 = color;
            palette.ButtonStyles.ButtonButtonSpec.StatePressed.Back.Color2 = color;

            palette.ButtonStyles.ButtonCommon.StateTracking.Border.Color1 = lightColor;
            palette.ButtonStyles.ButtonCommon.StateTracking.Border.Color2 = lightColor;

            // Close and other caption buttons get a fixed light gray pressed state whatever the
            // input color is.
            palette.ButtonStyles.ButtonFormClose.StatePressed.Back.Color1 = Color.LightGray;
            palette.ButtonStyles.ButtonFormClose.StatePressed.Border.Color1 = Color.LightGray;

            palette.ButtonStyles.ButtonForm.StatePressed.Back.Color1 = Color.LightGray;
            palette.ButtonStyles.ButtonForm.StatePressed.Border.Color1 = Color.LightGray;

            palette.TabStyles.TabCommon.StateSelected.Back.Color1 = color;
            palette.TabStyles.TabCommon.StateTracking.Back.Color1 = lightColor;
            palette.TabStyles.TabCommon.StateTracking.Back.Color2 = lightColor;
            // panelBottom and panelTop take the accent color directly, not through the palette.
            panelBottom.BackColor = color;
            palette.TabStyles.TabCommon.StateSelected.Back.Color2 = color;

            palette.TabStyles.TabCommon.StateSelected.Content.ShortText.Color1 = tabTextColor;
            palette.TabStyles.TabCommon.StateTracking.Content.ShortText.Color1 = tabTextColor;

            palette.FormStyles.FormCommon.StateActive.Border.Color1 = color;
            palette.FormStyles.FormCommon.StateActive.Border.Color2 = color;

            palette.ButtonStyles.ButtonInputControl.StatePressed.Back.Color1 = color;
            palette.ButtonStyles.ButtonInputControl.StatePressed.Back.Color2 = color;

            palette.ButtonStyles.ButtonCommon.StatePressed.Back.Color1 = darkColor;
            palette.ButtonStyles.ButtonCommon.StatePressed.Back.Color2 = darkColor;

            // Selected grid rows use the accent color as background with a fixed near-black text
            // color.
            dataGrid.RowsDefaultCellStyle.SelectionBackColor = color;
            dataGrid.RowsDefaultCellStyle.SelectionForeColor = Color.FromArgb(27, 27, 28);

            panelTop.BackColor = color;
            autoScaleLabelTitle.ForeColor = color;
            autoScaleLabelSubtitle.ForeColor = color;

            activeColor = color;


            ResumeLayout();

            // TaskbarManager.Instance throws PlatformNotSupportedException where the taskbar API
            // is unavailable; the exception is swallowed, so taskbarManager keeps its previous
            // value, null unless an earlier call succeeded.
            try
            {
                taskbarManager = TaskbarManager.Instance;
            }
            catch (PlatformNotSupportedException)
            {
            }
        }

        public void SetTaskProgressState(TaskbarProgressBarState style)
        {
            // Without a taskbar manager the call returns at once; otherwise the state change is
            // handed to VXNAsync.Invoker with this form as target.
            if (taskbarManager == null) return;

            VXNAsync.Invoker(this, () => taskbarManager.SetProgressState(style));
        }

        public void SetTaskProgressValue(int currentValue, int maximumValue)
        {
            if (taskbarManager != null)
            {
                // Same null guard as SetTaskProgressState; the lambda captures both values, so 3
                // of 10 items done is passed on as (3, 10).
                VXNAsync.Invoker(this, () => taskbarManager.SetProgressValue(currentValue, maximumValue));
            }
        }

        private void OnFormLoadRestoreBounds(object sender, EventArgs e)
        {
            // Run and clear start disabled when the form loads, which is the same state ClearClick
            // leaves them in.
            runButton.Enabled = false;
            clearButton.Enabled = false;
            // Restores the saved position and size; ApplyWindowBounds replaces them with a
            // centered default when they do not fit on the primary screen.
            ApplyWindowBounds(new Rectangle(Config.Instance.WindowsPositionX, Config.Instance.WindowsPositionY,
                Config.Instance.WindowsSizeWidth, Config.Instance.WindowsSizeHeight));
        }

        private void LoadConfiguration()
        {
            try
            {
                // The default load is tried first; any exception makes it retry through the
                // overload with an extra string argument, and an exception from that retry is not
                // caught and propagates out of the constructor.
                Config.Instance = (Config)VXNConfigManagerLegacy.LoadBIN(
                    typeof(Config));
            }
            catch (Exception)
            {
                Config.Instance = (Config)VXNConfigManagerLegacy.LoadBIN("",
                    typeof(Config));
            }

            // Opacity follows the loaded TransparencyEffect flag: 0.96 when it is set, fully
            // opaque otherwise.
            if (Config.Instance.TransparencyEffect)
                Opacity = 0.96D;
            else
                Opacity = 1.0D;
        }

        private void ApplyWindowBounds(Rectangle rectangle)
        {
            var screen = Screen.PrimaryScreen.Bounds;

            // Contains requires the whole saved rectangle to lie inside the primary screen's
            // bounds, so a window partly off that screen falls back to the default size.
            if (!screen.Contains(rectangle))
            {
                Size = new Size(819, 430);

                // On a 1920 by 1080 screen the default 819 by 430 window is placed at (960 - 409,
                // 540 - 215) = (551, 325), using integer division.
                Location = new Point(screen.Width / 2 - Size.Width / 2,
                    screen.Height / 2 - Size.Height / 2);

                return;
            }

            Size = new Size(rectangle.Width, rectangle.Height);
            Location = new Point(rectangle.X, rectangle.Y);
        }

        private void OnRunButtonClick(object sender, EventArgs e)
        {
            if (runButton.ToggleSecondaryImage)
            {
                // While the run button shows its secondary image, a click means "abort". It only
                // raises the flag and does not touch the menu.
                isAborted = true;
                return;
            }

            // When the slide menu is open, StartProcessingAfterMenu is handed to HideMenu2 instead
            // of StartProcessing being called directly.
            if (slideMenu.IsMenuShown)
            {
                slideMenu.HideMenu2(StartProcessingAfterMenu);
            }
            else
            {
                StartProcessing();
            }
        }

        private void OnGridFileDrop(object sender, DragEventArgs e)
        {
            // Only file-drop data is handled; its payload is the array of dropped paths, passed to
            // the same ProcessDroppedPaths that the empty-list panel uses.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                ProcessDroppedPaths((string[])e.Data.GetData(DataFormats.FileDrop));
        }

        private void OnDragEnterCopy(object sender, DragEventArgs e)
        {
            // The copy effect is set for every drag whatever its data, and the drop handlers then
            // ignore anything that is not a file drop.
            e.Effect = DragDropEffects.Copy;
        }

        private void ClearClick(object sender, EventArgs e)
        {
            // On the first page, clearing empties the result table and the listed paths, resets
            // the pie graph and sets isAborted, so any running processing is asked to stop.
            if (navigator.SelectedIndex == 0)
            {
                dataTable.Rows.Clear();
                listedPaths.Clear();
                isAborted = true;
                runButton.Enabled = false;
                clearButton.Enabled = false;
                pieGraph.Reset();
                ShowHintText(string.Empty);
                ShowStatusMessage("");
                emptyListPanel.Visible = true;
            }
            else
            {
                // Any other page only clears the text boxes and the status line. The table and the
                // listed paths stay as they are.
                sourceTextBox.ResetText();
                sourceTextBox.Text = string.Empty;
                resultTextBox.ResetText();
                ShowStatusMessage("");
            }
        }

        private void OnDragWindowMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only the left button starts a move, and capture is released before the message
                // so the system can take over the mouse.
                ReleaseCapture();

                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void OnEmptyListFileDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                ProcessDroppedPaths((string[])e.Data.GetData(DataFormats.FileDrop));
        }

        private void OnDragOverCopy(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void OnMenuButtonClick(object sender, EventArgs e)
        {
            // The menu button toggles the slide menu based on VisibleMenu, while the run button
            // checks IsMenuShown.
            if (slideMenu.VisibleMenu)
            {
                slideMenu.HideMenu2();
            }
            else
            {
                slideMenu.ShowMenu2();
            }
        }
    }
}
