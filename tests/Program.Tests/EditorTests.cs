/*
 * Drives the editor page of WEBminiForm end to end: fill the source box, check a mode radio
 * button, click the action button, then read the result box once it has text. Each test gets its
 * own window from the constructor, on a fresh options folder and switched to the editor page.
 * Between runs, tests change options on Config.Instance to show that the next click honours them.
 * RunEditor, Result and Script are internal so that OptionsTests can reuse them on its own window.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using Scriptm;
using VXNFramework.Controls.FormBasis.Button;
using Xunit;
using static Program.Tests.UiHost;

namespace Program.Tests
{
    public class EditorTests : IDisposable
    {
        internal const string Script = "function sum(list) { var total = 0; for (var i = 0; i < list.length; i++) { total += list[i]; } return total; }";
        private readonly WEBminiForm form;

        public EditorTests()
        {
            FreshOptionsFolder();
            form = OpenWindow();
            // Index 1 is the editor page, which holds the mode radio buttons, text boxes and
            // action button used below.
            Run(() => Get<KryptonNavigator>(form, "navigator").SelectedIndex = 1);
        }

        public void Dispose()
        {
            Close(form);
        }

        /// <summary>Types the input, picks the mode and presses the run button.</summary>
        internal static string RunEditor(WEBminiForm form, string mode, string input)
        {
            Run(() =>
            {
                Get<KryptonRadioButton>(form, mode).Checked = true;
                // Clearing first means Result waits for this run's output and does not return text
                // left by an earlier run.
                Get<KryptonTextBox>(form, "resultTextBox").Text = "";
                Get<KryptonTextBox>(form, "sourceTextBox").Text = input;
                Get<KryptonButton>(form, "actionButton").PerformClick();
            });
            return Result(form);
        }

        internal static string Result(WEBminiForm form)
        {
            // Non-empty text is the only sign of a finished run, which is why RunEditor empties
            // the box before clicking.
            WaitFor(() => Get<KryptonTextBox>(form, "resultTextBox").TextLength > 0);
            return Run(() => Get<KryptonTextBox>(form, "resultTextBox").Text);
        }

        [Fact]
        public void CompressesJavaScriptWithTheChosenOptions()
        {
            string renamed = RunEditor(form, "radioCompressJavaScript", Script);
            // The output must be non-empty and at least 20 characters shorter than the source.
            Assert.InRange(renamed.Length, 1, Script.Length - 20);
            Assert.DoesNotContain("total", renamed);

            Config.Instance.ObfuscateJavascript = false;
            Assert.Contains("total", RunEditor(form, "radioCompressJavaScript", Script));
        }

        [Fact]
        public void CompressesStyleSheetsWithTheChosenOptions()
        {
            const string sheet = "body\n{\n    /* page */\n    margin: 0px;\n}\n";
            // With default options the comment, all whitespace and the unit on the zero value are
            // removed.
            Assert.Equal("body{margin:0}", RunEditor(form, "radioCompressCss", sheet));

            Config.Instance.RemoveComments = false;
            Assert.Contains("/* page */", RunEditor(form, "radioCompressCss", sheet));
        }

        [Fact]
        public void BeautifiesJavaScriptWithFourSpaces()
        {
            string pretty = RunEditor(form, "radioBeautifyJavaScript", "function f(a){if(a){return a+1}}");

            // Line endings are normalised so the check holds for both CRLF and LF output.
            Assert.Contains("\n    if (a) {\n        return a + 1", pretty.Replace("\r\n", "\n"));
        }

        [Fact]
        public void DroppedFileIsLoadedAndRun()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".js");
            File.WriteAllText(path, Script);
            var data = new DataObject(DataFormats.FileDrop, new[] { path });

            Raise(Get<KryptonTextBox>(form, "sourceTextBox"), "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy));

            // The dropped file goes into the source box and is compressed with the default
            // options, so names are renamed.
            Assert.DoesNotContain("total", Result(form));
            Assert.Equal(Script, Run(() => Get<KryptonTextBox>(form, "sourceTextBox").Text));
        }

        [Fact]
        public void ClearButtonEmptiesTheEditor()
        {
            RunEditor(form, "radioCompressJavaScript", Script);

            Raise(Get<VXNImageButton>(form, "clearButton"), "OnClick", EventArgs.Empty);

            // Joining both boxes checks with one assertion that both are empty.
            Assert.Equal("", Run(() => Get<KryptonTextBox>(form, "sourceTextBox").Text + Get<KryptonTextBox>(form, "resultTextBox").Text));
        }

        [Theory]
        [InlineData("")]
        [InlineData("function (")]
        public void ResultStaysWhenNothingCanRun(string input)
        {
            Config.Instance.ObfuscateJavascript = false;
            Run(() =>
            {
                Get<KryptonTextBox>(form, "resultTextBox").Text = "before";
                Get<KryptonTextBox>(form, "sourceTextBox").Text = input;
                Get<KryptonButton>(form, "actionButton").PerformClick();
            });
            // Only the unparsable script raises a modal message box, and it must be closed before
            // the result can be read.
            if (input.Length > 0)
            {
                // The script that can't be parsed is reported in a message box.
                WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal));
                Run(() => Application.OpenForms.Cast<Form>().Single(f => f.Modal).Close());
            }
            // A run that produces nothing changes no text, so the test waits a fixed time and then
            // reads the result while holding the form's syncLock.
            Thread.Sleep(500);
            lock (Get<object>(form, "syncLock"))
            {
                Assert.Equal("before", Run(() => Get<KryptonTextBox>(form, "resultTextBox").Text));
            }
            // An empty input ends before the options are handed to the compressor.
            Assert.Equal(input.Length > 0, !Get<Yahoo.Yui.Compressor.JavaScriptCompressor>(form, "javaScriptCompressor").ObfuscateJavascript);
        }
    }
}
