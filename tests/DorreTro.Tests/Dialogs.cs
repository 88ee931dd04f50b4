using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorreTro.Tests
{
    /// <summary>
    /// Closes the dialogs that an action opens, as a user answering them would.
    /// </summary>
    internal static class Dialogs
    {
        /// <summary>
        /// Runs the action and gives the text of each dialog it opened; a timer closes every open
        /// form while the dialog's own message loop runs. Mono's message box draws its text,
        /// which it keeps in the field msgbox_text.
        /// </summary>
        public static List<string> CloseWhile(Action action)
        {
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
                        texts.Add((string)text ?? form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }
}
