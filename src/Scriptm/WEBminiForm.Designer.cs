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
            this.panelPlaceholder = new Panel();
            this.pieGraph = new VXBPieGraph();
            this.imageButtonToggle = new VXNImageButton();
            this.firstButton = new VXNImageButton();
            this.cancelButton = new VXNImageButton();
            this.labelHint = new KryptonLabel();
            this.navigator = new KryptonNavigator();
            this.pageFirst = new KryptonPage();
            this.progressPanel = new KryptonPanel();
            this.bodyLabel = new KryptonLabel();
            this.dataGrid = new KryptonDataGridView();
            this.gridColumnId = new KryptonDataGridViewTextBoxColumn();
            this.gridColumnName = new KryptonDataGridViewTextBoxColumn();
            this.gridColumnValue = new KryptonDataGridViewTextBoxColumn();
            this.gridColumnDate = new KryptonDataGridViewTextBoxColumn();
            this.gridColumnNote = new KryptonDataGridViewTextBoxColumn();
            this.gridColumnExtra = new KryptonDataGridViewTextBoxColumn();
            this.contentPage = new KryptonPage();
            this.splitContainer = new SplitContainer();
            this.panelLeft = new Panel();
            this.inputPanel = new KryptonPanel();
            this.resultTextBox = new KryptonTextBox();
            this.panelLeftTop = new Panel();
            this.buttonPrimary = new KryptonButton();
            this.firstSizeLabel = new KryptonLabel();
            this.panelRight = new Panel();
            this.panelRightBottom = new Panel();
            this.firstTextBox = new KryptonTextBox();
            this.panelRightTop = new Panel();
            this.radioButtonTertiary = new KryptonRadioButton();
            this.radioA = new KryptonRadioButton();
            this.radioB = new KryptonRadioButton();
            this.actionButton = new KryptonButton();
            this.buttonSecondary = new KryptonButton();
            this.buttonTertiary = new KryptonButton();
            this.labelSubtitle = new KryptonLabel();
            this.panelBottom = new Panel();
            this.statusStrip = new StatusStrip();
            this.statusLabel = new ToolStripStatusLabel();
            this.dataSet = new DataSet();
            this.dataTable = new DataTable();
            this.dataColumnId = new DataColumn();
            this.dataColumnName = new DataColumn();
            this.dataColumnValue = new DataColumn();
            this.dataColumnDate = new DataColumn();
            this.dataColumnNote = new DataColumn();
            this.dataColumnExtra = new DataColumn();
            this.openDialog = new OpenFileDialog();
            this.saveDialog = new SaveFileDialog();
            this.toolTip = new ToolTip(this.components);
            this.palette = new KryptonPalette();
            this.panelTop.SuspendLayout();
            this.slideMenu.SuspendLayout();
            this.panelMainContent.SuspendLayout();
            this.panelPlaceholder.SuspendLayout();
            this.navigator.SuspendLayout();
            this.pageFirst.SuspendLayout();
            this.progressPanel.SuspendLayout();
            ((ISupportInitialize)(this.dataGrid)).BeginInit();
            this.contentPage.SuspendLayout();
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
            this.panelMainContent.Controls.Add(this.panelPlaceholder);
            this.panelMainContent.Controls.Add(this.statusStrip);
            this.panelMainContent.Dock = DockStyle.Fill;
            this.panelMainContent.Location = new Point(0, 0);
            this.panelMainContent.Name = "panelMainContent";
            this.panelMainContent.Size = new Size(819, 390);
            this.panelMainContent.TabIndex = 0;
            this.panelMainContent.Click += new EventHandler(this.OnMenuToggleClick);
            // 
            // panelPlaceholder
            // 
            this.panelPlaceholder.AllowDrop = true;
            this.panelPlaceholder.Controls.Add(this.labelHint);
            this.panelPlaceholder.Controls.Add(this.cancelButton);
            this.panelPlaceholder.Controls.Add(this.firstButton);
            this.panelPlaceholder.Controls.Add(this.imageButtonToggle);
            this.panelPlaceholder.Controls.Add(this.pieGraph);
            this.panelPlaceholder.Dock = DockStyle.Top;
            this.panelPlaceholder.Location = new Point(0, 0);
            this.panelPlaceholder.Name = "panelPlaceholder";
            this.panelPlaceholder.Size = new Size(819, 24);
            this.panelPlaceholder.TabIndex = 0;
            this.panelPlaceholder.DragDrop += new DragEventHandler(this.OnFileDragDrop2);
            this.panelPlaceholder.DragEnter += new DragEventHandler(this.OnFileDragEnter2);
            this.panelPlaceholder.DragOver += new DragEventHandler(this.OnFileDragOver2);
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
            // imageButtonToggle
            // 
            this.imageButtonToggle.Location = new Point(1, 0);
            this.imageButtonToggle.MouseDownStateImage = Scriptm.Properties.Resources.Picture12();
            this.imageButtonToggle.MouseDownStateImage2ND = Scriptm.Properties.Resources.Picture15();
            this.imageButtonToggle.MouseNormalStateImage = Scriptm.Properties.Resources.Picture10();
            this.imageButtonToggle.MouseNormalStateImage2ND = Scriptm.Properties.Resources.Picture13();
            this.imageButtonToggle.MouseOverStateImage = Scriptm.Properties.Resources.Picture11();
            this.imageButtonToggle.MouseOverStateImage2ND = Scriptm.Properties.Resources.Picture14();
            this.imageButtonToggle.Name = "imageButtonToggle";
            this.imageButtonToggle.Size = new Size(24, 24);
            this.imageButtonToggle.TabIndex = 1;
            this.toolTip.SetToolTip(this.imageButtonToggle, "Run");
            this.imageButtonToggle.Click += new EventHandler(this.OnToggleMenuClick);
            // 
            // firstButton
            // 
            this.firstButton.Location = new Point(28, 0);
            this.firstButton.MouseDownStateImage = Scriptm.Properties.Resources.Picture16();
            this.firstButton.MouseNormalStateImage = Scriptm.Properties.Resources.Picture16();
            this.firstButton.MouseOverStateImage = Scriptm.Properties.Resources.Picture17();
            this.firstButton.Name = "firstButton";
            this.firstButton.Size = new Size(24, 24);
            this.firstButton.TabIndex = 2;
            this.toolTip.SetToolTip(this.firstButton, "Clear");
            this.firstButton.Click += new EventHandler(this.UpdateSelectionView);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new Point(54, 0);
            this.cancelButton.MouseDownStateImage = Scriptm.Properties.Resources.Picture6();
            this.cancelButton.MouseNormalStateImage = Scriptm.Properties.Resources.Picture4();
            this.cancelButton.MouseOverStateImage = Scriptm.Properties.Resources.Picture5();
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(24, 24);
            this.cancelButton.TabIndex = 3;
            this.toolTip.SetToolTip(this.cancelButton, "Add files");
            this.cancelButton.Click += new EventHandler(this.BrowseFile);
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
            this.pageFirst,
            this.contentPage});
            this.navigator.SelectedIndex = 0;
            this.navigator.Size = new Size(819, 341);
            this.navigator.TabIndex = 1;
            this.navigator.SelectedPageChanged += new EventHandler(this.UpdateButtonStates);
            // 
            // pageFirst
            // 
            this.pageFirst.Controls.Add(this.progressPanel);
            this.pageFirst.Controls.Add(this.dataGrid);
            this.pageFirst.Name = "pageFirst";
            this.pageFirst.Size = new Size(817, 315);
            this.pageFirst.Text = "Files";
            // 
            // progressPanel
            // 
            this.progressPanel.AllowDrop = true;
            this.progressPanel.Controls.Add(this.bodyLabel);
            this.progressPanel.Dock = DockStyle.Fill;
            this.progressPanel.Location = new Point(0, 0);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new Size(817, 315);
            this.progressPanel.TabIndex = 1;
            this.progressPanel.DragDrop += new DragEventHandler(this.OnFileDropReceived);
            this.progressPanel.DragEnter += new DragEventHandler(this.OnFileDragEnter2);
            this.progressPanel.DragOver += new DragEventHandler(this.OnFileDragOver2);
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
            this.gridColumnId,
            this.gridColumnName,
            this.gridColumnValue,
            this.gridColumnDate,
            this.gridColumnNote,
            this.gridColumnExtra});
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
            this.dataGrid.DragDrop += new DragEventHandler(this.OnFileDragDrop);
            this.dataGrid.DragEnter += new DragEventHandler(this.OnFileDragEnter);
            this.dataGrid.DragOver += new DragEventHandler(this.OnFileDragOver);
            // 
            // gridColumnId
            // 
            this.gridColumnId.DataPropertyName = "name";
            this.gridColumnId.HeaderText = "Name";
            this.gridColumnId.Name = "gridColumnId";
            this.gridColumnId.Width = 180;
            // 
            // gridColumnName
            // 
            this.gridColumnName.DataPropertyName = "type";
            this.gridColumnName.HeaderText = "Type";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Width = 60;
            // 
            // gridColumnValue
            // 
            this.gridColumnValue.DataPropertyName = "size";
            this.gridColumnValue.HeaderText = "Size";
            this.gridColumnValue.Name = "gridColumnValue";
            this.gridColumnValue.Width = 80;
            // 
            // gridColumnDate
            // 
            this.gridColumnDate.DataPropertyName = "compressed";
            this.gridColumnDate.HeaderText = "Compressed";
            this.gridColumnDate.Name = "gridColumnDate";
            this.gridColumnDate.Width = 90;
            // 
            // gridColumnNote
            // 
            this.gridColumnNote.DataPropertyName = "status";
            this.gridColumnNote.HeaderText = "Status";
            this.gridColumnNote.Name = "gridColumnNote";
            this.gridColumnNote.Width = 90;
            // 
            // gridColumnExtra
            // 
            this.gridColumnExtra.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.gridColumnExtra.DataPropertyName = "path";
            this.gridColumnExtra.HeaderText = "Path";
            this.gridColumnExtra.Name = "gridColumnExtra";
            // 
            // contentPage
            // 
            this.contentPage.Controls.Add(this.splitContainer);
            this.contentPage.Name = "contentPage";
            this.contentPage.Size = new Size(817, 315);
            this.contentPage.Text = "Editor";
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
            this.inputPanel.Controls.Add(this.resultTextBox);
            this.inputPanel.Dock = DockStyle.Fill;
            this.inputPanel.Location = new Point(0, 60);
            this.inputPanel.Name = "inputPanel";
            this.inputPanel.Padding = new Padding(3);
            this.inputPanel.Size = new Size(405, 255);
            this.inputPanel.TabIndex = 1;
            this.inputPanel.MouseEnter += new EventHandler(this.FocusInputPanel);
            // 
            // resultTextBox
            // 
            this.resultTextBox.AllowDrop = true;
            this.resultTextBox.Dock = DockStyle.Fill;
            this.resultTextBox.Location = new Point(3, 3);
            this.resultTextBox.Multiline = true;
            this.resultTextBox.Name = "resultTextBox";
            this.resultTextBox.ScrollBars = ScrollBars.Both;
            this.resultTextBox.Size = new Size(399, 249);
            this.resultTextBox.TabIndex = 0;
            this.resultTextBox.WordWrap = false;
            this.resultTextBox.DragDrop += new DragEventHandler(this.OnQueueFileDrop);
            this.resultTextBox.DragEnter += new DragEventHandler(this.OnFileDragEnter2);
            this.resultTextBox.DragOver += new DragEventHandler(this.OnFileDragOver2);
            this.resultTextBox.Enter += new EventHandler(this.ResetResultText);
            this.resultTextBox.Leave += new EventHandler(this.RestorePlaceholder);
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.Controls.Add(this.firstSizeLabel);
            this.panelLeftTop.Controls.Add(this.buttonPrimary);
            this.panelLeftTop.Dock = DockStyle.Top;
            this.panelLeftTop.Location = new Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new Size(405, 60);
            this.panelLeftTop.TabIndex = 0;
            // 
            // buttonPrimary
            // 
            this.buttonPrimary.Font = new Font("Segoe UI", 9F);
            this.buttonPrimary.Location = new Point(6, 31);
            this.buttonPrimary.Name = "buttonPrimary";
            this.buttonPrimary.Size = new Size(70, 25);
            this.buttonPrimary.TabIndex = 0;
            this.buttonPrimary.Text = "Paste";
            this.buttonPrimary.Click += new EventHandler(this.PasteClick);
            // 
            // firstSizeLabel
            // 
            this.firstSizeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.firstSizeLabel.Location = new Point(279, 31);
            this.firstSizeLabel.Name = "firstSizeLabel";
            this.firstSizeLabel.Size = new Size(120, 25);
            this.firstSizeLabel.StateCommon.ShortText.Color1 = Color.FromArgb(44, 44, 44);
            this.firstSizeLabel.StateCommon.ShortText.Font = new Font("Segoe UI", 9F);
            this.firstSizeLabel.TabIndex = 1;
            this.firstSizeLabel.TextAlign = ContentAlignment.MiddleRight;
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
            this.panelRightBottom.Controls.Add(this.firstTextBox);
            this.panelRightBottom.Dock = DockStyle.Fill;
            this.panelRightBottom.Location = new Point(0, 60);
            this.panelRightBottom.Name = "panelRightBottom";
            this.panelRightBottom.Padding = new Padding(3);
            this.panelRightBottom.Size = new Size(409, 255);
            this.panelRightBottom.TabIndex = 1;
            // 
            // firstTextBox
            // 
            this.firstTextBox.BackColor = Color.White;
            this.firstTextBox.Dock = DockStyle.Fill;
            this.firstTextBox.Location = new Point(3, 3);
            this.firstTextBox.Multiline = true;
            this.firstTextBox.Name = "firstTextBox";
            this.firstTextBox.ReadOnly = true;
            this.firstTextBox.ScrollBars = ScrollBars.Both;
            this.firstTextBox.Size = new Size(403, 249);
            this.firstTextBox.TabIndex = 0;
            this.firstTextBox.WordWrap = false;
            // 
            // panelRightTop
            // 
            this.panelRightTop.Controls.Add(this.labelSubtitle);
            this.panelRightTop.Controls.Add(this.buttonTertiary);
            this.panelRightTop.Controls.Add(this.buttonSecondary);
            this.panelRightTop.Controls.Add(this.actionButton);
            this.panelRightTop.Controls.Add(this.radioB);
            this.panelRightTop.Controls.Add(this.radioA);
            this.panelRightTop.Controls.Add(this.radioButtonTertiary);
            this.panelRightTop.Dock = DockStyle.Top;
            this.panelRightTop.Location = new Point(0, 0);
            this.panelRightTop.Name = "panelRightTop";
            this.panelRightTop.Size = new Size(409, 60);
            this.panelRightTop.TabIndex = 0;
            // 
            // radioButtonTertiary
            // 
            this.radioButtonTertiary.Checked = true;
            this.radioButtonTertiary.Font = new Font("Segoe UI", 9F);
            this.radioButtonTertiary.Location = new Point(6, 5);
            this.radioButtonTertiary.Name = "radioButtonTertiary";
            this.radioButtonTertiary.Size = new Size(110, 22);
            this.radioButtonTertiary.StateCommon.ShortText.Color1 = Color.FromArgb(44, 44, 44);
            this.radioButtonTertiary.TabIndex = 0;
            this.radioButtonTertiary.TabStop = true;
            this.radioButtonTertiary.Text = "Compress JS";
            this.radioButtonTertiary.CheckedChanged += new EventHandler(this.OnRadioCCheckedChanged);
            this.radioButtonTertiary.MouseEnter += new EventHandler(this.ApplyActiveColorToRadioC);
            this.radioButtonTertiary.MouseLeave += new EventHandler(this.ApplyInactiveColorToRadioC);
            // 
            // radioA
            // 
            this.radioA.Font = new Font("Segoe UI", 9F);
            this.radioA.Location = new Point(120, 5);
            this.radioA.Name = "radioA";
            this.radioA.Size = new Size(115, 22);
            this.radioA.StateCommon.ShortText.Color1 = Color.FromArgb(44, 44, 44);
            this.radioA.TabIndex = 1;
            this.radioA.Text = "Compress CSS";
            this.radioA.CheckedChanged += new EventHandler(this.OnRadioACheckedChanged);
            this.radioA.MouseEnter += new EventHandler(this.ApplyActiveColorToRadioA);
            this.radioA.MouseLeave += new EventHandler(this.ApplyInactiveColorToRadioA);
            // 
            // radioB
            // 
            this.radioB.Font = new Font("Segoe UI", 9F);
            this.radioB.Location = new Point(239, 5);
            this.radioB.Name = "radioB";
            this.radioB.Size = new Size(110, 22);
            this.radioB.StateCommon.ShortText.Color1 = Color.FromArgb(44, 44, 44);
            this.radioB.TabIndex = 2;
            this.radioB.Text = "Beautify JS";
            this.radioB.CheckedChanged += new EventHandler(this.OnRadioBCheckedChanged);
            this.radioB.MouseEnter += new EventHandler(this.ApplyActiveColorToRadioB);
            this.radioB.MouseLeave += new EventHandler(this.ApplyInactiveColorToRadioB);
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
            // buttonSecondary
            // 
            this.buttonSecondary.Font = new Font("Segoe UI", 9F);
            this.buttonSecondary.Location = new Point(80, 31);
            this.buttonSecondary.Name = "buttonSecondary";
            this.buttonSecondary.Size = new Size(70, 25);
            this.buttonSecondary.TabIndex = 4;
            this.buttonSecondary.Text = "Copy";
            this.buttonSecondary.Click += new EventHandler(this.CopySourceClick);
            // 
            // buttonTertiary
            // 
            this.buttonTertiary.Font = new Font("Segoe UI", 9F);
            this.buttonTertiary.Location = new Point(154, 31);
            this.buttonTertiary.Name = "buttonTertiary";
            this.buttonTertiary.Size = new Size(70, 25);
            this.buttonTertiary.TabIndex = 5;
            this.buttonTertiary.Text = "Save";
            this.buttonTertiary.Click += new EventHandler(this.SaveResultToFile);
            // 
            // labelSubtitle
            // 
            this.labelSubtitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelSubtitle.Location = new Point(283, 31);
            this.labelSubtitle.Name = "labelSubtitle";
            this.labelSubtitle.Size = new Size(120, 25);
            this.labelSubtitle.StateCommon.ShortText.Color1 = Color.FromArgb(44, 44, 44);
            this.labelSubtitle.StateCommon.ShortText.Font = new Font("Segoe UI", 9F);
            this.labelSubtitle.TabIndex = 6;
            this.labelSubtitle.TextAlign = ContentAlignment.MiddleRight;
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
            this.dataColumnId,
            this.dataColumnName,
            this.dataColumnValue,
            this.dataColumnDate,
            this.dataColumnNote,
            this.dataColumnExtra});
            this.dataTable.TableName = "files";
            // 
            // dataColumnId
            // 
            this.dataColumnId.ColumnName = "name";
            // 
            // dataColumnName
            // 
            this.dataColumnName.ColumnName = "size";
            this.dataColumnName.DataType = typeof(long);
            // 
            // dataColumnValue
            // 
            this.dataColumnValue.ColumnName = "compressed";
            this.dataColumnValue.DataType = typeof(long);
            // 
            // dataColumnDate
            // 
            this.dataColumnDate.ColumnName = "status";
            // 
            // dataColumnNote
            // 
            this.dataColumnNote.ColumnName = "path";
            // 
            // dataColumnExtra
            // 
            this.dataColumnExtra.ColumnName = "type";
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
            this.Load += new EventHandler(this.RefreshButtonStates);
            this.Shown += new EventHandler(this.StartIntroAnimation);
            this.panelTop.ResumeLayout(false);
            this.slideMenu.ResumeLayout(false);
            this.panelMainContent.ResumeLayout(false);
            this.panelMainContent.PerformLayout();
            this.panelPlaceholder.ResumeLayout(false);
            this.navigator.ResumeLayout(false);
            this.pageFirst.ResumeLayout(false);
            this.progressPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGrid)).EndInit();
            this.contentPage.ResumeLayout(false);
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
