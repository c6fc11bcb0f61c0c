/*
 * Checks the defaults of a new Config, and checks that each check box on MenuPanel writes its own
 * property of the shared Config.Instance. The constructor resets the options folder and replaces
 * Config.Instance, so no test sees options written by another test. The last test uses a live
 * window: unchecking an option there re-runs the editor, and the transparency box changes the
 * form's opacity.
 */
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
            // The -1 position with this size is the one that ApplyWindowBounds centres on the
            // screen in WindowTests.
            Assert.Equal(new[] { -1, -1, 819, 430 }, new[] { config.WindowsPositionX, config.WindowsPositionY, config.WindowsSizeWidth, config.WindowsSizeHeight });
            Assert.Empty(config.LatestPathList);
        }

        [Theory]
        [InlineData("obfuscateCheckBox", nameof(Config.ObfuscateJavascript))]
        [InlineData("disableOptimizationsCheckBox", nameof(Config.DisableOptimizations))]
        [InlineData("preserveSemicolonsCheckBox", nameof(Config.PreserveAllSemicolons))]
        [InlineData("removeCommentsCheckBox", nameof(Config.RemoveComments))]
        [InlineData("latestPathCheckBox", nameof(Config.LatestPath))]
        [InlineData("loadMiniFileCheckBox", nameof(Config.LoadMiniFile))]
        [InlineData("transparencyCheckBox", nameof(Config.TransparencyEffect))]
        [InlineData("overwriteCheckBox", nameof(Config.Overwrite))]
        public void EachCheckBoxWritesItsOption(string box, string option)
        {
            var panel = Run(() => new MenuPanel());
            var check = Get<VXNCheckBox>(panel, box);

            // The box is set to the opposite value and then back, so the property must follow both
            // changes; a box that always writes the same value fails.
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
            WaitFor(() => Get<VXNCheckBox>(panel, "obfuscateCheckBox").Checked);

            Run(() => Get<VXNCheckBox>(panel, "obfuscateCheckBox").Checked = false);
            WaitFor(() => Get<ComponentFactory.Krypton.Toolkit.KryptonTextBox>(form, "resultTextBox").Text.Contains("total"));

            Run(() => Get<VXNCheckBox>(panel, "transparencyCheckBox").Checked = true);
            // Checked to two decimal places.
            Assert.Equal(0.95, Run(() => form.Opacity), 2);
            Close(form);
        }
    }
}
