/*
 * Tests WEBminiForm as a whole window. It covers start-up layout, the two-row slide menu (update,
 * then exit), saving of options, recent paths and bounds for the next window, toolbar button
 * states driven by page and rows, and a batch run. Private handlers are reached by name through
 * Raise and Call. The file list is the form's dataTable: column 1 holds the size, column 2 the
 * compressed size (DBNull until a run fills it) and column 4 the path. The constructor resets the
 * options folder so that nothing saved by an earlier test is loaded.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using Scriptm;
using VXNFramework.Controls.FormBasis.Button;
using VXNFramework.Controls.FormBasis.VersionCheck;
using Xunit;
using static Program.Tests.UiHost;

namespace Program.Tests
{
    public class WindowTests
    {
        public WindowTests()
        {
            FreshOptionsFolder();
        }

        [Fact]
        public void StartRunsTheIntroAndSetsUpTheMenuWithTheOfferedUpdate()
        {
            var form = OpenWindow();
            // The menu rows are waited for before any test touches them.
            WaitFor(() => MenuRows(form).Length == 2);

            Assert.True(Run(() => Get<Panel>(form, "toolbarPanel").Visible && Get<VXNImageButton>(form, "addFilesButton").Visible
                && Get<VXNImageButton>(form, "runButton").Visible && Get<VXNImageButton>(form, "clearButton").Visible));
            Assert.Same(Get<Control>(form, "slideMenu"), Get<MenuPanel>(form, "menuPanel").Parent.Parent);
            Assert.True(Get<VXNImageButton>(form, "imageButtonMenu").ToggleSecondaryImage);
            Assert.Equal(Color.FromArgb(192, 0, 0), Run(() => MenuRows(form)[0].BackColor));
            // Menu rows grow and the fonts shrink by dpi / 96, so at 96 DPI both keep their designer size.
            float dpi = Run(() => { using (var g = form.CreateGraphics()) return g.DpiX; });
            // Example at 120 DPI: the row is 20 * 120 / 96 = 25 px tall and the font is 9 * 96 /
            // 120 = 7.2 pt.
            Assert.Equal((int)(20 * dpi / 96), Run(() => MenuRows(form)[0].Height));
            Assert.Equal(9 * 96 / dpi, Run(() => Get<ToolStripStatusLabel>(form, "statusLabel").Font.Size), 3);
            Close(form);
        }

        [Fact]
        public void UpdateItemOpensTheDialogWhoseCancelClosesIt()
        {
            var form = OpenWindow();
            WaitFor(() => MenuRows(form).Length == 2);

            Raise(MenuRows(form)[0], "OnClick", EventArgs.Empty);
            var dialog = Run(() => Application.OpenForms.OfType<VXNVersionCheckFormEX>().Single());
            Assert.True(dialog.ResponseStatus >= 0);
            Run(() => dialog.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick());

            // Cancel must dispose the dialog, not only hide it.
            Assert.True(dialog.IsDisposed);
            Close(form);
        }

        [Fact]
        public void ExitItemClosesTheWindow()
        {
            // The window is created directly because the exit item closes it; the test then only
            // waits for disposal instead of calling Close.
            var form = (WEBminiForm)StartThread(() => new WEBminiForm());
            WaitFor(() => MenuRows(form).Length == 2);

            var exit = MenuRows(form)[1];
            // Control.Invoke runs the click handler on the thread that owns the row.
            exit.Invoke(new Action(() => Call(exit, "OnClick", EventArgs.Empty)));

            WaitFor(() => form.IsDisposed);
        }

        [Fact]
        public void ClosingSavesOptionsPathsAndBoundsForTheNextWindow()
        {
            string path = Path.GetTempFileName();
            var form = OpenWindow();
            Run(() =>
            {
                // Config.Instance is replaced after closing, so the second window can only see
                // these values by loading what the first one saved.
                Config.Instance.Overwrite = true;
                Get<DataTable>(form, "dataTable").Rows.Add("a.js", 10L, DBNull.Value, "", path, "");
                form.Bounds = new Rectangle(10, 20, 500, 300);
            });
            Close(form);
            Config.Instance = new Config();

            form = OpenWindow();
            Assert.True(Config.Instance.Overwrite);
            // The path column of the listed row becomes the only recent path.
            Assert.Equal(new[] { path }, Config.Instance.LatestPathList);
            Assert.Equal(new Rectangle(10, 20, 500, 300), Run(() => form.Bounds));
            Close(form);
        }

        [Fact]
        public void WindowBoundsAreKeptOnlyWhenTheyFitTheScreen()
        {
            var form = OpenWindow();
            var screen = Screen.PrimaryScreen.Bounds;
            var fits = new Rectangle(5, 6, 300, 200);

            Run(() => Call(form, "ApplyWindowBounds", fits));
            Assert.Equal(fits, Run(() => form.Bounds));

            Run(() => Call(form, "ApplyWindowBounds", new Rectangle(-1, -1, 819, 430)));
            // A -1 position is centred using integer halves. For a 1920x1080 screen, X = 960 - 409
            // = 551 and Y = 540 - 215 = 325.
            Assert.Equal(new Rectangle(screen.Width / 2 - 409, screen.Height / 2 - 215, 819, 430), Run(() => form.Bounds));
            Close(form);
        }

        [Fact]
        public void ButtonStatesFollowThePageAndTheRows()
        {
            var form = OpenWindow();
            var navigator = Get<KryptonNavigator>(form, "navigator");
            var run = Get<VXNImageButton>(form, "runButton");
            var clear = Get<VXNImageButton>(form, "clearButton");

            // On the editor page, run is hidden and clear is enabled. On page 0 with no rows, run
            // is enabled and clear is disabled.
            Run(() => navigator.SelectedIndex = 1);
            Assert.False(run.VisibleButton);
            Assert.True(clear.EnabledButton);

            Run(() => navigator.SelectedIndex = 0);
            Assert.True(run.VisibleButton);
            Assert.True(run.EnabledButton);
            Assert.False(clear.EnabledButton);

            // Rows listed afterwards, as the add-files dialog lists them, give the clear button back.
            string file = Path.Combine(FreshOptionsFolder(), "second.29197");
            File.WriteAllText(file, "a();");
            // Casting to object passes the array as a single argument.
            Run(() => Call(form, "ProcessDroppedPaths", (object)new[] { file }));
            WaitFor(() => Get<Label>(form, "labelHint").Text.EndsWith("29023"));
            Assert.True(clear.EnabledButton);
            Raise(clear, "OnClick", EventArgs.Empty);
            Assert.Equal(0, Run(() => Get<DataTable>(form, "dataTable").Rows.Count));

            Run(() => navigator.SelectedIndex = 1);
            // A row added while the editor page is shown must still enable clear when page 0 comes
            // back.
            Run(() => Get<DataTable>(form, "dataTable").Rows.Add("a.js", 10L, DBNull.Value, "", "a.js", ""));
            Run(() => navigator.SelectedIndex = 0);
            Assert.True(clear.EnabledButton);
            Close(form);
        }

        [Fact]
        public void RunCompressesEveryListedFileAndGivesTheEditorBack()
        {
            string folder = FreshOptionsFolder();
            string sheet = Path.Combine(folder, "a.css");
            File.WriteAllText(sheet, "body\n{\n    /* page */\n    margin: 0px;\n}\n");
            var form = OpenWindow();
            var table = Get<DataTable>(form, "dataTable");
            var page = Get<KryptonPage>(form, "editorPage");
            Run(() => table.Rows.Add("a.css", new FileInfo(sheet).Length, DBNull.Value, "", sheet, ""));

            Raise(Get<VXNImageButton>(form, "runButton"), "OnClick", EventArgs.Empty);
            // The run is over once the compressed size is filled in and add-files is enabled
            // again.
            WaitFor(() => !(table.Rows[0][2] is DBNull) && Get<VXNImageButton>(form, "addFilesButton").EnabledButton);

            // The compressed sheet must be at least one byte and smaller than the original size.
            Assert.InRange((long)table.Rows[0][2], 1, (long)table.Rows[0][1] - 1);
            Assert.True(page.Visible);
            Close(form);
        }
    }
}
