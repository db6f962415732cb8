/*
 * Runs FormLanguage and FormCom modally the way FormMain does. Each test finds controls by name
 * and clicks buttons from the Shown event, then checks the static FormMain fields that the dialog
 * writes and, for FormCom, its English captions.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace RalnoNix.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Shows the dialog modally, as FormMain does, and acts on it once it is shown.
        /// </summary>
        private static DialogResult ShowAndDo(Form form, Action<Form> act)
        {
            // Disposes the form after ShowDialog returns, since a modally shown form is not
            // disposed when it closes.
            using (form)
            {
                // Shown fires once the form is visible inside ShowDialog. The click made there is
                // expected to close the dialog, so ShowDialog returns instead of waiting for a
                // user.
                form.Shown += (s, e) => act(form);
                return form.ShowDialog();
            }
        }

        private static DialogResult ChooseLanguage(int index, string button)
        {
            return ShowAndDo(new FormLanguage(), f =>
            {
                ((ComboBox)f.Controls["cbB_Language"]).SelectedIndex = index;
                ((Button)f.Controls[button]).PerformClick();
            });
        }

        [Fact]
        public void LanguageOkSetsEnglishAndCancelKeepsIt()
        {
            FormMain.lang = "Chinese";
            // Both calls pick index 1. Cancel must leave "Chinese" in place, while OK must turn it
            // into "English".
            Assert.Equal(DialogResult.Cancel, ChooseLanguage(1, "btn_Cancel"));
            Assert.Equal("Chinese", FormMain.lang);

            Assert.Equal(DialogResult.OK, ChooseLanguage(1, "btn_OK"));
            Assert.Equal("English", FormMain.lang);
        }

        [Fact]
        public void PortDialogOpensInEnglishAndOkStoresSelectedPort()
        {
            FormMain.lang = "English";
            // Null models a first run with no port chosen yet.
            FormMain.portName = null;
            string[] texts = null;
            DialogResult result = ShowAndDo(new FormCom(FormMain.portName), f =>
            {
                texts = new[] { f.Text, f.Controls["label_Port"].Text, f.Controls["btn_OK"].Text, f.Controls["btn_Cancel"].Text };
                // The machine's own ports are replaced, so the test does not depend on them.
                ComboBox ports = (ComboBox)f.Controls["cbB_Port"];
                ports.Items.Clear();
                ports.Items.Add("/dev/ttyTEST");
                ports.SelectedIndex = 0;
                ((Button)f.Controls["btn_OK"]).PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new[] { "Communication Port", "Port", "OK", "Cancel" }, texts);
            Assert.Equal("/dev/ttyTEST", FormMain.portName);
        }
    }
}
