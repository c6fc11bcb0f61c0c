/*
 * Partial form logic for a code editor page that compresses JavaScript or CSS, or beautifies
 * JavaScript. Text comes in by paste, from the clipboard, or by double-clicking a grid row that
 * names a file. ApplyOptionsAndRun copies the current settings onto the shared compressor and
 * beautifier fields and then hands the work to a background dispatch. Other handlers keep the
 * action button label, radio text colours, the source placeholder text, the save dialog and the
 * button states in line with the selected radio and navigator page.
 */
using ComponentFactory.Krypton.Toolkit;
using Jsbeautifier;
using Microsoft.WindowsAPICodePack.Taskbar;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using VXNFramework.Async;

namespace Scriptm
{
	public partial class WEBminiForm : KryptonForm
	{
		private void PasteClick(object sender, EventArgs e)
		{
			// Any exception from reading the clipboard or starting the run is swallowed, so a
			// failed paste leaves the form as it was and shows no error.
			try
			{
				sourceTextBox.Text = Clipboard.GetText();
				ApplyOptionsAndRun();
			}
			catch
			{
			}
		}

		private void CopyResultClick(object sender, EventArgs e)
		{
			// An empty result is never copied, so the clipboard keeps its earlier contents.
			if (!string.IsNullOrEmpty(resultTextBox.Text))
			{
				try
				{
					Clipboard.SetText(resultTextBox.Text);
				}
				catch
				{
				}
			}
		}

		private void ApplyOptionsAndRun()
		{
			// A fresh job is built for each run, so values captured for one run are not shared
			// with a later one.
			FormatJob job = new FormatJob();
			job.Form = this;
			job.Length = 0;
			// The length check runs through VXNAsync.Invoker with this form; if job.Length is
			// still 0 afterwards, nothing is configured or dispatched.
			VXNAsync.Invoker(this, new Action(job.CaptureTextLength));
			if (job.Length == 0)
			{
				return;
			}
			job.Value = sourceTextBox.Text;
			// Every option is copied onto the shared compressor and beautifier fields before the
			// dispatch below, so the background work sees the settings current at the moment of
			// the click.
			javaScriptCompressor.ObfuscateJavascript = Config.Instance.ObfuscateJavascript;
			javaScriptCompressor.PreserveAllSemicolons = Config.Instance.PreserveAllSemicolons;
			javaScriptCompressor.DisableOptimizations = Config.Instance.DisableOptimizations;
			cssCompressor.RemoveComments = Config.Instance.RemoveComments;
			beautifier.Opts.IndentSize = (uint)App.EmbeddedData.GetInt(0);
			beautifier.Opts.IndentChar = (char)App.EmbeddedData.GetInt(36);
			beautifier.Opts.PreserveNewlines = true;
			beautifier.Opts.JslintHappy = false;
			beautifier.Opts.KeepArrayIndentation = false;
			beautifier.Opts.BraceStyle = BraceStyle.Collapse;
			// The indentation level is reset on every run, so beautified output always starts at
			// the left margin whatever an earlier run left behind.
			beautifier.Flags.IndentationLevel = 0;
			beautifier.Opts.BreakChainedMethods = false;
			// The dispatch comes last because it must read the fields set above.
			VXNAsync.AsyncExecuter(new Action(job.DispatchCheckedMode));
		}

		private void ReprocessClick(object sender, EventArgs e)
		{
			ApplyOptionsAndRun();
		}

		private void OnRadioCompressJavaScriptCheckedChanged(object sender, EventArgs e)
		{
			if (radioCompressJavaScript.Checked)
			{
				// The compress JavaScript and compress CSS radios share one button label, while
				// the beautify radio uses a different one.
				actionButton.Text = App.ResourceLoader.LookupString(29410);
			}
		}

		private void OnRadioCompressCssCheckedChanged(object sender, EventArgs e)
		{
			if (radioCompressCss.Checked)
			{
				actionButton.Text = App.ResourceLoader.LookupString(29410);
			}
		}

		private void OnRadioBeautifyJavaScriptCheckedChanged(object sender, EventArgs e)
		{
			if (radioBeautifyJavaScript.Checked)
			{
				actionButton.Text = App.ResourceLoader.LookupString(29421);
			}
		}

		private void SaveResultToFile(object sender, EventArgs e)
		{
			saveDialog.FileName = "";
			saveDialog.Filter = App.ResourceLoader.LookupString(29426);
			// Each radio picks its own default extension and filter entry. FilterIndex counts from
			// 1. If no radio is checked, both keep the values from the last save.
			if (radioCompressCss.Checked)
			{
				saveDialog.DefaultExt = App.ResourceLoader.LookupString(29044);
				saveDialog.FilterIndex = App.EmbeddedData.GetInt(0);
			}
			else if (radioCompressJavaScript.Checked)
			{
				saveDialog.DefaultExt = App.ResourceLoader.LookupString(29053);
				saveDialog.FilterIndex = App.EmbeddedData.GetInt(8);
			}
			else if (radioBeautifyJavaScript.Checked)
			{
				saveDialog.DefaultExt = App.ResourceLoader.LookupString(28997);
				saveDialog.FilterIndex = 1;
			}
			if (saveDialog.ShowDialog() == DialogResult.OK)
			{
				// Encoding.UTF8 makes File.WriteAllText write a byte order mark ahead of the text.
				File.WriteAllText(saveDialog.FileName, resultTextBox.Text, Encoding.UTF8);
			}
		}

		private void UpdateButtonStates(object sender, EventArgs e)
		{
			// Any page other than the first shows the loading animation and hides the run button,
			// and returns before the grid checks below.
			if (navigator.SelectedIndex != 0)
			{
				pieGraph.PieForeColor = System.Drawing.Color.FromArgb(App.EmbeddedData.GetInt(7), App.EmbeddedData.GetInt(7), App.EmbeddedData.GetInt(7));
				pieGraph.LoadingAnimationStart();
				runButton.VisibleButton = false;
				runButton.EnabledButton = false;
				clearButton.EnabledButton = true;
				addFilesButton.EnabledButton = false;
				ShowHintText(App.ResourceLoader.LookupString(28932));
				ShowStatusMessage(App.ResourceLoader.LookupString(28981));
				return;
			}
			pieGraph.LoadingAnimationAbort();
			runButton.VisibleButton = true;
			runButton.EnabledButton = true;
			addFilesButton.EnabledButton = true;
			if (dataGrid.Rows.Count > 0)
			{
				clearButton.EnabledButton = true;
			}
			else
			{
				clearButton.EnabledButton = false;
			}
			int rowCount = dataGrid.RowCount;
			if (rowCount > 0)
			{
				runButton.Enabled = true;
				clearButton.Enabled = true;
				// The lookup pair depends on the count: with 3 rows the status uses 29017 and the
				// hint 28970, and with exactly 1 row they use 29003 and 29023.
				if (rowCount != 1)
				{
					ShowStatusMessage(App.ResourceLoader.LookupString(28992) + rowCount + App.ResourceLoader.LookupString(29017));
					ShowHintText(rowCount + App.ResourceLoader.LookupString(28970));
					return;
				}
				ShowStatusMessage(App.ResourceLoader.LookupString(28992) + rowCount + App.ResourceLoader.LookupString(29003));
				ShowHintText(rowCount + App.ResourceLoader.LookupString(29023));
				return;
			}
			// With no rows the status and file report show the same text and the empty-list panel is
			// made visible.
			ShowStatusMessage(App.ResourceLoader.LookupString(29311));
			ShowHintText(App.ResourceLoader.LookupString(29311));
			emptyListPanel.Visible = true;
		}

		private void ClearSourcePlaceholder(object sender, EventArgs e)
		{
			// This handler and RestoreSourcePlaceholder share the placeholder at lookup 29305. The
			// box is cleared only when it holds exactly that text, so typed input is kept.
			if (App.ResourceLoader.LookupString(29305).Equals(sourceTextBox.Text))
			{
				sourceTextBox.ResetText();
			}
		}

		private void ApplyActiveColorToRadioBeautifyJavaScript(object sender, EventArgs e)
		{
			radioBeautifyJavaScript.StateCommon.ShortText.Color1 = activeColor;
		}

		private void ApplyActiveColorToRadioCompressCss(object sender, EventArgs e)
		{
			radioCompressCss.StateCommon.ShortText.Color1 = activeColor;
		}

		private void ApplyInactiveColorToRadioBeautifyJavaScript(object sender, EventArgs e)
		{
			radioBeautifyJavaScript.StateCommon.ShortText.Color1 = inactiveColor;
		}

		private void ApplyInactiveColorToRadioCompressCss(object sender, EventArgs e)
		{
			radioCompressCss.StateCommon.ShortText.Color1 = inactiveColor;
		}

		private void ApplyActiveColorToRadioCompressJavaScript(object sender, EventArgs e)
		{
			radioCompressJavaScript.StateCommon.ShortText.Color1 = activeColor;
		}

		private void ApplyInactiveColorToRadioCompressJavaScript(object sender, EventArgs e)
		{
			radioCompressJavaScript.StateCommon.ShortText.Color1 = inactiveColor;
		}

		private void RestoreSourcePlaceholder(object sender, EventArgs e)
		{
			// The placeholder is put back only when the box is fully empty.
			if (sourceTextBox.TextLength == 0)
			{
				sourceTextBox.Text = App.ResourceLoader.LookupString(29305);
			}
		}

		private void OnGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A negative RowIndex comes from the header row, which names no file.
			if (e.RowIndex < 0)
			{
				return;
			}
			string path = (string)dataGrid.Rows[e.RowIndex].Cells[App.EmbeddedData.GetInt(12)].Value;
			if (!File.Exists(path))
			{
				return;
			}
			string text = File.ReadAllText(path, Encoding.UTF8);
			if (text.Length > 0)
			{
				// Every occurrence of lookup 28951 is replaced with the platform newline before
				// the text is shown.
				text = text.Replace(App.ResourceLoader.LookupString(28951), Environment.NewLine);
			}
			sourceTextBox.Text = text;
			navigator.SelectedIndex = 1;
			// The extension is upper-cased before it is compared. If it matches neither lookup,
			// the current radio stays selected.
			string extension = Path.GetExtension(path).ToUpper();
			if (App.ResourceLoader.LookupString(28949).Equals(extension))
			{
				radioCompressJavaScript.Checked = true;
			}
			else if (App.ResourceLoader.LookupString(28945).Equals(extension))
			{
				radioCompressCss.Checked = true;
			}
			SetTaskProgressState(TaskbarProgressBarState.Indeterminate);
			ApplyOptionsAndRun();
			SetTaskProgressState(TaskbarProgressBarState.NoProgress);
		}

		private void BrowseFile(object sender, EventArgs e)
		{
			openDialog.FileName = "";
			if (openDialog.ShowDialog() == DialogResult.OK)
			{
				// FileNames can hold more than one path, and all of them go to
				// ProcessDroppedPaths.
				ProcessDroppedPaths(openDialog.FileNames);
			}
		}

		private void HideSlideMenu(object sender, EventArgs e)
		{
			if (slideMenu.IsMenuShown)
			{
				slideMenu.HideMenu2();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Follows the designer pattern: components are disposed only on an explicit Dispose,
			// never during finalization.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
