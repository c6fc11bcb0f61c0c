using System;
using ComponentFactory.Krypton.Navigator;
using Scriptm;
using VXNFramework.Controls.FormBasis.Button;
using VXNFramework.Controls.FormBasis.Checkbox;
using Xunit;
using static Program.Tests.UiHost;

namespace Program.Tests
{
    public class OptionsTests
    {
        public OptionsTests()
        {
            FreshOptionsFolder();
            Config.Instance = new Config();
        }

        [Fact]
        public void NewConfigHasTheDefaults()
        {
            var config = new Config();

            Assert.Equal(new[] { true, true, true }, new[] { config.ObfuscateJavascript, config.RemoveComments, config.LatestPath });
            Assert.Equal(new[] { false, false, false, false, false, false },
                new[] { config.LoadMiniFile, config.StoreLoaction, config.DisableOptimizations, config.PreserveAllSemicolons, config.Overwrite, config.TransparencyEffect });
            Assert.Equal(new[] { -1, -1, 819, 430 }, new[] { config.WindowsPositionX, config.WindowsPositionY, config.WindowsSizeWidth, config.WindowsSizeHeight });
            Assert.Empty(config.LatestPathList);
        }

        [Theory]
        [InlineData("vxnCheckBox7", nameof(Config.ObfuscateJavascript))]
        [InlineData("vxnCheckBox6", nameof(Config.DisableOptimizations))]
        [InlineData("vxnCheckBox1", nameof(Config.PreserveAllSemicolons))]
        [InlineData("vxnCheckBox3", nameof(Config.RemoveComments))]
        [InlineData("vxnCheckBox4", nameof(Config.LatestPath))]
        [InlineData("vxnCheckBox2", nameof(Config.LoadMiniFile))]
        [InlineData("vxnCheckBox5", nameof(Config.TransparencyEffect))]
        [InlineData("SaveToolbarConfigChkBtn", nameof(Config.Overwrite))]
        public void EachCheckBoxWritesItsOption(string box, string option)
        {
            var panel = Run(() => new MenuPanel());
            var check = Get<VXNCheckBox>(panel, box);

            foreach (bool value in new[] { !check.Checked, check.Checked })
            {
                Run(() => check.Checked = value);
                Assert.Equal(value, (bool)typeof(Config).GetProperty(option).GetValue(Config.Instance));
            }
        }

        [Fact]
        public void CompressionOptionReRunsTheEditorAndTransparencyChangesTheOpacity()
        {
            var form = OpenWindow();
            var panel = Get<MenuPanel>(form, "menuPanel");
            Run(() => Get<KryptonNavigator>(form, "navigator").SelectedIndex = 1);
            Assert.DoesNotContain("total", EditorTests.RunEditor(form, "radioCompressJavaScript", EditorTests.Script));
            Raise(Get<VXNImageButton>(form, "imageButtonMenu"), "OnClick", EventArgs.Empty);
            WaitFor(() => Get<VXNCheckBox>(panel, "vxnCheckBox7").Checked);

            Run(() => Get<VXNCheckBox>(panel, "vxnCheckBox7").Checked = false);
            WaitFor(() => Get<ComponentFactory.Krypton.Toolkit.KryptonTextBox>(form, "resultTextBox").Text.Contains("total"));

            Run(() => Get<VXNCheckBox>(panel, "vxnCheckBox5").Checked = true);
            Assert.Equal(0.95, Run(() => form.Opacity), 2);
            Close(form);
        }
    }
}
