/*
 * Dialog that switches the program language between Chinese and English: it reads FormMain.lang
 * when built, preselects the matching entry, and on OK writes Chinese or English back to
 * FormMain.lang.
 */
using System;
using System.Windows.Forms;

namespace RalnoNix
{
    public partial class FormLanguage : Form
    {
        public FormLanguage()
        {
            InitializeComponent();
            // This runs after the field initializer below, so FormMain.lang replaces the Chinese
            // default.
            lang = FormMain.lang;
        }
        private string lang = "Chinese";

        #region 
        private void FormLanguage_Load(object sender, EventArgs e)
        {
            ChangeFormLanguage(lang);
            // Only the exact value Chinese selects entry 0; every other value, Chinese TW
            // included, selects the English entry.
            if (lang == "Chinese")
            {
                cbB_Language.SelectedIndex = 0;
            }
            else
            {
                cbB_Language.SelectedIndex = 1;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            int index = cbB_Language.SelectedIndex;

            if (index == 0)
            {
                FormMain.lang = "Chinese";
            }
            else
            {
                FormMain.lang = "English";
            }
            DialogResult = DialogResult.OK;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion 

        #region
        private void ChangeFormLanguage(string lang)
        {
            if (lang == "Chinese")
            {
                this.Text = "语言设置";
                label_Language.Text = "语言";
                btn_OK.Text = "确定";
                btn_Cancel.Text = "取消";
                // The items are cleared and refilled on each call, so index 0 is always Chinese
                // and index 1 English in either display language, which btn_OK_Click relies on.
                cbB_Language.Items.Clear();
                cbB_Language.Items.Add("中文简体");
                cbB_Language.Items.Add("英文");
            }
            else
            {
                this.Text = "Language";
                label_Language.Text = "lang";
                btn_OK.Text = "OK";
                btn_Cancel.Text = "Cancel";
                cbB_Language.Items.Clear();
                cbB_Language.Items.Add("Simplified Chinese");
                cbB_Language.Items.Add("English");
            }
        }
      #endregion  
    }
}
