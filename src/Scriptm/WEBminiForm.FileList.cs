/*
 * Collects files into the grid, compresses each listed row with the JavaScript or CSS compressor,
 * and runs single-text compression or beautifying, and also animates the form's intro and saves
 * its state on close. Dropped paths go to a background task that walks folders through ScanPath,
 * which adds rows on the UI thread and records each path in listedPaths so a later drop cannot add
 * it twice. StartProcessing disables the buttons, clears isAborted and hands the rows to a
 * background task; ProcessFileRow then fills the size and status cells. Work runs off the UI
 * thread, and results are passed back through small context objects.
 */
namespace Scriptm
{
    using App;
    using ComponentFactory.Krypton.Toolkit;
    using Microsoft.WindowsAPICodePack.Taskbar;
    using Scriptm.Properties;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using VXNFramework.Animation;
    using VXNFramework.Apps;
    using VXNFramework.Async;
    using Message = Scriptm.Properties.Message;

    public partial class WEBminiForm : KryptonForm
    {
        private void StartIntroAnimation(object sender, EventArgs e)
        {
            AnimationState state = new AnimationState();
            state.owner = this;
            state.storyBoard = new VXNStoryBoard();
            VXNStoryBoard storyBoard = state.storyBoard;
            // One shared interval separates each reveal step. Elements appear from the toolbar
            // up to the hint label, after an initial delay.
            int stepInterval = EmbeddedData.GetInt(34);
            // With these calls, the final callback fires after the initial delay plus five step
            // intervals, that is GetInt(35) + 5 × GetInt(34).
            storyBoard.AddInterval(EmbeddedData.GetInt(35));
            storyBoard.Add(new Action(state.FinishShowToolbar));
            storyBoard.AddInterval(stepInterval);
            storyBoard.Add(new Action(state.FinishShowAddFilesButton));
            storyBoard.AddInterval(stepInterval);
            storyBoard.Add(new Action(state.FinishShowRunButton));
            storyBoard.AddInterval(stepInterval);
            storyBoard.Add(new Action(state.FinishShowClearButton));
            storyBoard.AddInterval(stepInterval);
            storyBoard.Add(new Action(state.FinishShowHintLabel));
            storyBoard.AddInterval(stepInterval);
            storyBoard.Add(new Action(state.ShowBackDiameterThenCallback));
            storyBoard.PlayWithDispose();
            // The menu is built on a background task at once, in parallel with the animation, not
            // after it.
            VXNAsync.AsyncExecuter(new Action(this.InitializeMenu));
        }

        /// <summary>
        /// Any option change reapplies the options and reruns the current work.
        /// </summary>
        private void OnOptionChanged(object sender, EventArgs e) => this.ApplyOptionsAndRun();

        private void OnContentClickHideMenu(object sender, EventArgs e)
        {
            // Clicking the content only closes the slide menu when it is open, so other clicks do
            // nothing.
            if (this.slideMenu.VisibleMenu)
            {
                this.slideMenu.HideMenu2();
            }
        }

        private void OnToolbarFileDrop(object sender, DragEventArgs e)
        {
            // Drops without file paths are ignored, since the drag handlers accept any data.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                this.ProcessDroppedPaths((string[]) e.Data.GetData(DataFormats.FileDrop));
            }
        }

        private void OnDragOverAll(object sender, DragEventArgs e)
        {
            // Every drag is accepted here; filtering by data format happens in the drop handlers.
            e.Effect = DragDropEffects.All;
        }

        private void StartProcessing()
        {
            try
            {
                this.pieGraph.LoadingAnimationAbort();
                // The editor page is hidden through the UI-thread invoker because the grid view
                // replaces it while rows are processed.
                VXNAsync.Invoker(this, new Action(this.HideEditorPage));
                this.SetTaskProgressState(TaskbarProgressBarState.Indeterminate);
                this.addFilesButton.EnabledButton = false;
                this.clearButton.EnabledButton = false;
                this.runButton.EnabledButton = false;
                // The abort flag is reset before the background task starts, so rows from an
                // earlier aborted run are not skipped.
                this.isAborted = false;
                this.ShowHintText(ResourceLoader.LookupString(29277));
                VXNAsync.AsyncExecuter(new Action(this.ProcessDataGridRows));
            }
            catch (Exception)
            {
            }
        }

        private void ProcessFileRow(string filePath, int index)
        {
            // Once aborted, each remaining row is marked as aborted without reading or writing its
            // file.
            if (this.isAborted)
            {
                this.dataGrid.Rows[index].Cells[4].Value = Message.RowAborted();
                return;
            }
            try
            {
                this.dataGrid.Rows[index].Cells[4].Value = Message.Processing();
                string content = File.ReadAllText(filePath, Encoding.UTF8);
                // Column 1 holds the type; any value other than the looked-up one is sent to the
                // CSS compressor.
                bool isJavaScript = this.dataGrid.Rows[index].Cells[1].Value.Equals(ResourceLoader.LookupString(29219));
                string compressed = "";
                if (isJavaScript)
                {
                    // Options are copied from Config before each file, so changes made between
                    // runs take effect.
                    this.javaScriptCompressor.ObfuscateJavascript = Config.Instance.ObfuscateJavascript;
                    this.javaScriptCompressor.PreserveAllSemicolons = Config.Instance.PreserveAllSemicolons;
                    this.javaScriptCompressor.DisableOptimizations = Config.Instance.DisableOptimizations;
                    compressed = this.javaScriptCompressor.Compress(content);
                }
                else
                {
                    this.cssCompressor.RemoveComments = Config.Instance.RemoveComments;
                    compressed = this.cssCompressor.Compress(content);
                }
                string outputPath;
                // With Overwrite on, the source file itself is replaced by its compressed text.
                if (Config.Instance.Overwrite)
                {
                    outputPath = filePath;
                }
                else
                {
                    // Otherwise the looked-up text is inserted between the file name and its
                    // extension in the same folder, so app.js gets a sibling named app, that text,
                    // then .js.
                    outputPath = string.Concat(Path.GetDirectoryName(filePath), Path.DirectorySeparatorChar, Path.GetFileNameWithoutExtension(filePath), ResourceLoader.LookupString(29239), Path.GetExtension(filePath));
                }
                File.WriteAllText(outputPath, compressed, Encoding.UTF8);
                // The new size is read back from disk, so it counts the written UTF-8 bytes rather
                // than characters.
                long newLength = new FileInfo(outputPath).Length;
                // The unboxing cast throws unless column 2 holds a long, and that lands in the
                // catch and marks the row failed.
                long originalLength = (long) this.dataGrid.Rows[index].Cells[2].Value;
                // A 1000-byte file written as 400 bytes gives a ratio of 0.4 before scaling by the
                // stored factor; with a zero original size the double division yields Infinity or
                // NaN instead of throwing.
                double percent = (double) newLength / originalLength * EmbeddedData.GetDouble(0);
                this.dataGrid.Rows[index].Cells[3].Value = newLength;
                this.dataGrid.Rows[index].Cells[4].Value = percent.ToString(ResourceLoader.LookupString(29232)) + ResourceLoader.LookupString(29241);
            }
            catch (Exception)
            {
                // Any read, compress or write failure only marks this row, so the other rows still
                // get processed.
                this.dataGrid.Rows[index].Cells[4].Value = Message.RowFailed();
            }
        }

        private void ProcessDroppedPaths(string[] paths)
        {
            DroppedPathsContext context = new DroppedPathsContext();
            context.Items = paths;
            context.Form = this;
            // The empty-list panel is hidden on the UI thread before the background load begins.
            this.emptyListPanel.Visible = false;
            VXNAsync.AsyncExecuter(new Action(context.RunLoad));
        }

        private void ScanPath(string path)
        {
            PathContext context = new PathContext {
                Path = path,
                Form = this
            };
            // Folders recurse into subfolders first and then into their files, so nested files are
            // listed before the folder's own files.
            if (Directory.Exists(context.Path))
            {
                string[] directories = Directory.GetDirectories(context.Path);
                int index = 0;
                while (index < directories.Length)
                {
                    this.ScanPath(directories[index]);
                    index++;
                }
                string[] files = Directory.GetFiles(context.Path);
                int fileIndex = 0;
                while (fileIndex < files.Length)
                {
                    this.ScanPath(files[fileIndex]);
                    fileIndex++;
                }
                return;
            }
            // Missing paths and files that IsMiniFile matches are skipped before the extension
            // check.
            if (!File.Exists(context.Path) || this.IsMiniFile(context.Path))
            {
                return;
            }
            EntryKind kind = new EntryKind();
            kind.Kind = Path.GetExtension(context.Path);
            if (!this.IsSupportedExtension(kind.Kind))
            {
                return;
            }
            // The leading dot is cut and the rest upper-cased, so ".js" becomes "JS" for the type
            // column.
            kind.Kind = kind.Kind.Substring(1).ToUpper();
            FileInfo info = new FileInfo(context.Path);
            // listedPaths prevents the same path from being listed twice across drops. The path
            // is recorded even when no row could be added because the window handle did not exist
            // yet.
            if (!this.listedPaths.Contains(context.Path))
            {
                if (this.IsHandleCreated)
                {
                    FileEntry entry = new FileEntry {
                        Source = kind,
                        Context = context,
                        Name = Path.GetFileName(context.Path),
                        Size = info.Length
                    };
                    // Invoke blocks until the row is appended on the UI thread, so rows keep scan
                    // order.
                    this.Invoke(new MethodInvoker(entry.AppendRow));
                }
                this.listedPaths.Add(context.Path);
            }
        }

        private void ShowStatusMessage(string text)
        {
            // Before the window handle exists the message is dropped, because Invoke would throw.
            if (this.IsHandleCreated)
            {
                StatusContext context = new StatusContext();
                context.Text = text;
                context.Form = this;
                this.Invoke(new MethodInvoker(context.ApplyStatusText));
            }
        }

        private bool IsSupportedExtension(string extension)
        {
            // The extension includes its dot, as Path.GetExtension returns it, and is matched
            // case-insensitively.
            return Regex.IsMatch(extension, ResourceLoader.LookupString(29197), RegexOptions.IgnoreCase);
        }

        private bool IsMiniFile(string path)
        {
            // With LoadMiniFile on, nothing is treated as such a file; otherwise the whole path is
            // tested against the looked-up pattern.
            if (!Config.Instance.LoadMiniFile)
            {
                return Regex.IsMatch(path, ResourceLoader.LookupString(29214), RegexOptions.IgnoreCase);
            }
            return false;
        }

        private void ShowHintText(string text)
        {
            LabelTextSetter setter = new LabelTextSetter();
            setter.Text = text;
            setter.Form = this;
            VXNAsync.Invoker(this, new Action(setter.ApplyLabelText));
        }

        private void SaveSettings()
        {
            VXNConfigManagerLegacy.SaveBIN(Config.Instance);
        }

        private void OnFormClosedSaveState(object sender, FormClosedEventArgs e)
        {
            // The list is cleared first, so with LatestPath off an empty list is saved and older
            // paths are dropped.
            Config.Instance.LatestPathList.Clear();
            if (Config.Instance.LatestPath)
            {
                foreach (DataGridViewRow row in this.dataGrid.Rows)
                {
                    // Column 5 holds each row's full path, which becomes the saved path list.
                    Config.Instance.LatestPathList.Add((string) row.Cells[5].Value);
                }
            }
            Config.Instance.WindowsPositionX = base.Left;
            Config.Instance.WindowsPositionY = base.Top;
            Config.Instance.WindowsSizeHeight = base.Height;
            Config.Instance.WindowsSizeWidth = base.Width;
            // Saving comes last so the path list and window bounds set above are written in the
            // same file.
            this.SaveSettings();
        }

        private void FocusInputPanel(object sender, EventArgs e)
        {
            // The input panel is only focused while the slide menu is shown, and only if it lacks
            // focus already.
            if (this.slideMenu.IsMenuShown)
            {
                if (!this.inputPanel.Focused)
                {
                    this.inputPanel.Select();
                }
            }
        }

        private void CompressJavaScript(string text)
        {
            try
            {
                JsCompressContext context = new JsCompressContext();
                context.Form = this;
                // Compression runs on the calling thread; only the result is marshalled to the UI.
                context.Text = this.javaScriptCompressor.Compress(text);
                VXNAsync.Invoker(this, new Action(context.ApplyResultText));
                // Size labels are refreshed after the new text is queued so they can reflect it.
                this.RefreshFileSizeLabels();
            }
            catch (Exception error)
            {
                // A script that can't be parsed is reported, and the previous result stays.
                VXNAsync.Invoker(this, new Action(new SourceFileLoader.ErrorNotifier { Error = error }.ShowError));
            }
        }

        private void CompressCss(string text)
        {
            try
            {
                CssCompressContext context = new CssCompressContext();
                context.Form = this;
                context.Text = this.cssCompressor.Compress(text);
                VXNAsync.Invoker(this, new Action(context.ApplyResultText));
                this.RefreshFileSizeLabels();
            }
            catch (Exception)
            {
            }
        }

        private void BeautifyJavaScript(string text)
        {
            try
            {
                BeautifyContext context = new BeautifyContext();
                context.Form = this;
                // A null second argument leaves the beautifier's settings at whatever it uses when
                // none are given.
                context.Text = this.beautifier.Beautify(text, null);
                VXNAsync.Invoker(this, new Action(context.ApplyMultilineText));
                this.RefreshFileSizeLabels();
            }
            catch (Exception error)
            {
                // A script that can't be parsed is reported, and the previous result stays.
                VXNAsync.Invoker(this, new Action(new SourceFileLoader.ErrorNotifier { Error = error }.ShowError));
            }
        }

        private void RefreshFileSizeLabels()
        {
            // Label updates touch controls, so they are always routed through the UI-thread
            // invoker.
            VXNAsync.Invoker(this, new Action(this.UpdateFileSizeLabels));
        }

        private void OnSourceFileDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                this.LoadDroppedFile((string[]) e.Data.GetData(DataFormats.FileDrop));
            }
        }

        private void LoadDroppedFile(string[] files)
        {
            SourceFileLoader context = new SourceFileLoader();
            context.Form = this;
            // Only the first dropped file is loaded; an empty drop or a path that is not an
            // existing file does nothing.
            if (files.Length == 0)
            {
                return;
            }
            context.FilePath = files[0];
            if (!File.Exists(context.FilePath))
            {
                return;
            }
            VXNAsync.AsyncExecuter(new Action(context.LoadFile));
        }

        private void OnDragEnterAll(object sender, DragEventArgs e)
        {
            // Entering the control accepts every effect, matching OnDragOverAll.
            e.Effect = DragDropEffects.All;
        }
    }
}
