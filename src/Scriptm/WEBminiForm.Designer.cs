using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VXNFramework.Controls.FormBasis.Button;
using VXNFramework.Controls.FormBasis.Graph;
using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.Controls.FormBasis.TextBox;

namespace Scriptm
{
    partial class WEBminiForm
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelTop = new Panel();
            this.autoScaleLabelTitle = new VXNAutoScaleLabel();
            this.autoScaleLabelSubtitle = new VXNAutoScaleLabel();
            this.imageButtonMenu = new VXNImageButton();
            this.slideMenu = new VXNSlideMenuPanel();
            this.panelMainContent = new KryptonPanel();
            this.toolbarPanel = new Panel();
            this.pieGraph = new VXBPieGraph();
            this.runButton = new VXNImageButton();
            this.clearButton = new VXNImageButton();
            this.addFilesButton = new VXNImageButton();
            this.labelHint = new KryptonLabel();
            this.navigator = new KryptonNavigator();
            this.filesPage = new KryptonPage();
            this.emptyListPanel = new KryptonPanel();
            this.bodyLabel = new KryptonLabel();
            this.dataGrid = new KryptonDataGridView();
            this.gridColumnName = new KryptonDataGridViewTextBoxColumn();
            this.gridColumnType = new KryptonDataGridViewTextBoxColumn();
            this.gridColumnSize = new KryptonDataGridViewTextBoxColumn();
            this.gridColumnCompressedSize = new KryptonDataGridViewTextBoxColumn();
            this.gridColumnStatus = new KryptonDataGridViewTextBoxColumn();
            this.gridColumnPath = new KryptonDataGridViewTextBoxColumn();
            this.editorPage = new KryptonPage();
            this.splitContainer = new SplitContainer();
            this.panelLeft = new Panel();
            this.inputPanel = new KryptonPanel();
            this.sourceTextBox = new KryptonTextBox();
            this.panelLeftTop = new Panel();
            this.pasteButton = new KryptonButton();
            this.sourceSizeLabel = new KryptonLabel();
            this.panelRight = new Panel();
            this.panelRightBottom = new Panel();
            this.resultTextBox = new KryptonTextBox();
            this.panelRightTop = new Panel();
            this.radioCompressJavaScript = new KryptonRadioButton();
            this.radioCompressCss = new KryptonRadioButton();
            this.radioBeautifyJavaScript = new KryptonRadioButton();
            this.actionButton = new KryptonButton();
            this.copyButton = new KryptonButton();
            this.saveButton = new KryptonButton();
            this.resultSizeLabel = new KryptonLabel();
            this.panelBottom = new Panel();
            this.statusStrip = new StatusStrip();
            this.statusLabel = new ToolStripStatusLabel();
            this.dataSet = new DataSet();
            this.dataTable = new DataTable();
            this.dataColumnName = new DataColumn();
            this.dataColumnSize = new DataColumn();
            this.dataColumnCompressedSize = new DataColumn();
            this.dataColumnStatus = new DataColumn();
            this.dataColumnPath = new DataColumn();
            this.dataColumnType = new DataColumn();
            this.openDialog = new OpenFileDialog();
            this.saveDialog = new SaveFileDialog();
            this.toolTip = new ToolTip(this.components);
            this.palette = new KryptonPalette();
            this.panelTop.SuspendLayout();
            this.slideMenu.SuspendLayout();
            this.panelMainContent.SuspendLayout();
            this.toolbarPanel.SuspendLayout();
            this.navigator.SuspendLayout();
            this.filesPage.SuspendLayout();
            this.emptyListPanel.SuspendLayout();
            ((ISupportInitialize)(this.dataGrid)).BeginInit();
            this.editorPage.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.inputPanel.SuspendLayout();
            this.panelLeftTop.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelRightBottom.SuspendLayout();
            this.panelRightTop.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((ISupportInitialize)(this.dataSet)).BeginInit();
            ((ISupportInitialize)(this.dataTable)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.autoScaleLabelSubtitle);
            this.panelTop.Controls.Add(this.autoScaleLabelTitle);
            this.panelTop.Controls.Add(this.imageButtonMenu);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Padding = new Padding(0, 3, 0, 0);
            this.panelTop.Size = new Size(819, 40);
            this.panelTop.TabIndex = 0;
            this.panelTop.MouseDown += new MouseEventHandler(this.OnDragWindowMouseDown);
            // 
            // autoScaleLabelTitle
            // 
            this.autoScaleLabelTitle.BackColor = Color.White;
            this.autoScaleLabelTitle.Dock = DockStyle.Left;
            this.autoScaleLabelTitle.Font = new Font("Segoe UI", 14F);
            this.autoScaleLabelTitle.Location = new Point(0, 3);
            this.autoScaleLabelTitle.Name = "autoScaleLabelTitle";
            this.autoScaleLabelTitle.Padding = new Padding(8, 0, 0, 0);
            this.autoScaleLabelTitle.Size = new Size(190, 37);
            this.autoScaleLabelTitle.TabIndex = 0;
            this.autoScaleLabelTitle.Text = "Script compressor";
            this.autoScaleLabelTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.autoScaleLabelTitle.MouseDown += new MouseEventHandler(this.OnDragWindowMouseDown);
            // 
            // autoScaleLabelSubtitle
            // 
            this.autoScaleLabelSubtitle.BackColor = Color.White;
            this.autoScaleLabelSubtitle.Dock = DockStyle.Fill;
            this.autoScaleLabelSubtitle.Font = new Font("Segoe UI", 9F);
            this.autoScaleLabelSubtitle.Location = new Point(190, 3);
            this.autoScaleLabelSubtitle.Name = "autoScaleLabelSubtitle";
            this.autoScaleLabelSubtitle.Size = new Size(589, 37);
            this.autoScaleLabelSubtitle.TabIndex = 1;
            this.autoScaleLabelSubtitle.Text = "JS & CSS";
            this.autoScaleLabelSubtitle.TextAlign = ContentAlignment.MiddleLeft;
            this.autoScaleLabelSubtitle.UseMnemonic = false;
            // 
            // imageButtonMenu
            // 
            this.imageButtonMenu.BackColor = Color.White;
            this.imageButtonMenu.Dock = DockStyle.Right;
            this.imageButtonMenu.EnableAutoGrayScale = false;
            this.imageButtonMenu.Location = new Point(779, 3);
            this.imageButtonMenu.MouseDownStateImage = Scriptm.Properties.Resources.Picture6();
            this.imageButtonMenu.MouseDownStateImage2ND = Scriptm.Properties.Resources.Picture9();
            this.imageButtonMenu.MouseNormalStateImage = Scriptm.Properties.Resources.Picture4();
            this.imageButtonMenu.MouseNormalStateImage2ND = Scriptm.Properties.Resources.Picture7();
            this.imageButtonMenu.MouseOverStateImage = Scriptm.Properties.Resources.Picture5();
            this.imageButtonMenu.MouseOverStateImage2ND = Scriptm.Properties.Resources.Picture8();
            this.imageButtonMenu.Name = "imageButtonMenu";
            this.imageButtonMenu.Size = new Size(40, 37);
            this.imageButtonMenu.TabIndex = 2;
            this.toolTip.SetToolTip(this.imageButtonMenu, "Menu");
            this.imageButtonMenu.Click += new EventHandler(this.OnMenuButtonClick);
            // 
            // slideMenu
            // 
            this.slideMenu.Controls.Add(this.panelMainContent);
            this.slideMenu.Dock = DockStyle.Fill;
            this.slideMenu.Location = new Point(0, 40);
            this.slideMenu.Name = "slideMenu";
            this.slideMenu.Size = new Size(819, 390);
            this.slideMenu.TabIndex = 1;
            // 
            // panelMainContent
            // 
            this.panelMainContent.Controls.Add(this.navigator);
            this.panelMainContent.Controls.Add(this.panelBottom);
            this.panelMainContent.Controls.Add(this.toolbarPanel);
            this.panelMainContent.Controls.Add(this.statusStrip);
            this.panelMainContent.Dock = DockStyle.Fill;
            this.panelMainContent.Location = new Point(0, 0);
            this.panelMainContent.Name = "panelMainContent";
            this.panelMainContent.Size = new Size(819, 390);
            this.panelMainContent.TabIndex = 0;
            this.panelMainContent.Click += new EventHandler(this.OnContentClickHideMenu);
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.AllowDrop = true;
            this.toolbarPanel.Controls.Add(this.labelHint);
            this.toolbarPanel.Controls.Add(this.addFilesButton);
            this.toolbarPanel.Controls.Add(this.clearButton);
            this.toolbarPanel.Controls.Add(this.runButton);
            this.toolbarPanel.Controls.Add(this.pieGraph);
            this.toolbarPanel.Dock = DockStyle.Top;
            this.toolbarPanel.Location = new Point(0, 0);
            this.toolbarPanel.Name = "toolbarPanel";
            this.toolbarPanel.Size = new Size(819, 24);
            this.toolbarPanel.TabIndex = 0;
            this.toolbarPanel.DragDrop += new DragEventHandler(this.OnToolbarFileDrop);
            this.toolbarPanel.DragEnter += new DragEventHandler(this.OnDragEnterAll);
            this.toolbarPanel.DragOver += new DragEventHandler(this.OnDragOverAll);
            // 
            // pieGraph
            // 
            this.pieGraph.AlertColor = Color.FromArgb(204, 157, 0);
            this.pieGraph.Location = new Point(5, 3);
            this.pieGraph.Name = "pieGraph";
            this.pieGraph.PieForeColor = Color.FromArgb(204, 157, 0);
            this.pieGraph.Size = new Size(18, 18);
            this.pieGraph.TabIndex = 0;
            // 
            // runButton
            // 
            this.runButton.Location = new Point(1, 0);
            this.runButton.MouseDownStateImage = Scriptm.Properties.Resources.Picture12();
            this.runButton.MouseDownStateImage2ND = Scriptm.Properties.Resources.Picture15();
            this.runButton.MouseNormalStateImage = Scriptm.Properties.Resources.Picture10();
            this.runButton.MouseNormalStateImage2ND = Scriptm.Properties.Resources.Picture13();
            this.runButton.MouseOverStateImage = Scriptm.Properties.Resources.Picture11();
            this.runButton.MouseOverStateImage2ND = Scriptm.Properties.Resources.Picture14();
            this.runButton.Name = "runButton";
            this.runButton.Size = new Size(24, 24);
            this.runButton.TabIndex = 1;
            this.toolTip.SetToolTip(this.runButton, "Run");
            this.runButton.Click += new EventHandler(this.OnRunButtonClick);
            // 
            // clearButton
            // 
            this.clearButton.Location = new Point(28, 0);
            this.clearButton.MouseDownStateImage = Scriptm.Properties.Resources.Picture16();
            this.clearButton.MouseNormalStateImage = Scriptm.Properties.Resources.Picture16();
            this.clearButton.MouseOverStateImage = Scriptm.Properties.Resources.Picture17();
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new Size(24, 24);
            this.clearButton.TabIndex = 2;
            this.toolTip.SetToolTip(this.clearButton, "Clear");
            this.clearButton.Click += new EventHandler(this.ClearClick);
            // 
            // addFilesButton
            // 
            this.addFilesButton.Location = new Point(54, 0);
            this.addFilesButton.MouseDownStateImage = Scriptm.Properties.Resources.Picture6();
            this.addFilesButton.MouseNormalStateImage = Scriptm.Properties.Resources.Picture4();
            this.addFilesButton.MouseOverStateImage = Scriptm.Properties.Resources.Picture5();
            this.addFilesButton.Name = "addFilesButton";
            this.addFilesButton.Size = new Size(24, 24);
            this.addFilesButton.TabIndex = 3;
            this.toolTip.SetToolTip(this.addFilesButton, "Add files");
            this.addFilesButton.Click += new EventHandler(this.BrowseFile);
            // 
            // labelHint
            // 
            this.labelHint.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelHint.Location = new Point(84, 0);
            this.labelHint.Name = "labelHint";
            this.labelHint.Size = new Size(730, 24);
            this.labelHint.StateCommon.ShortText.Color1 = Color.FromArgb(44, 44, 44);
            this.labelHint.TabIndex = 4;
            this.labelHint.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // navigator
            // 
            this.navigator.Dock = DockStyle.Fill;
            this.navigator.Location = new Point(0, 24);
            this.navigator.Name = "navigator";
            this.navigator.Pages.AddRange(new KryptonPage[] {
            this.filesPage,
            this.editorPage});
            this.navigator.SelectedIndex = 0;
            this.navigator.Size = new Size(819, 341);
            this.navigator.TabIndex = 1;
            this.navigator.SelectedPageChanged += new EventHandler(this.UpdateButtonStates);
            // 
            // filesPage
            // 
            this.filesPage.Controls.Add(this.emptyListPanel);
            this.filesPage.Controls.Add(this.dataGrid);
            this.filesPage.Name = "filesPage";
            this.filesPage.Size = new Size(817, 315);
            this.filesPage.Text = "Files";
            // 
            // emptyListPanel
            // 
            this.emptyListPanel.AllowDrop = true;
            this.emptyListPanel.Controls.Add(this.bodyLabel);
            this.emptyListPanel.Dock = DockStyle.Fill;
            this.emptyListPanel.Location = new Point(0, 0);
            this.emptyListPanel.Name = "emptyListPanel";
            this.emptyListPanel.Size = new Size(817, 315);
            this.emptyListPanel.TabIndex = 1;
            this.emptyListPanel.DragDrop += new DragEventHandler(this.OnEmptyListFileDrop);
            this.emptyListPanel.DragEnter += new DragEventHandler(this.OnDragEnterAll);
            this.emptyListPanel.DragOver += new DragEventHandler(this.OnDragOverAll);
            // 
            // bodyLabel
            // 
            this.bodyLabel.Anchor = AnchorStyles.None;
            this.bodyLabel.Location = new Point(308, 145);
            this.bodyLabel.Name = "bodyLabel";
            this.bodyLabel.Size = new Size(200, 24);
            this.bodyLabel.StateCommon.ShortText.Color1 = Color.Gray;
            this.bodyLabel.StateCommon.ShortText.Font = new Font("Segoe UI", 11F);
            this.bodyLabel.TabIndex = 0;
            this.bodyLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.bodyLabel.Values.Text = "Drop files here";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowDrop = true;
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AutoGenerateColumns = false;
            this.dataGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.gridColumnName,
            this.gridColumnType,
            this.gridColumnSize,
            this.gridColumnCompressedSize,
            this.gridColumnStatus,
            this.gridColumnPath});
            this.dataGrid.DataMember = "files";
            this.dataGrid.DataSource = this.dataSet;
            this.dataGrid.Dock = DockStyle.Fill;
            this.dataGrid.Location = new Point(0, 0);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new Size(817, 315);
            this.dataGrid.TabIndex = 0;
            this.dataGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.OnGridCellDoubleClick);
            this.dataGrid.Click += new EventHandler(this.HideSlideMenu);
            this.dataGrid.DragDrop += new DragEventHandler(this.OnGridFileDrop);
            this.dataGrid.DragEnter += new DragEventHandler(this.OnDragEnterCopy);
            this.dataGrid.DragOver += new DragEventHandler(this.OnDragOverCopy);
            // 
            // gridColumnName
            // 
            this.gridColumnName.DataPropertyName = "name";
            this.gridColumnName.HeaderText = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Width = 180;
            // 
            // gridColumnType
            // 
            this.gridColumnType.DataPropertyName = "type";
            this.gridColumnType.HeaderText = "Type";
            this.gridColumnType.Name = "gridColumnType";
            this.gridColumnType.Width = 60;
            // 
            // gridColumnSize
            // 
            this.gridColumnSize.DataPropertyName = "size";
            this.gridColumnSize.HeaderText = "Size";
            this.gridColumnSize.Name = "gridColumnSize";
            this.gridColumnSize.Width = 80;
            // 
            // gridColumnCompressedSize
            // 
            this.gridColumnCompressedSize.DataPropertyName = "compressed";
            this.gridColumnCompressedSize.HeaderText = "Compressed";
            this.gridColumnCompressedSize.Name = "gridColumnCompressedSize";
            this.gridColumnCompressedSize.Width = 90;
            // 
            // gridColumnStatus
            // 
            this.gridColumnStatus.DataPropertyName = "status";
            this.gridColumnStatus.HeaderText = "Status";
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.Width = 90;
            // 
            // gridColumnPath
            // 
            this.gridColumnPath.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.gridColumnPath.DataPropertyName = "path";
            this.gridColumnPath.HeaderText = "Path";
            this.gridColumnPath.Name = "gridColumnPath";
            // 
            // editorPage
            // 
            this.editorPage.Controls.Add(this.splitContainer);
            this.editorPage.Name = "editorPage";
            this.editorPage.Size = new Size(817, 315);
            this.editorPage.Text = "Editor";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Location = new Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.panelLeft);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.panelRight);
            this.splitContainer.Size = new Size(817, 315);
            this.splitContainer.SplitterDistance = 405;
            this.splitContainer.SplitterWidth = 3;
            this.splitContainer.TabIndex = 0;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.inputPanel);
            this.panelLeft.Controls.Add(this.panelLeftTop);
            this.panelLeft.Dock = DockStyle.Fill;
            this.panelLeft.Location = new Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(405, 315);
            this.panelLeft.TabIndex = 0;
            // 
            // inputPanel
            // 
            this.inputPanel.Controls.Add(this.sourceTextBox);
            this.inputPanel.Dock = DockStyle.Fill;
            this.inputPanel.Location = new Point(0, 60);
            this.inputPanel.Name = "inputPanel";
            this.inputPanel.Padding = new Padding(3);
            this.inputPanel.Size = new Size(405, 255);
            this.inputPanel.TabIndex = 1;
            this.inputPanel.MouseEnter += new EventHandler(this.FocusInputPanel);
            // 
            // sourceTextBox
            // 
            this.sourceTextBox.AllowDrop = true;
            this.sourceTextBox.Dock = DockStyle.Fill;
            this.sourceTextBox.Location = new Point(3, 3);
            this.sourceTextBox.Multiline = true;
            this.sourceTextBox.Name = "sourceTextBox";
            this.sourceTextBox.ScrollBars = ScrollBars.Both;
            this.sourceTextBox.Size = new Size(399, 249);
            this.sourceTextBox.TabIndex = 0;
            this.sourceTextBox.WordWrap = false;
            this.sourceTextBox.DragDrop += new DragEventHandler(this.OnSourceFileDrop);
            this.sourceTextBox.DragEnter += new DragEventHandler(this.OnDragEnterAll);
            this.sourceTextBox.DragOver += new DragEventHandler(this.OnDragOverAll);
            this.sourceTextBox.Enter += new EventHandler(this.ClearSourcePlaceholder);
            this.sourceTextBox.Leave += new EventHandler(this.RestoreSourcePlaceholder);
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.Controls.Add(this.sourceSizeLabel);
            this.panelLeftTop.Controls.Add(this.pasteButton);
            this.panelLeftTop.Dock = DockStyle.Top;
            this.panelLeftTop.Location = new Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new Size(405, 60);
            this.panelLeftTop.TabIndex = 0;
            // 
            // pasteButton
            // 
            this.pasteButton.Font = new Font("Segoe UI", 9F);
            this.pasteButton.Location = new Point(6, 31);
            this.pasteButton.Name = "pasteButton";
            this.pasteButton.Size = new Size(70, 25);
            this.pasteButton.TabIndex = 0;
            this.pasteButton.Text = "Paste";
            this.pasteButton.Click += new EventHandler(this.PasteClick);
            // 
            // sourceSizeLabel
            // 
            this.sourceSizeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sourceSizeLabel.Location = new Point(279, 31);
            this.sourceSizeLabel.Name = "sourceSizeLabel";
            this.sourceSizeLabel.Size = new Size(120, 25);
            this.sourceSizeLabel.StateCommon.ShortText.Color1 = Color.FromArgb(44, 44, 44);
            this.sourceSizeLabel.StateCommon.ShortText.Font = new Font("Segoe UI", 9F);
            this.sourceSizeLabel.TabIndex = 1;
            this.sourceSizeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.panelRightBottom);
            this.panelRight.Controls.Add(this.panelRightTop);
            this.panelRight.Dock = DockStyle.Fill;
            this.panelRight.Location = new Point(0, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new Size(409, 315);
            this.panelRight.TabIndex = 0;
            // 
            // panelRightBottom
            // 
            this.panelRightBottom.Controls.Add(this.resultTextBox);
            this.panelRightBottom.Dock = DockStyle.Fill;
            this.panelRightBottom.Location = new Point(0, 60);
            this.panelRightBottom.Name = "panelRightBottom";
            this.panelRightBottom.Padding = new Padding(3);
            this.panelRightBottom.Size = new Size(409, 255);
            this.panelRightBottom.TabIndex = 1;
            // 
            // resultTextBox
            // 
            this.resultTextBox.BackColor = Color.White;
            this.resultTextBox.Dock = DockStyle.Fill;
            this.resultTextBox.Location = new Point(3, 3);
            this.resultTextBox.Multiline = true;
            this.resultTextBox.Name = "resultTextBox";
            this.resultTextBox.ReadOnly = true;
            this.resultTextBox.ScrollBars = ScrollBars.Both;
            this.resultTextBox.Size = new Size(403, 249);
            this.resultTextBox.TabIndex = 0;
            this.resultTextBox.WordWrap = false;
            // 
            // panelRightTop
            // 
            this.panelRightTop.Controls.Add(this.resultSizeLabel);
            this.panelRightTop.Controls.Add(this.saveButton);
            this.panelRightTop.Controls.Add(this.copyButton);
            this.panelRightTop.Controls.Add(this.actionButton);
            this.panelRightTop.Controls.Add(this.radioBeautifyJavaScript);
            this.panelRightTop.Controls.Add(this.radioCompressCss);
            this.panelRightTop.Controls.Add(this.radioCompressJavaScript);
            this.panelRightTop.Dock = DockStyle.Top;
            this.panelRightTop.Location = new Point(0, 0);
            this.panelRightTop.Name = "panelRightTop";
            this.panelRightTop.Size = new Size(409, 60);
            this.panelRightTop.TabIndex = 0;
            // 
            // radioCompressJavaScript
            // 
            this.radioCompressJavaScript.Checked = true;
            this.radioCompressJavaScript.Font = new Font("Segoe UI", 9F);
            this.radioCompressJavaScript.Location = new Point(6, 5);
            this.radioCompressJavaScript.Name = "radioCompressJavaScript";
            this.radioCompressJavaScript.Size = new Size(110, 22);
            this.radioCompressJavaScript.StateCommon.ShortText.Color1 = Color.FromArgb(44, 44, 44);
            this.radioCompressJavaScript.TabIndex = 0;
            this.radioCompressJavaScript.TabStop = true;
            this.radioCompressJavaScript.Text = "Compress JS";
            this.radioCompressJavaScript.CheckedChanged += new EventHandler(this.OnRadioCompressJavaScriptCheckedChanged);
            this.radioCompressJavaScript.MouseEnter += new EventHandler(this.ApplyActiveColorToRadioCompressJavaScript);
            this.radioCompressJavaScript.MouseLeave += new EventHandler(this.ApplyInactiveColorToRadioCompressJavaScript);
            // 
            // radioCompressCss
            // 
            this.radioCompressCss.Font = new Font("Segoe UI", 9F);
            this.radioCompressCss.Location = new Point(120, 5);
            this.radioCompressCss.Name = "radioCompressCss";
            this.radioCompressCss.Size = new Size(115, 22);
            this.radioCompressCss.StateCommon.ShortText.Color1 = Color.FromArgb(44, 44, 44);
            this.radioCompressCss.TabIndex = 1;
            this.radioCompressCss.Text = "Compress CSS";
            this.radioCompressCss.CheckedChanged += new EventHandler(this.OnRadioCompressCssCheckedChanged);
            this.radioCompressCss.MouseEnter += new EventHandler(this.ApplyActiveColorToRadioCompressCss);
            this.radioCompressCss.MouseLeave += new EventHandler(this.ApplyInactiveColorToRadioCompressCss);
            // 
            // radioBeautifyJavaScript
            // 
            this.radioBeautifyJavaScript.Font = new Font("Segoe UI", 9F);
            this.radioBeautifyJavaScript.Location = new Point(239, 5);
            this.radioBeautifyJavaScript.Name = "radioBeautifyJavaScript";
            this.radioBeautifyJavaScript.Size = new Size(110, 22);
            this.radioBeautifyJavaScript.StateCommon.ShortText.Color1 = Color.FromArgb(44, 44, 44);
            this.radioBeautifyJavaScript.TabIndex = 2;
            this.radioBeautifyJavaScript.Text = "Beautify JS";
            this.radioBeautifyJavaScript.CheckedChanged += new EventHandler(this.OnRadioBeautifyJavaScriptCheckedChanged);
            this.radioBeautifyJavaScript.MouseEnter += new EventHandler(this.ApplyActiveColorToRadioBeautifyJavaScript);
            this.radioBeautifyJavaScript.MouseLeave += new EventHandler(this.ApplyInactiveColorToRadioBeautifyJavaScript);
            // 
            // actionButton
            // 
            this.actionButton.Font = new Font("Segoe UI", 9F);
            this.actionButton.Location = new Point(6, 31);
            this.actionButton.Name = "actionButton";
            this.actionButton.Size = new Size(70, 25);
            this.actionButton.TabIndex = 3;
            this.actionButton.Text = "Run";
            this.actionButton.Click += new EventHandler(this.ReprocessClick);
            // 
            // copyButton
            // 
            this.copyButton.Font = new Font("Segoe UI", 9F);
            this.copyButton.Location = new Point(80, 31);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new Size(70, 25);
            this.copyButton.TabIndex = 4;
            this.copyButton.Text = "Copy";
            this.copyButton.Click += new EventHandler(this.CopyResultClick);
            // 
            // saveButton
            // 
            this.saveButton.Font = new Font("Segoe UI", 9F);
            this.saveButton.Location = new Point(154, 31);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new Size(70, 25);
            this.saveButton.TabIndex = 5;
            this.saveButton.Text = "Save";
            this.saveButton.Click += new EventHandler(this.SaveResultToFile);
            // 
            // resultSizeLabel
            // 
            this.resultSizeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.resultSizeLabel.Location = new Point(283, 31);
            this.resultSizeLabel.Name = "resultSizeLabel";
            this.resultSizeLabel.Size = new Size(120, 25);
            this.resultSizeLabel.StateCommon.ShortText.Color1 = Color.FromArgb(44, 44, 44);
            this.resultSizeLabel.StateCommon.ShortText.Font = new Font("Segoe UI", 9F);
            this.resultSizeLabel.TabIndex = 6;
            this.resultSizeLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = Color.FromArgb(204, 157, 0);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 365);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(819, 3);
            this.panelBottom.TabIndex = 2;
            // 
            // statusStrip
            // 
            this.statusStrip.AutoSize = false;
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.statusLabel});
            this.statusStrip.Location = new Point(0, 368);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(819, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 3;
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new Font("Segoe UI", 9F);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new Size(804, 17);
            this.statusLabel.Spring = true;
            this.statusLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "list";
            this.dataSet.Tables.AddRange(new DataTable[] {
            this.dataTable});
            // 
            // dataTable
            // 
            this.dataTable.Columns.AddRange(new DataColumn[] {
            this.dataColumnName,
            this.dataColumnSize,
            this.dataColumnCompressedSize,
            this.dataColumnStatus,
            this.dataColumnPath,
            this.dataColumnType});
            this.dataTable.TableName = "files";
            // 
            // dataColumnName
            // 
            this.dataColumnName.ColumnName = "name";
            // 
            // dataColumnSize
            // 
            this.dataColumnSize.ColumnName = "size";
            this.dataColumnSize.DataType = typeof(long);
            // 
            // dataColumnCompressedSize
            // 
            this.dataColumnCompressedSize.ColumnName = "compressed";
            this.dataColumnCompressedSize.DataType = typeof(long);
            // 
            // dataColumnStatus
            // 
            this.dataColumnStatus.ColumnName = "status";
            // 
            // dataColumnPath
            // 
            this.dataColumnPath.ColumnName = "path";
            // 
            // dataColumnType
            // 
            this.dataColumnType.ColumnName = "type";
            // 
            // openDialog
            // 
            this.openDialog.Multiselect = true;
            // 
            // WEBminiForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(819, 430);
            this.Controls.Add(this.slideMenu);
            this.Controls.Add(this.panelTop);
            this.Name = "WEBminiForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Script compressor";
            this.FormClosed += new FormClosedEventHandler(this.OnFormClosedSaveState);
            this.Load += new EventHandler(this.OnFormLoadRestoreBounds);
            this.Shown += new EventHandler(this.StartIntroAnimation);
            this.panelTop.ResumeLayout(false);
            this.slideMenu.ResumeLayout(false);
            this.panelMainContent.ResumeLayout(false);
            this.panelMainContent.PerformLayout();
            this.toolbarPanel.ResumeLayout(false);
            this.navigator.ResumeLayout(false);
            this.filesPage.ResumeLayout(false);
            this.emptyListPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGrid)).EndInit();
            this.editorPage.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.panelLeft.ResumeLayout(false);
            this.inputPanel.ResumeLayout(false);
            this.inputPanel.PerformLayout();
            this.panelLeftTop.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelRightBottom.ResumeLayout(false);
            this.panelRightBottom.PerformLayout();
            this.panelRightTop.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((ISupportInitialize)(this.dataSet)).EndInit();
            ((ISupportInitialize)(this.dataTable)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
