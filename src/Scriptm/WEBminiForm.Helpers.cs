/*
 * Small holder classes carry the form and a value or two into callbacks, and their methods run
 * later, often passed as an Action to VXNAsync.Invoker or to a pie-graph animation. Dropped paths
 * are scanned into the grid between the start and the end of a loading animation. A chosen source
 * file is read, put into the source box with a mode radio picked from its extension, and then
 * processed. Grid totals drive a fade-out, then a pie animation, then status text, and FormatJob
 * runs the checked compress or beautify mode under the form's lock.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using App;
using ComponentFactory.Krypton.Toolkit;
using VXNFramework.Async;
using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.VNVersionService;
using VXNFramework.Controls.FormBasis.VersionCheck;
using VXNFramework.Controls.FormBasis.Events;

namespace Scriptm
{
    public partial class WEBminiForm : KryptonForm
    {
        private sealed partial class MenuItemHolder
        {
            /// <summary>
            /// Sets white text for both the normal and mouse-over states, and backgrounds whose red
            /// channel comes from embedded integers with green and blue at zero; the menu button
            /// also switches to its secondary image.
            /// </summary>
            public void ShowUpdateOffer()
            {
                UpdateMenuItem.Text = Properties.Message.UpdateOfferedMenuText();
                UpdateMenuItem.NormalTextColor = Color.White;
                UpdateMenuItem.MouseOverTextColor = Color.White;
                UpdateMenuItem.NormalBackColor = Color.FromArgb(EmbeddedData.GetInt(5), 0, 0);
                UpdateMenuItem.MouseOverBackColor = Color.FromArgb(EmbeddedData.GetInt(9), 0, 0);
                Owner.imageButtonMenu.ToggleSecondaryImage = true;
            }

            public void AddActionItems()
            {
                // The update item is added only when an update is offered; the exit item is
                // always added.
                if (Owner.isUpdateOffered)
                {
                    Owner.slideMenu.AddItem(UpdateMenuItem);
                }
                Owner.slideMenu.AddItem(ExitMenuItem);
            }
        }

        /// <summary>
        /// Lets the dialog handler read the download address from the version response.
        /// </summary>
        private sealed class VersionInfoHolder
        {
            public VersionResponse Response;
        }

        private sealed class VersionDialogHandler
        {
            public VersionInfoHolder Info;
            public VXNVersionCheckFormEX VersionForm;

            /// <summary>
            /// A result equal to the embedded integer closes the dialog without downloading, any
            /// other non-Yes result returns and leaves it open, and Yes passes DOWNLOAD_URI to
            /// Process.Start and then closes it. If Process.Start throws, the Close call is
            /// skipped.
            /// </summary>
            public void OnDialogResult(object sender, VXNDialogResultEventArgs e)
            {
                if ((int)e.Result == EmbeddedData.GetInt(8))
                {
                    VersionForm.Close();
                    return;
                }
                if (e.Result != DialogResult.Yes)
                {
                    return;
                }
                Process.Start(Info.Response.DOWNLOAD_URI);
                VersionForm.Close();
            }
        }

        private sealed class GridTotalsCalculator
        {
            public long TotalSize;
            public long TotalCompressedSize;
            public WEBminiForm Form;

            /// <summary>
            /// Any exception while summing or formatting, such as a cell value that does not unbox
            /// to long, is caught, and a plain completed status is shown instead.
            /// </summary>
            public void ComputeTotals()
            {
                try
                {
                    ProgressPieUpdater updater = new ProgressPieUpdater();
                    updater.Parent = this;

                    foreach (DataGridViewRow row in Form.dataGrid.Rows)
                    {
                        object value = row.Cells[EmbeddedData.GetInt(6)].Value;
                        // Rows with no compressed size yet hold DBNull and are left out of both
                        // totals, so the ratio only covers processed files.
                        if (!(value is DBNull))
                        {
                            TotalSize += (long)row.Cells[EmbeddedData.GetInt(8)].Value;
                            TotalCompressedSize += (long)value;
                        }
                    }

                    // Difference is the number of bytes saved and Ratio the percentage saved, both
                    // computed before unit scaling: TotalSize 10000 and TotalCompressedSize 7500
                    // give Difference 2500 and Ratio 25. Because the division is done in double, a
                    // zero TotalSize yields NaN or infinity rather than an exception.
                    updater.Difference = TotalSize - TotalCompressedSize;
                    updater.Ratio = updater.Difference / TotalSize * 100;
                    updater.Unit = ResourceLoader.LookupString(31279);

                    // Up to 1024 the value stays in the first unit; above 1024 and up to 1048576
                    // it is divided by 1024, so 2500 becomes about 2.44; above that it is divided
                    // by 1024 twice. Each step swaps in a different unit string.
                    if (updater.Difference > 1024 && updater.Difference <= 1024 * 1024)
                    {
                        updater.Difference = updater.Difference / 1024;
                        updater.Unit = ResourceLoader.LookupString(31313);
                    }
                    else if (updater.Difference > 1024 * 1024)
                    {
                        updater.Difference = updater.Difference / 1024 / 1024;
                        updater.Unit = ResourceLoader.LookupString(31292);
                    }

                    // UpdatePie is handed to Fadeout as its callback, so the pie is redrawn by the
                    // fade rather than here.
                    Form.pieGraph.Fadeout(EmbeddedData.GetInt(20), new Action(updater.UpdatePie));
                }
                catch (Exception)
                {
                    Form.ShowStatusMessage(Properties.Message.Completed());
                }
            }

            internal sealed class ProgressPieUpdater
            {
                public GridTotalsCalculator Parent;
                public double Difference;
                public double Ratio;
                public string Unit;

                /// <summary>
                /// Both totals are cast to int: the total size becomes the pie's maximum, and the
                /// pie is animated to the compressed total. ShowResult is then posted to the form
                /// through VXNAsync.Invoker.
                /// </summary>
                public void UpdatePie()
                {
                    Parent.Form.pieGraph.Maximum = (int)Parent.TotalSize;
                    Parent.Form.pieGraph.PieForeColor = Parent.Form.secondaryColor;
                    Parent.Form.pieGraph.AlertColor = Parent.Form.secondaryColor;
                    Parent.Form.pieGraph.AnimatePie((int)Parent.TotalCompressedSize, null);
                    VXNAsync.Invoker(Parent.Form, new Action(ShowResult));
                }

                /// <summary>
                /// Puts the scaled saved amount and its unit into the status area and the
                /// percentage into the hint label, each formatted with a looked-up format string.
                /// </summary>
                public void ShowResult()
                {
                    Parent.Form.ShowStatusMessage(ResourceLoader.LookupString(31242) + Difference.ToString(ResourceLoader.LookupString(31256)) + ResourceLoader.LookupString(31479) + Unit);
                    Parent.Form.ShowHintText(ResourceLoader.LookupString(31477) + Ratio.ToString(ResourceLoader.LookupString(31428)) + ResourceLoader.LookupString(31439));
                }
            }
        }

        private sealed class RowSelector
        {
            public GridTotalsCalculator Calculator;
            public DataGridViewRow Row;

            /// <summary>
            /// For example, a row at index 5 scrolls the grid to 4, and index 0 stays at 0.
            /// </summary>
            public void SelectRow()
            {
                Row.Selected = true;
                int index = Row.Index;
                // Scrolls so one row above the selection stays visible; row 0 has none above it.
                if (index > 0)
                {
                    index -= 1;
                }
                Calculator.Form.dataGrid.FirstDisplayedScrollingRowIndex = index;
            }
        }

        private sealed class DroppedPathsContext
        {
            public WEBminiForm Form;
            public string[] Items;

            /// <summary>
            /// Only the start and completion steps go through VXNAsync.Invoker; each path is passed
            /// to ScanPath directly, in order, between them.
            /// </summary>
            public void RunLoad()
            {
                VXNAsync.Invoker(Form, new Action(AnimateStart));
                foreach (string item in Items)
                {
                    Form.ScanPath(item);
                }
                VXNAsync.Invoker(Form, new Action(CompleteLoading));
            }

            private void AnimateStart()
            {
                Form.ShowHintText(ResourceLoader.LookupString(31634));
                Form.pieGraph.PieForeColor = Form.pieColor;
                Form.pieGraph.AlertColor = Form.pieColor;
                Form.pieGraph.LoadingAnimationStart();
            }

            /// <summary>
            /// Stops the loading animation, then enables run and clear and shows a row-count hint,
            /// with a different suffix for exactly one row. If the grid stayed empty, it shows the
            /// empty-list panel and its hint instead.
            /// </summary>
            private void CompleteLoading()
            {
                Form.pieGraph.LoadingAnimationAbort();

                if (Form.dataGrid.Rows.Count > 0)
                {
                    Form.runButton.Enabled = true;
                    Form.clearButton.Enabled = true;
                    Form.clearButton.EnabledButton = true;
                    if (Form.dataGrid.Rows.Count == 1)
                    {
                        Form.ShowHintText(Form.dataGrid.RowCount + ResourceLoader.LookupString(29023));
                    }
                    else
                    {
                        Form.ShowHintText(Form.dataGrid.RowCount + ResourceLoader.LookupString(28970));
                    }
                }

                if (Form.dataGrid.Rows.Count == 0)
                {
                    Form.emptyListPanel.Visible = true;
                    Form.ShowHintText(ResourceLoader.LookupString(31437));
                }
            }
        }

        private sealed class PathContext
        {
            public WEBminiForm Form;
            public string Path;
        }

        private sealed class EntryKind
        {
            public string Kind;
        }

        private sealed class FileEntry
        {
            public EntryKind Source;
            public PathContext Context;
            public string Name;
            public long Size;

            public void AppendRow()
            {
                DataRowCollection rows = Context.Form.dataTable.Rows;
                object[] values = new object[6];
                values[0] = Name;
                values[1] = Size;
                // The status starts as an empty string; the compressed size stays DBNull until the
                // file is processed.
                values[EmbeddedData.GetInt(6)] = "";
                values[EmbeddedData.GetInt(0)] = Context.Path;
                // The last column holds one of two looked-up labels, chosen by whether the source
                // kind equals a particular looked-up string.
                values[5] = Source.Kind.Equals(ResourceLoader.LookupString(31445)) ? ResourceLoader.LookupString(29219) : ResourceLoader.LookupString(31440);
                rows.Add(values);
            }
        }

        private sealed class StatusContext
        {
            public WEBminiForm Form;
            public string Text;

            /// <summary>
            /// With an empty grid the text is dropped and the label keeps its old value.
            /// </summary>
            public void ApplyStatusText()
            {
                if (Form.dataGrid.Rows.Count > 0)
                {
                    Form.statusLabel.Text = Text;
                }
            }
        }

        private sealed class LabelTextSetter
        {
            public WEBminiForm Form;
            public string Text;

            public void ApplyLabelText()
            {
                Form.labelHint.Text = Text;
            }
        }

        private sealed class JsCompressContext
        {
            public string Text;
            public WEBminiForm Form;

            public void ApplyResultText()
            {
                Form.resultTextBox.Text = Text;
            }
        }

        private sealed class CssCompressContext
        {
            public string Text;
            public WEBminiForm Form;

            public void ApplyResultText()
            {
                Form.resultTextBox.Text = Text;
            }
        }

        private sealed class BeautifyContext
        {
            public string Text;
            public WEBminiForm Form;

            public void ApplyMultilineText()
            {
                // A plain string replace, unlike the regex used when files are loaded.
                Form.resultTextBox.Text = Text.Replace(ResourceLoader.LookupString(28951), Environment.NewLine);
            }
        }

        private sealed class SourceFileLoader
        {
            public string FilePath;
            public WEBminiForm Form;

            /// <summary>
            /// The text is read as UTF-8, matches of a looked-up regex pattern are replaced with
            /// Environment.NewLine, and the text goes to FileContentApplier through
            /// VXNAsync.Invoker before ApplyOptionsAndRun is called. A failure in any of these
            /// steps, including the run, is reported through ErrorNotifier.
            /// </summary>
            public void LoadFile()
            {
                try
                {
                    FileContentApplier applier = new FileContentApplier();
                    applier.Loader = this;
                    applier.Content = System.IO.File.ReadAllText(FilePath, Encoding.UTF8);
                    applier.Content = Regex.Replace(applier.Content, ResourceLoader.LookupString(28951), Environment.NewLine);
                    VXNAsync.Invoker(Form, new Action(applier.ApplyContent));
                    Form.ApplyOptionsAndRun();
                }
                catch (Exception error)
                {
                    ErrorNotifier notifier = new ErrorNotifier();
                    notifier.Owner = this;
                    notifier.Error = error;
                    VXNAsync.Invoker(Form, new Action(notifier.ShowError));
                }
            }

            internal sealed class FileContentApplier
            {
                public SourceFileLoader Loader;
                public string Content;

                /// <summary>
                /// Picks the mode from the upper-cased extension: one extension selects beautify or
                /// JavaScript compression, another selects CSS compression, and any other extension
                /// leaves the radios as they were.
                /// </summary>
                public void ApplyContent()
                {
                    Loader.Form.sourceTextBox.Text = Content;
                    string ext = System.IO.Path.GetExtension(Loader.FilePath).ToUpper();

                    if (ResourceLoader.LookupString(28949).Equals(ext))
                    {
                        // IndexOf > 0 requires the marker somewhere after the first character, so
                        // a name that starts with it or lacks it falls to compression.
                        if (System.IO.Path.GetFileName(Loader.FilePath).IndexOf(ResourceLoader.LookupString(29239)) > 0)
                        {
                            Loader.Form.radioBeautifyJavaScript.Checked = true;
                        }
                        else
                        {
                            Loader.Form.radioCompressJavaScript.Checked = true;
                        }
                    }
                    else if (ResourceLoader.LookupString(28945).Equals(ext))
                    {
                        Loader.Form.radioCompressCss.Checked = true;
                    }
                }
            }

            internal sealed class ErrorNotifier
            {
                public SourceFileLoader Owner;
                public Exception Error;

                public void ShowError()
                {
                    MessageBox.Show(Error.Message);
                }
            }
        }

        private sealed class FormatJob
        {
            public int Length;
            public string Value;
            public WEBminiForm Form;

            public void CaptureTextLength()
            {
                Length = Form.sourceTextBox.TextLength;
            }

            /// <summary>
            /// Holding the form's syncLock keeps dispatches from processing at the same time. The
            /// first checked radio wins, in the order JavaScript compress, CSS compress, beautify;
            /// if none is checked, nothing runs.
            /// </summary>
            public void DispatchCheckedMode()
            {
                lock (Form.syncLock)
                {
                    if (Form.radioCompressJavaScript.Checked)
                    {
                        Form.CompressJavaScript(Value);
                    }
                    else if (Form.radioCompressCss.Checked)
                    {
                        Form.CompressCss(Value);
                    }
                    else if (Form.radioBeautifyJavaScript.Checked)
                    {
                        Form.BeautifyJavaScript(Value);
                    }
                }
            }
        }
    }
}
