/*
 * Builds a settings menu panel whose checkboxes mirror flags on the shared Config.Instance.
 * InitializeComponent creates and styles the controls and wires each checkbox's CheckStatusChanged
 * to a handler. On Load, the boxes are set from Config and the three section header fonts are
 * resized from the screen's horizontal DPI. Each handler writes its flag straight back to Config.
 * The four JavaScript and CSS options also raise ChangeOption, the transparency option raises
 * TrasparentEffect, and the close button raises CloseMenu, so the host reacts only through these
 * three events.
 */
using App;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using VXNFramework.Controls.FormBasis.Button;
using VXNFramework.Controls.FormBasis.Checkbox;
using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.Controls.FormBasis.TextBox;
using VXNFramework.Utilities;

namespace Scriptm
{
    public class MenuPanel : UserControl
    {
        /// <summary>
        /// Backing delegate for the public TrasparentEffect event, invoked by
        /// transparencyCheckBox_CheckStatusChanged.
        /// </summary>
        private EventHandler BackgroundTransparencyChange;
        /// <summary>
        /// Set to true by PanelShown.
        /// </summary>
        private bool initialized = false;

        /// <summary>
        /// Backing delegate for ChangeOption, raised through OnChangeOption.
        /// </summary>
        private EventHandler ChangeActiveSettings;

        /// <summary>
        /// Backing delegate for CloseMenu, invoked by closeButton_Click.
        /// </summary>
        private EventHandler CloseMenuHandler;

        /// <summary>
        /// Owns the tool tip created in InitializeComponent, so Dispose releases it along with this
        /// control.
        /// </summary>
        private IContainer components;

        private KryptonLabel cssLabel;

        private KryptonLabel generalLabel;

        private KryptonLabel javaScriptLabel;

        private Panel javaScriptPanel;

        private Panel cssPanel;

        private Panel generalPanel;

        private EltavelBanner eltavelBanner1;

        private VXNCheckBox overwriteCheckBox;

        private Panel titlePanel;
        private ToolTip toolTip;

        private VXNAutoScaleLabel versionLabel;

        private VXNCheckBox preserveSemicolonsCheckBox;

        private VXNCheckBox loadMiniFileCheckBox;

        private VXNCheckBox removeCommentsCheckBox;

        private VXNCheckBox latestPathCheckBox;

        private VXNCheckBox transparencyCheckBox;

        private VXNCheckBox disableOptimizationsCheckBox;

        private VXNCheckBox obfuscateCheckBox;

        private VXNImageButton closeButton;

        private VXNAutoScaleLabel titleLabel;

        public MenuPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribing is lock-free. The accessor reads the current delegate, builds a combined
        /// one, and stores it only if the field still holds what was read. If another thread
        /// changed the field in between, CompareExchange returns that newer value and the loop
        /// retries with it, so no concurrent subscription is lost.
        /// </summary>
        public event EventHandler TrasparentEffect
        {
            add
            {
                EventHandler eventHandler = BackgroundTransparencyChange;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange(ref BackgroundTransparencyChange, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            // Same compare-exchange retry as add, but with Delegate.Remove.
            remove
            {
                EventHandler eventHandler = BackgroundTransparencyChange;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange(ref BackgroundTransparencyChange, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }


        /// <summary>
        /// Runs once when the control loads, after InitializeComponent has wired the checkbox
        /// handlers. If setting Checked raises CheckStatusChanged, each line writes the value it
        /// just read back to Config.
        /// </summary>
        private void MenuPanel_Load(object sender, EventArgs e)
        {
            /* select saved setting: start */
            disableOptimizationsCheckBox.Checked = Config.Instance.DisableOptimizations;
            latestPathCheckBox.Checked = Config.Instance.LatestPath;
            overwriteCheckBox.Checked = Config.Instance.Overwrite;
            preserveSemicolonsCheckBox.Checked = Config.Instance.PreserveAllSemicolons;
            loadMiniFileCheckBox.Checked = Config.Instance.LoadMiniFile;
            transparencyCheckBox.Checked = Config.Instance.TransparencyEffect;
            obfuscateCheckBox.Checked = Config.Instance.ObfuscateJavascript;
            removeCommentsCheckBox.Checked = Config.Instance.RemoveComments;
            /* select saved setting: end */

            this.SuspendLayout();

            /* dpi X correction: start */
            Graphics g = CreateGraphics();
            Font font = javaScriptLabel.Font;
            double divisor;

            try
            {
                // The divisor is derived from the screen's DpiX, and the header size becomes the
                // label's current size multiplied by GetDouble(2) and divided by divisor.
                divisor = ((int)g.DpiX + EmbeddedData.GetInt(0)) / EmbeddedData.GetDouble(0);
                // One Font instance is built from javaScriptLabel's font and shared by all three
                // section headers, so they stay the same size.
                Font headerFont = new Font(font.Name, (float)(font.Size * (EmbeddedData.GetDouble(2) / divisor)));
                this.javaScriptLabel.Font = headerFont;
                this.generalLabel.Font = headerFont;
                this.cssLabel.Font = headerFont;
            }
            finally
            {
                // Releases the Graphics from CreateGraphics even if the font arithmetic throws.
                if (g != null)
                {
                    g.Dispose();
                }
            }
            /* dpi X correction: end */

            int nonJapanese = VXNGlobalizationUtil.getLangCd() == VXNGlobalizationUtil.LANG_JP ? 0 : 1;

            // The value is 0 for Japanese, so only a Japanese UI language sets these two banner
            // links; other languages keep whatever the banner already holds.
            if (0 == nonJapanese)
            {
                this.eltavelBanner1.FileBugUri = "https://goo.gl/Sq2lm0";
                this.eltavelBanner1.VoralentUri = "http://goo.gl/LuY7eu";
            }

            // Applies the font changes suspended above in one layout pass.
            this.ResumeLayout();

        }
        /// <summary>
        /// Raised after any JavaScript or CSS option changes. It uses the same lock-free add/remove
        /// as TrasparentEffect.
        /// </summary>
        public event EventHandler ChangeOption
        {
            add
            {
                EventHandler eventHandler = ChangeActiveSettings;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange(ref ChangeActiveSettings, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler eventHandler = ChangeActiveSettings;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange(ref ChangeActiveSettings, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        protected void OnChangeOption()
        {
            if (this.ChangeActiveSettings != null)
            {
                this.ChangeActiveSettings(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// For the host to call each time the panel is shown. The banner icons are shown on every
        /// call, not only the first.
        /// </summary>
        public void PanelShown()
        {
            eltavelBanner1.ShowIcons();

            if (!initialized) { initialized = true; }
        }

        /// <summary>
        /// Saved to Config without raising ChangeOption.
        /// </summary>
        private void latestPathCheckBox_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.LatestPath = latestPathCheckBox.Checked;
        }

        private void removeCommentsCheckBox_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.RemoveComments = removeCommentsCheckBox.Checked;
            // Raised after the Config write, so a ChangeOption handler reading Config sees the new
            // value.
            OnChangeOption();

        }

        private void preserveSemicolonsCheckBox_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.PreserveAllSemicolons = preserveSemicolonsCheckBox.Checked;
            OnChangeOption();
        }

        private void disableOptimizationsCheckBox_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.DisableOptimizations = disableOptimizationsCheckBox.Checked;
            OnChangeOption();

        }

        private void obfuscateCheckBox_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.ObfuscateJavascript = obfuscateCheckBox.Checked;
            OnChangeOption();
        }



        /// <summary>
        /// Saves the flag, then notifies TrasparentEffect subscribers instead of ChangeOption.
        /// </summary>
        private void transparencyCheckBox_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.TransparencyEffect = transparencyCheckBox.Checked;

            if (BackgroundTransparencyChange != null)
            {
                BackgroundTransparencyChange(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Keeps Config.Overwrite in step with overwriteCheckBox. It is saved without raising
        /// ChangeOption.
        /// </summary>
        private void overwriteCheckBox_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.Overwrite = overwriteCheckBox.Checked;
        }

        public event EventHandler CloseMenu
        {
            add
            {
                EventHandler eventHandler = CloseMenuHandler;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange(ref CloseMenuHandler, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler eventHandler = CloseMenuHandler;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = Interlocked.CompareExchange(ref CloseMenuHandler, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        /// <summary>
        /// Only raises CloseMenu; hiding or removing the panel is left to the subscriber.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            if (CloseMenuHandler != null)
            {
                CloseMenuHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Saved to Config without raising ChangeOption.
        /// </summary>
        private void loadMiniFileCheckBox_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.LoadMiniFile = loadMiniFileCheckBox.Checked;
        }


        /// <summary>
        /// Disposes the components container (holding toolTip) only on an explicit dispose, then
        /// lets UserControl release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates every control, groups the checkboxes into general, CSS and JavaScript panels,
        /// and applies per-control resources keyed by the same looked-up string used for the
        /// control's Name. The four containers and this control have their layout suspended, so
        /// positioning happens once at the end. AutoScaleMode.None turns off WinForms' own scaling
        /// here, and MenuPanel_Load resizes the headers by code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MenuPanel));
            this.javaScriptLabel = new KryptonLabel();
            this.cssLabel = new KryptonLabel();
            this.javaScriptPanel = new Panel();
            this.obfuscateCheckBox = new VXNCheckBox();
            this.disableOptimizationsCheckBox = new VXNCheckBox();
            this.preserveSemicolonsCheckBox = new VXNCheckBox();
            this.generalLabel = new KryptonLabel();
            this.titlePanel = new Panel();
            this.closeButton = new VXNImageButton();
            this.versionLabel = new VXNAutoScaleLabel();
            this.titleLabel = new VXNAutoScaleLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(components);
            this.loadMiniFileCheckBox = new VXNCheckBox();
            this.overwriteCheckBox = new VXNCheckBox();
            this.transparencyCheckBox = new VXNCheckBox();
            this.removeCommentsCheckBox = new VXNCheckBox();
            this.latestPathCheckBox = new VXNCheckBox();
            this.cssPanel = new Panel();
            this.generalPanel = new Panel();
            this.eltavelBanner1 = new EltavelBanner();
            this.javaScriptPanel.SuspendLayout();
            this.titlePanel.SuspendLayout();
            this.cssPanel.SuspendLayout();
            this.generalPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // javaScriptLabel
            // 
            resources.ApplyResources(this.javaScriptLabel, ResourceLoader.LookupString(29978));
            this.javaScriptLabel.Name = ResourceLoader.LookupString(29978);
            this.javaScriptLabel.StateCommon.ShortText.Color1 = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.javaScriptLabel.StateCommon.ShortText.Font = new Font(ResourceLoader.LookupString(30188), EmbeddedData.GetFloat(1), FontStyle.Regular, (GraphicsUnit)EmbeddedData.GetInt(6), ((byte)(0)));
            this.javaScriptLabel.Values.Text = resources.GetString(ResourceLoader.LookupString(30150));
            // 
            // cssLabel
            // 
            resources.ApplyResources(this.cssLabel, ResourceLoader.LookupString(30197));
            this.cssLabel.Name = ResourceLoader.LookupString(30197);
            this.cssLabel.StateCommon.ShortText.Color1 = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.cssLabel.StateCommon.ShortText.Font = new Font(ResourceLoader.LookupString(30188), EmbeddedData.GetFloat(1), FontStyle.Regular, (GraphicsUnit)EmbeddedData.GetInt(6), ((byte)(0)));
            this.cssLabel.Values.Text = resources.GetString(ResourceLoader.LookupString(29937));
            // 
            // javaScriptPanel
            // 
            this.javaScriptPanel.BackColor = Color.FromArgb(EmbeddedData.GetInt(25), EmbeddedData.GetInt(25), EmbeddedData.GetInt(26));
            this.javaScriptPanel.Controls.Add(this.obfuscateCheckBox);
            this.javaScriptPanel.Controls.Add(this.disableOptimizationsCheckBox);
            this.javaScriptPanel.Controls.Add(this.javaScriptLabel);
            this.javaScriptPanel.Controls.Add(this.preserveSemicolonsCheckBox);
            resources.ApplyResources(this.javaScriptPanel, ResourceLoader.LookupString(30395));
            this.javaScriptPanel.Name = ResourceLoader.LookupString(30395);
            // 
            // obfuscateCheckBox
            // 
            this.obfuscateCheckBox.AutoValidate = AutoValidate.Disable;
            this.obfuscateCheckBox.CausesValidation = false;
            resources.ApplyResources(this.obfuscateCheckBox, ResourceLoader.LookupString(30338));
            this.obfuscateCheckBox.DisabledColor = Color.DimGray;
            this.obfuscateCheckBox.ForeColor = Color.White;
            this.obfuscateCheckBox.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.obfuscateCheckBox.Name = ResourceLoader.LookupString(30338);
            this.toolTip.SetToolTip(this.obfuscateCheckBox, resources.GetString(ResourceLoader.LookupString(30172)));
            this.obfuscateCheckBox.CheckStatusChanged += new EventHandler(this.obfuscateCheckBox_CheckStatusChanged);
            // 
            // disableOptimizationsCheckBox
            // 
            this.disableOptimizationsCheckBox.AutoValidate = AutoValidate.Disable;
            this.disableOptimizationsCheckBox.CausesValidation = false;
            resources.ApplyResources(this.disableOptimizationsCheckBox, ResourceLoader.LookupString(30617));
            this.disableOptimizationsCheckBox.DisabledColor = Color.DimGray;
            this.disableOptimizationsCheckBox.ForeColor = Color.White;
            this.disableOptimizationsCheckBox.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.disableOptimizationsCheckBox.Name = ResourceLoader.LookupString(30617);
            this.toolTip.SetToolTip(this.disableOptimizationsCheckBox, resources.GetString(ResourceLoader.LookupString(30320)));
            this.disableOptimizationsCheckBox.CheckStatusChanged += new EventHandler(this.disableOptimizationsCheckBox_CheckStatusChanged);
            // 
            // preserveSemicolonsCheckBox
            // 
            this.preserveSemicolonsCheckBox.AutoValidate = AutoValidate.Disable;
            this.preserveSemicolonsCheckBox.CausesValidation = false;
            resources.ApplyResources(this.preserveSemicolonsCheckBox, ResourceLoader.LookupString(30291));
            this.preserveSemicolonsCheckBox.DisabledColor = Color.DimGray;
            this.preserveSemicolonsCheckBox.ForeColor = Color.White;
            this.preserveSemicolonsCheckBox.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.preserveSemicolonsCheckBox.Name = ResourceLoader.LookupString(30291);
            this.toolTip.SetToolTip(this.preserveSemicolonsCheckBox, resources.GetString(ResourceLoader.LookupString(30364)));
            this.preserveSemicolonsCheckBox.CheckStatusChanged += new EventHandler(this.preserveSemicolonsCheckBox_CheckStatusChanged);
            // 
            // generalLabel
            // 
            resources.ApplyResources(this.generalLabel, ResourceLoader.LookupString(30076));
            this.generalLabel.Name = ResourceLoader.LookupString(30076);
            this.generalLabel.StateCommon.ShortText.Color1 = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.generalLabel.StateCommon.ShortText.Font = new Font(ResourceLoader.LookupString(30188), EmbeddedData.GetFloat(1), FontStyle.Regular, (GraphicsUnit)EmbeddedData.GetInt(6), ((byte)(0)));
            this.generalLabel.Values.Text = resources.GetString(ResourceLoader.LookupString(29910));
            // 
            // titlePanel
            // 
            this.titlePanel.BackColor = Color.FromArgb(EmbeddedData.GetInt(25), EmbeddedData.GetInt(25), EmbeddedData.GetInt(26));
            this.titlePanel.Controls.Add(this.versionLabel);
            this.titlePanel.Controls.Add(this.titleLabel);
            this.titlePanel.Controls.Add(this.closeButton);
            resources.ApplyResources(this.titlePanel, ResourceLoader.LookupString(30028));
            this.titlePanel.Name = ResourceLoader.LookupString(30028);
            // 
            // closeButton
            // 
            resources.ApplyResources(this.closeButton, ResourceLoader.LookupString(30039));
            this.closeButton.BackColor = Color.Transparent;
            this.closeButton.EnableAutoGrayScale = false;
            this.closeButton.MouseDownStateImage = Scriptm.Properties.Resources.Picture3();
            this.closeButton.MouseDownStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(30044));
            this.closeButton.MouseNormalStateImage = Scriptm.Properties.Resources.Picture1();
            this.closeButton.MouseNormalStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(30012));
            this.closeButton.MouseOverStateImage = Scriptm.Properties.Resources.Picture2();
            this.closeButton.MouseOverStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(30089));
            this.closeButton.Name = ResourceLoader.LookupString(30039);
            this.toolTip.SetToolTip(this.closeButton, resources.GetString(ResourceLoader.LookupString(29801)));
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            // 
            // versionLabel
            // 
            resources.ApplyResources(this.versionLabel, ResourceLoader.LookupString(29766));
            this.versionLabel.ForeColor = Color.DarkGray;
            this.versionLabel.Name = ResourceLoader.LookupString(29766);
            // 
            // titleLabel
            // 
            resources.ApplyResources(this.titleLabel, ResourceLoader.LookupString(30219));
            this.titleLabel.ForeColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.titleLabel.Name = ResourceLoader.LookupString(30219);
            // 
            // loadMiniFileCheckBox
            // 
            this.loadMiniFileCheckBox.AutoValidate = AutoValidate.Disable;
            this.loadMiniFileCheckBox.CausesValidation = false;
            resources.ApplyResources(this.loadMiniFileCheckBox, ResourceLoader.LookupString(30438));
            this.loadMiniFileCheckBox.DisabledColor = Color.DimGray;
            this.loadMiniFileCheckBox.ForeColor = Color.White;
            this.loadMiniFileCheckBox.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.loadMiniFileCheckBox.Name = ResourceLoader.LookupString(30438);
            this.toolTip.SetToolTip(this.loadMiniFileCheckBox, resources.GetString(ResourceLoader.LookupString(30142)));
            this.loadMiniFileCheckBox.CheckStatusChanged += new EventHandler(this.loadMiniFileCheckBox_CheckStatusChanged);
            // 
            // overwriteCheckBox
            // 
            this.overwriteCheckBox.AutoValidate = AutoValidate.Disable;
            this.overwriteCheckBox.CausesValidation = false;
            resources.ApplyResources(this.overwriteCheckBox, ResourceLoader.LookupString(30251));
            this.overwriteCheckBox.DisabledColor = Color.DimGray;
            this.overwriteCheckBox.ForeColor = Color.White;
            this.overwriteCheckBox.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.overwriteCheckBox.Name = ResourceLoader.LookupString(30251);
            this.toolTip.SetToolTip(this.overwriteCheckBox, resources.GetString(ResourceLoader.LookupString(30271)));
            this.overwriteCheckBox.CheckStatusChanged += new EventHandler(this.overwriteCheckBox_CheckStatusChanged);
            // 
            // transparencyCheckBox
            // 
            this.transparencyCheckBox.AutoValidate = AutoValidate.Disable;
            this.transparencyCheckBox.CausesValidation = false;
            resources.ApplyResources(this.transparencyCheckBox, ResourceLoader.LookupString(30662));
            this.transparencyCheckBox.DisabledColor = Color.DimGray;
            this.transparencyCheckBox.ForeColor = Color.White;
            this.transparencyCheckBox.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.transparencyCheckBox.Name = ResourceLoader.LookupString(30662);
            this.toolTip.SetToolTip(this.transparencyCheckBox, resources.GetString(ResourceLoader.LookupString(30664)));
            this.transparencyCheckBox.CheckStatusChanged += new EventHandler(this.transparencyCheckBox_CheckStatusChanged);
            // 
            // removeCommentsCheckBox
            // 
            this.removeCommentsCheckBox.AutoValidate = AutoValidate.Disable;
            this.removeCommentsCheckBox.CausesValidation = false;
            resources.ApplyResources(this.removeCommentsCheckBox, ResourceLoader.LookupString(30441));
            this.removeCommentsCheckBox.DisabledColor = Color.DimGray;
            this.removeCommentsCheckBox.ForeColor = Color.White;
            this.removeCommentsCheckBox.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.removeCommentsCheckBox.Name = ResourceLoader.LookupString(30441);
            this.toolTip.SetToolTip(this.removeCommentsCheckBox, resources.GetString(ResourceLoader.LookupString(30406)));
            this.removeCommentsCheckBox.CheckStatusChanged += new EventHandler(this.removeCommentsCheckBox_CheckStatusChanged);
            // 
            // latestPathCheckBox
            // 
            this.latestPathCheckBox.AutoValidate = AutoValidate.Disable;
            this.latestPathCheckBox.CausesValidation = false;
            resources.ApplyResources(this.latestPathCheckBox, ResourceLoader.LookupString(30431));
            this.latestPathCheckBox.DisabledColor = Color.DimGray;
            this.latestPathCheckBox.ForeColor = Color.White;
            this.latestPathCheckBox.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.latestPathCheckBox.Name = ResourceLoader.LookupString(30431);
            this.toolTip.SetToolTip(this.latestPathCheckBox, resources.GetString(ResourceLoader.LookupString(30369)));
            this.latestPathCheckBox.CheckStatusChanged += new EventHandler(this.latestPathCheckBox_CheckStatusChanged);
            // 
            // cssPanel
            // 
            this.cssPanel.BackColor = Color.FromArgb(EmbeddedData.GetInt(36), EmbeddedData.GetInt(36), EmbeddedData.GetInt(37));
            this.cssPanel.Controls.Add(this.removeCommentsCheckBox);
            this.cssPanel.Controls.Add(this.cssLabel);
            resources.ApplyResources(this.cssPanel, ResourceLoader.LookupString(29781));
            this.cssPanel.Name = ResourceLoader.LookupString(29781);
            // 
            // generalPanel
            // 
            this.generalPanel.BackColor = Color.FromArgb(EmbeddedData.GetInt(25), EmbeddedData.GetInt(25), EmbeddedData.GetInt(26));
            this.generalPanel.Controls.Add(this.loadMiniFileCheckBox);
            this.generalPanel.Controls.Add(this.overwriteCheckBox);
            this.generalPanel.Controls.Add(this.transparencyCheckBox);
            this.generalPanel.Controls.Add(this.generalLabel);
            this.generalPanel.Controls.Add(this.latestPathCheckBox);
            resources.ApplyResources(this.generalPanel, ResourceLoader.LookupString(30626));
            this.generalPanel.Name = ResourceLoader.LookupString(30626);
            // 
            // eltavelBanner1
            // 
            this.eltavelBanner1.BackColor = Color.FromArgb(EmbeddedData.GetInt(38), EmbeddedData.GetInt(38), EmbeddedData.GetInt(39));
            resources.ApplyResources(this.eltavelBanner1, ResourceLoader.LookupString(30637));
            this.eltavelBanner1.FacebookUri = ResourceLoader.LookupString(30653);
            this.eltavelBanner1.GooglePlusUri = ResourceLoader.LookupString(29788);
            this.eltavelBanner1.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.eltavelBanner1.Name = ResourceLoader.LookupString(30637);
            this.eltavelBanner1.TwitterUri = ResourceLoader.LookupString(29702);
            // 
            // MenuPanel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(EmbeddedData.GetInt(40), EmbeddedData.GetInt(40), EmbeddedData.GetInt(28));
            this.Controls.Add(this.generalPanel);
            this.Controls.Add(this.cssPanel);
            this.Controls.Add(this.javaScriptPanel);
            this.Controls.Add(this.eltavelBanner1);
            this.Controls.Add(this.titlePanel);
            this.DoubleBuffered = true;
            this.Name = ResourceLoader.LookupString(29921);
            resources.ApplyResources(this, ResourceLoader.LookupString(29943));
            this.Load += new EventHandler(this.MenuPanel_Load);
            this.javaScriptPanel.ResumeLayout(false);
            this.javaScriptPanel.PerformLayout();
            this.titlePanel.ResumeLayout(false);
            this.cssPanel.ResumeLayout(false);
            this.cssPanel.PerformLayout();
            this.generalPanel.ResumeLayout(false);
            this.generalPanel.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
