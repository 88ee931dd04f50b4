/*
 * Checks lookups against this test assembly's embedded table, which maps tTestGreeting to
 * Greeting. A code the table lacks gives the default. SmartBrowserMui does not see this table for
 * plain lookups. SetControlsText on a form from this assembly translates nested text and leaves
 * other text.
 */
using System.Windows.Forms;
using Ac.Mui;
using DorreTro.SmartBrowser.Mui;
using Xunit;

namespace DorreTro.Tests
{
    public class LocalizationTests
    {
        /// <summary>
        /// Must equal the table's value for tTestGreeting.
        /// </summary>
        private const string Greeting = "Greeting from the tests";

        /// <summary>
        /// Declared here, so a lookup through the form's own assembly reaches the test table.
        /// </summary>
        private class TranslatedForm : Form
        {
        }

        [Fact]
        public void GetStringFindsACodeInTheAssemblysTableOrGivesTheDefault()
        {
            var assembly = typeof(LocalizationTests).Assembly;

            Assert.Equal(Greeting, Localization.GetString(assembly, "tTestGreeting", "default"));
            Assert.Equal("default", Localization.GetString(assembly, "tNoSuchCode", "default"));
        }

        [Fact]
        public void SmartBrowserMuiGivesTheDefaultForACodeItLacks()
        {
            Assert.Equal("default", SmartBrowserMui.GetString("tTestGreeting", "default"));
        }

        [Fact]
        public void SetControlsTextTranslatesNestedControlsAndLeavesOtherText()
        {
            // The label sits inside a panel, so its translation proves the walk goes two levels
            // deep.
            var label = new Label { Text = "tTestGreeting" };
            // Not a known code, so its text must stay as it is.
            var button = new Button { Text = "Plain text" };
            var panel = new Panel();
            panel.Controls.Add(label);
            using (var form = new TranslatedForm { Text = "tTestGreeting" })
            {
                form.Controls.Add(panel);
                form.Controls.Add(button);

                SmartBrowserMui.SetControlsText(form);

                Assert.Equal(new[] { Greeting, Greeting, "Plain text" }, new[] { form.Text, label.Text, button.Text });
            }
        }
    }
}
