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
    /// <summary>
    /// Options panel whose checkboxes each write one Config setting as soon as they change.
    /// Compression options raise ChangeOption, the transparency box raises TrasparentEffect, and
    /// the close button raises CloseMenu. The panel never hides itself.
    /// </summary>
    public class MenuPanel : UserControl
    {
        private EventHandler BackgroundTransparencyChange;
        private bool initialized = false;

        private EventHandler ChangeActiveSettings;

        private EventHandler CloseMenuHandler;

        private IContainer components;

        private KryptonLabel ExecuteJSLabel;

        private KryptonLabel generalLabel;

        private KryptonLabel JSPackerLabel;

        private Panel layoutPanel1;

        private Panel optionPanel1;

        private Panel optionPanel2;

        private EltavelBanner eltavelBanner1;

        private VXNCheckBox SaveToolbarConfigChkBtn;

        private Panel ScriptMToolPanel;
        private ToolTip ToolTipInternetExplorerHistory;

        private VXNAutoScaleLabel versionL1b;

        private VXNCheckBox vxnCheckBox1;

        private VXNCheckBox vxnCheckBox2;

        private VXNCheckBox vxnCheckBox3;

        private VXNCheckBox vxnCheckBox4;

        private VXNCheckBox vxnCheckBox5;

        private VXNCheckBox vxnCheckBox6;

        private VXNCheckBox vxnCheckBox7;

        private VXNImageButton vxnImageButton1;

        private VXNAutoScaleLabel vxnLabel1;

        public MenuPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lock-free add and remove. The loop retries when another thread swaps the delegate
        /// between the read and the CompareExchange, so no subscriber is lost without taking a
        /// lock.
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
        /// InitializeComponent has already attached the change handlers. Any change event the
        /// checkboxes raise while the saved values are applied here runs those handlers during
        /// load, writing the same value back and possibly raising ChangeOption.
        /// </summary>
        private void MenuPanel_Load(object sender, EventArgs e)
        {
            /* select saved setting: start */
            vxnCheckBox6.Checked = Config.Instance.DisableOptimizations;
            vxnCheckBox4.Checked = Config.Instance.LatestPath;
            SaveToolbarConfigChkBtn.Checked = Config.Instance.Overwrite;
            vxnCheckBox1.Checked = Config.Instance.PreserveAllSemicolons;
            vxnCheckBox2.Checked = Config.Instance.LoadMiniFile;
            vxnCheckBox5.Checked = Config.Instance.TransparencyEffect;
            vxnCheckBox7.Checked = Config.Instance.ObfuscateJavascript;
            vxnCheckBox3.Checked = Config.Instance.RemoveComments;
            /* select saved setting: end */

            this.SuspendLayout();

            /* dpi X correction: start */
            Graphics g = CreateGraphics();
            // Only the three section header labels get their font resized here; the checkboxes
            // keep their designer fonts.
            ComponentFactory.Krypton.Toolkit.KryptonLabel targetControl = JSPackerLabel;
            Font font = targetControl.Font;
            double num;

            try
            {
                // The font size is divided by a value that grows with the screen's horizontal DPI,
                // so the headers get smaller as DPI rises. AutoScaleMode is None, so nothing else
                // scales them.
                num = ((int)g.DpiX + EmbeddedData.GetInt(0)) / EmbeddedData.GetDouble(0);
                Font font2 = new Font(font.Name, (float)(font.Size * (EmbeddedData.GetDouble(2) / num)));
                this.JSPackerLabel.Font = font2;
                this.generalLabel.Font = font2;
                this.ExecuteJSLabel.Font = font2;
            }
            finally
            {
                // The Graphics object is disposed even if building the font throws, since
                // CreateGraphics hands over a native device context.
                if (g != null)
                {
                    ((System.IDisposable)(g)).Dispose();
                }
            }
            /* dpi X correction: end */

            int isJapanese = VXNGlobalizationUtil.getLangCd() == VXNGlobalizationUtil.LANG_JP ? 0 : 1;

            // The value is 0 for Japanese, despite its name. So only a Japanese UI language sets
            // these two banner links; other languages keep whatever the banner already holds.
            if (0 == isJapanese)
            {
                this.eltavelBanner1.FileBugUri = "https://goo.gl/Sq2lm0";
                this.eltavelBanner1.VoralentUri = "http://goo.gl/LuY7eu";
            }

            // Pairs with the SuspendLayout above, so the three font swaps cause a single relayout.
            this.ResumeLayout();

        }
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
        /// Reads the backing field once per check and call. Does nothing when there are no
        /// subscribers.
        /// </summary>
        protected void OnChangeOption()
        {
            if (this.ChangeActiveSettings != null)
            {
                this.ChangeActiveSettings(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Call each time the panel becomes visible. The banner icons are shown on every call, not
        /// only the first.
        /// </summary>
        public void PanelShown()
        {
            EltavelBanner panel = eltavelBanner1;
            panel.ShowIcons();

            if (!initialized) { initialized = true; }
        }

        /// <summary>
        /// Saved without raising ChangeOption.
        /// </summary>
        private void vxnCheckBox4_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.LatestPath = vxnCheckBox4.Checked;
        }

        private void vxnCheckBox3_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.RemoveComments = vxnCheckBox3.Checked;
            OnChangeOption();

        }

        private void vxnCheckBox1_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.PreserveAllSemicolons = vxnCheckBox1.Checked;
            OnChangeOption();
        }

        private void vxnCheckBox6_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.DisableOptimizations = vxnCheckBox6.Checked;
            OnChangeOption();

        }

        private void vxnCheckBox7_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.ObfuscateJavascript = vxnCheckBox7.Checked;
            OnChangeOption();
        }



        /// <summary>
        /// Config is updated before the event fires, so subscribers that read TransparencyEffect
        /// see the new value. This box raises TrasparentEffect, not ChangeOption.
        /// </summary>
        private void vxnCheckBox5_CheckStatusChanged(object sender, EventArgs e)
        {
            Config config = Config.Instance;
            bool flag = vxnCheckBox5.Checked;
            config.TransparencyEffect = flag;

            if (BackgroundTransparencyChange != null)
            {
                BackgroundTransparencyChange(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Keeps Config.Overwrite in step with SaveToolbarConfigChkBtn. It is saved without raising
        /// ChangeOption.
        /// </summary>
        private void VXNCheckChange(object sender, EventArgs e)
        {
            Config.Instance.Overwrite = SaveToolbarConfigChkBtn.Checked;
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
        /// Only asks the host to close the menu. Nothing happens if no one has subscribed to
        /// CloseMenu.
        /// </summary>
        private void vxnImageButton1_Click(object sender, EventArgs e)
        {
            if (CloseMenuHandler != null)
            {
                CloseMenuHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Saved without raising ChangeOption.
        /// </summary>
        private void vxnCheckBox2_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.LoadMiniFile = vxnCheckBox2.Checked;
        }


        /// <summary>
        /// Disposes designer components such as the tooltip only on an explicit dispose, not from
        /// the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MenuPanel));
            this.JSPackerLabel = new KryptonLabel();
            this.ExecuteJSLabel = new KryptonLabel();
            this.layoutPanel1 = new Panel();
            this.vxnCheckBox7 = new VXNCheckBox();
            this.vxnCheckBox6 = new VXNCheckBox();
            this.vxnCheckBox1 = new VXNCheckBox();
            this.generalLabel = new KryptonLabel();
            this.ScriptMToolPanel = new Panel();
            this.vxnImageButton1 = new VXNImageButton();
            this.versionL1b = new VXNAutoScaleLabel();
            this.vxnLabel1 = new VXNAutoScaleLabel();
            this.ToolTipInternetExplorerHistory = new System.Windows.Forms.ToolTip(components);
            this.vxnCheckBox2 = new VXNCheckBox();
            this.SaveToolbarConfigChkBtn = new VXNCheckBox();
            this.vxnCheckBox5 = new VXNCheckBox();
            this.vxnCheckBox3 = new VXNCheckBox();
            this.vxnCheckBox4 = new VXNCheckBox();
            this.optionPanel1 = new Panel();
            this.optionPanel2 = new Panel();
            this.eltavelBanner1 = new EltavelBanner();
            this.layoutPanel1.SuspendLayout();
            this.ScriptMToolPanel.SuspendLayout();
            this.optionPanel1.SuspendLayout();
            this.optionPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // JSPackerLabel
            // 
            resources.ApplyResources(this.JSPackerLabel, ResourceLoader.LookupString(29978));
            this.JSPackerLabel.Name = ResourceLoader.LookupString(29978);
            this.JSPackerLabel.StateCommon.ShortText.Color1 = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.JSPackerLabel.StateCommon.ShortText.Font = new Font(ResourceLoader.LookupString(30188), EmbeddedData.GetFloat(1), FontStyle.Regular, (GraphicsUnit)EmbeddedData.GetInt(6), ((byte)(0)));
            this.JSPackerLabel.Values.Text = resources.GetString(ResourceLoader.LookupString(30150));
            // 
            // ExecuteJSLabel
            // 
            resources.ApplyResources(this.ExecuteJSLabel, ResourceLoader.LookupString(30197));
            this.ExecuteJSLabel.Name = ResourceLoader.LookupString(30197);
            this.ExecuteJSLabel.StateCommon.ShortText.Color1 = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.ExecuteJSLabel.StateCommon.ShortText.Font = new Font(ResourceLoader.LookupString(30188), EmbeddedData.GetFloat(1), FontStyle.Regular, (GraphicsUnit)EmbeddedData.GetInt(6), ((byte)(0)));
            this.ExecuteJSLabel.Values.Text = resources.GetString(ResourceLoader.LookupString(29937));
            // 
            // layoutPanel1
            // 
            this.layoutPanel1.BackColor = Color.FromArgb(EmbeddedData.GetInt(25), EmbeddedData.GetInt(25), EmbeddedData.GetInt(26));
            this.layoutPanel1.Controls.Add(this.vxnCheckBox7);
            this.layoutPanel1.Controls.Add(this.vxnCheckBox6);
            this.layoutPanel1.Controls.Add(this.JSPackerLabel);
            this.layoutPanel1.Controls.Add(this.vxnCheckBox1);
            resources.ApplyResources(this.layoutPanel1, ResourceLoader.LookupString(30395));
            this.layoutPanel1.Name = ResourceLoader.LookupString(30395);
            // 
            // vxnCheckBox7
            // 
            this.vxnCheckBox7.AutoValidate = AutoValidate.Disable;
            this.vxnCheckBox7.CausesValidation = false;
            resources.ApplyResources(this.vxnCheckBox7, ResourceLoader.LookupString(30338));
            this.vxnCheckBox7.DisabledColor = Color.DimGray;
            this.vxnCheckBox7.ForeColor = Color.White;
            this.vxnCheckBox7.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.vxnCheckBox7.Name = ResourceLoader.LookupString(30338);
            this.ToolTipInternetExplorerHistory.SetToolTip(this.vxnCheckBox7, resources.GetString(ResourceLoader.LookupString(30172)));
            this.vxnCheckBox7.CheckStatusChanged += new EventHandler(this.vxnCheckBox7_CheckStatusChanged);
            // 
            // vxnCheckBox6
            // 
            this.vxnCheckBox6.AutoValidate = AutoValidate.Disable;
            this.vxnCheckBox6.CausesValidation = false;
            resources.ApplyResources(this.vxnCheckBox6, ResourceLoader.LookupString(30617));
            this.vxnCheckBox6.DisabledColor = Color.DimGray;
            this.vxnCheckBox6.ForeColor = Color.White;
            this.vxnCheckBox6.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.vxnCheckBox6.Name = ResourceLoader.LookupString(30617);
            this.ToolTipInternetExplorerHistory.SetToolTip(this.vxnCheckBox6, resources.GetString(ResourceLoader.LookupString(30320)));
            this.vxnCheckBox6.CheckStatusChanged += new EventHandler(this.vxnCheckBox6_CheckStatusChanged);
            // 
            // vxnCheckBox1
            // 
            this.vxnCheckBox1.AutoValidate = AutoValidate.Disable;
            this.vxnCheckBox1.CausesValidation = false;
            resources.ApplyResources(this.vxnCheckBox1, ResourceLoader.LookupString(30291));
            this.vxnCheckBox1.DisabledColor = Color.DimGray;
            this.vxnCheckBox1.ForeColor = Color.White;
            this.vxnCheckBox1.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.vxnCheckBox1.Name = ResourceLoader.LookupString(30291);
            this.ToolTipInternetExplorerHistory.SetToolTip(this.vxnCheckBox1, resources.GetString(ResourceLoader.LookupString(30364)));
            this.vxnCheckBox1.CheckStatusChanged += new EventHandler(this.vxnCheckBox1_CheckStatusChanged);
            // 
            // generalLabel
            // 
            resources.ApplyResources(this.generalLabel, ResourceLoader.LookupString(30076));
            this.generalLabel.Name = ResourceLoader.LookupString(30076);
            this.generalLabel.StateCommon.ShortText.Color1 = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.generalLabel.StateCommon.ShortText.Font = new Font(ResourceLoader.LookupString(30188), EmbeddedData.GetFloat(1), FontStyle.Regular, (GraphicsUnit)EmbeddedData.GetInt(6), ((byte)(0)));
            this.generalLabel.Values.Text = resources.GetString(ResourceLoader.LookupString(29910));
            // 
            // ScriptMToolPanel
            // 
            this.ScriptMToolPanel.BackColor = Color.FromArgb(EmbeddedData.GetInt(25), EmbeddedData.GetInt(25), EmbeddedData.GetInt(26));
            this.ScriptMToolPanel.Controls.Add(this.versionL1b);
            this.ScriptMToolPanel.Controls.Add(this.vxnLabel1);
            this.ScriptMToolPanel.Controls.Add(this.vxnImageButton1);
            resources.ApplyResources(this.ScriptMToolPanel, ResourceLoader.LookupString(30028));
            this.ScriptMToolPanel.Name = ResourceLoader.LookupString(30028);
            // 
            // vxnImageButton1
            // 
            resources.ApplyResources(this.vxnImageButton1, ResourceLoader.LookupString(30039));
            this.vxnImageButton1.BackColor = Color.Transparent;
            this.vxnImageButton1.EnableAutoGrayScale = false;
            this.vxnImageButton1.MouseDownStateImage = Scriptm.Properties.Resources.Picture3();
            this.vxnImageButton1.MouseDownStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(30044));
            this.vxnImageButton1.MouseNormalStateImage = Scriptm.Properties.Resources.Picture1();
            this.vxnImageButton1.MouseNormalStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(30012));
            this.vxnImageButton1.MouseOverStateImage = Scriptm.Properties.Resources.Picture2();
            this.vxnImageButton1.MouseOverStateImage2ND = (Image)resources.GetObject(ResourceLoader.LookupString(30089));
            this.vxnImageButton1.Name = ResourceLoader.LookupString(30039);
            this.ToolTipInternetExplorerHistory.SetToolTip(this.vxnImageButton1, resources.GetString(ResourceLoader.LookupString(29801)));
            this.vxnImageButton1.Click += new EventHandler(this.vxnImageButton1_Click);
            // 
            // versionL1b
            // 
            resources.ApplyResources(this.versionL1b, ResourceLoader.LookupString(29766));
            this.versionL1b.ForeColor = Color.DarkGray;
            this.versionL1b.Name = ResourceLoader.LookupString(29766);
            // 
            // vxnLabel1
            // 
            resources.ApplyResources(this.vxnLabel1, ResourceLoader.LookupString(30219));
            this.vxnLabel1.ForeColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.vxnLabel1.Name = ResourceLoader.LookupString(30219);
            // 
            // vxnCheckBox2
            // 
            this.vxnCheckBox2.AutoValidate = AutoValidate.Disable;
            this.vxnCheckBox2.CausesValidation = false;
            resources.ApplyResources(this.vxnCheckBox2, ResourceLoader.LookupString(30438));
            this.vxnCheckBox2.DisabledColor = Color.DimGray;
            this.vxnCheckBox2.ForeColor = Color.White;
            this.vxnCheckBox2.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.vxnCheckBox2.Name = ResourceLoader.LookupString(30438);
            this.ToolTipInternetExplorerHistory.SetToolTip(this.vxnCheckBox2, resources.GetString(ResourceLoader.LookupString(30142)));
            this.vxnCheckBox2.CheckStatusChanged += new EventHandler(this.vxnCheckBox2_CheckStatusChanged);
            // 
            // SaveToolbarConfigChkBtn
            // 
            this.SaveToolbarConfigChkBtn.AutoValidate = AutoValidate.Disable;
            this.SaveToolbarConfigChkBtn.CausesValidation = false;
            resources.ApplyResources(this.SaveToolbarConfigChkBtn, ResourceLoader.LookupString(30251));
            this.SaveToolbarConfigChkBtn.DisabledColor = Color.DimGray;
            this.SaveToolbarConfigChkBtn.ForeColor = Color.White;
            this.SaveToolbarConfigChkBtn.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.SaveToolbarConfigChkBtn.Name = ResourceLoader.LookupString(30251);
            this.ToolTipInternetExplorerHistory.SetToolTip(this.SaveToolbarConfigChkBtn, resources.GetString(ResourceLoader.LookupString(30271)));
            this.SaveToolbarConfigChkBtn.CheckStatusChanged += new EventHandler(this.VXNCheckChange);
            // 
            // vxnCheckBox5
            // 
            this.vxnCheckBox5.AutoValidate = AutoValidate.Disable;
            this.vxnCheckBox5.CausesValidation = false;
            resources.ApplyResources(this.vxnCheckBox5, ResourceLoader.LookupString(30662));
            this.vxnCheckBox5.DisabledColor = Color.DimGray;
            this.vxnCheckBox5.ForeColor = Color.White;
            this.vxnCheckBox5.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.vxnCheckBox5.Name = ResourceLoader.LookupString(30662);
            this.ToolTipInternetExplorerHistory.SetToolTip(this.vxnCheckBox5, resources.GetString(ResourceLoader.LookupString(30664)));
            this.vxnCheckBox5.CheckStatusChanged += new EventHandler(this.vxnCheckBox5_CheckStatusChanged);
            // 
            // vxnCheckBox3
            // 
            this.vxnCheckBox3.AutoValidate = AutoValidate.Disable;
            this.vxnCheckBox3.CausesValidation = false;
            resources.ApplyResources(this.vxnCheckBox3, ResourceLoader.LookupString(30441));
            this.vxnCheckBox3.DisabledColor = Color.DimGray;
            this.vxnCheckBox3.ForeColor = Color.White;
            this.vxnCheckBox3.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.vxnCheckBox3.Name = ResourceLoader.LookupString(30441);
            this.ToolTipInternetExplorerHistory.SetToolTip(this.vxnCheckBox3, resources.GetString(ResourceLoader.LookupString(30406)));
            this.vxnCheckBox3.CheckStatusChanged += new EventHandler(this.vxnCheckBox3_CheckStatusChanged);
            // 
            // vxnCheckBox4
            // 
            this.vxnCheckBox4.AutoValidate = AutoValidate.Disable;
            this.vxnCheckBox4.CausesValidation = false;
            resources.ApplyResources(this.vxnCheckBox4, ResourceLoader.LookupString(30431));
            this.vxnCheckBox4.DisabledColor = Color.DimGray;
            this.vxnCheckBox4.ForeColor = Color.White;
            this.vxnCheckBox4.HighlightColor = Color.FromArgb(EmbeddedData.GetInt(23), EmbeddedData.GetInt(24), 0);
            this.vxnCheckBox4.Name = ResourceLoader.LookupString(30431);
            this.ToolTipInternetExplorerHistory.SetToolTip(this.vxnCheckBox4, resources.GetString(ResourceLoader.LookupString(30369)));
            this.vxnCheckBox4.CheckStatusChanged += new EventHandler(this.vxnCheckBox4_CheckStatusChanged);
            // 
            // optionPanel1
            // 
            this.optionPanel1.BackColor = Color.FromArgb(EmbeddedData.GetInt(36), EmbeddedData.GetInt(36), EmbeddedData.GetInt(37));
            this.optionPanel1.Controls.Add(this.vxnCheckBox3);
            this.optionPanel1.Controls.Add(this.ExecuteJSLabel);
            resources.ApplyResources(this.optionPanel1, ResourceLoader.LookupString(29781));
            this.optionPanel1.Name = ResourceLoader.LookupString(29781);
            // 
            // optionPanel2
            // 
            this.optionPanel2.BackColor = Color.FromArgb(EmbeddedData.GetInt(25), EmbeddedData.GetInt(25), EmbeddedData.GetInt(26));
            this.optionPanel2.Controls.Add(this.vxnCheckBox2);
            this.optionPanel2.Controls.Add(this.SaveToolbarConfigChkBtn);
            this.optionPanel2.Controls.Add(this.vxnCheckBox5);
            this.optionPanel2.Controls.Add(this.generalLabel);
            this.optionPanel2.Controls.Add(this.vxnCheckBox4);
            resources.ApplyResources(this.optionPanel2, ResourceLoader.LookupString(30626));
            this.optionPanel2.Name = ResourceLoader.LookupString(30626);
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
            this.Controls.Add(this.optionPanel2);
            this.Controls.Add(this.optionPanel1);
            this.Controls.Add(this.layoutPanel1);
            this.Controls.Add(this.eltavelBanner1);
            this.Controls.Add(this.ScriptMToolPanel);
            this.DoubleBuffered = true;
            this.Name = ResourceLoader.LookupString(29921);
            resources.ApplyResources(this, ResourceLoader.LookupString(29943));
            this.Load += new EventHandler(this.MenuPanel_Load);
            this.layoutPanel1.ResumeLayout(false);
            this.layoutPanel1.PerformLayout();
            this.ScriptMToolPanel.ResumeLayout(false);
            this.optionPanel1.ResumeLayout(false);
            this.optionPanel1.PerformLayout();
            this.optionPanel2.ResumeLayout(false);
            this.optionPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
