/*
 * Main window that edits one DataSetApp in place. The grid shows its 25 channels, the property
 * grid shows its system settings, and FileTools loads into or saves from those same objects. Three
 * static fields are state shared with the dialogs and FileTools: FormLanguage sets lang, FormCom
 * receives and writes portName, and FlgSet is saved to and restored from the file. Texts and error
 * messages are set only in ChangeFormLanguage, so it must run at Load before any menu action can
 * show a message.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using RalnoNix.Data;

namespace RalnoNix
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// 当前语言："Chinese" 或 "English"，由 FormLanguage 设置
        /// </summary>
        public static string lang = "Chinese";
        /// <summary>
        /// 通信端口，由 FormCom 设置
        /// </summary>
        public static string portName;
        /// <summary>
        /// Para2 的 flgset，由 FileTools 读写
        /// </summary>
        public static bool FlgSet;

        /// <summary>
        /// Never reassigned, because the grid's BindingList and the property grid hold references
        /// to these exact objects; a new set would not appear in either control.
        /// </summary>
        private DataSetApp dat = new DataSetApp();
        private FileTools fileTools = new FileTools();

        // 提示信息，随语言切换
        private string msgReadFailed;
        /// <summary>
        /// Both messages are null until ChangeFormLanguage runs at Load.
        /// </summary>
        private string msgSaveFailed;

        public FormMain()
        {
            InitializeComponent();
            // BindingList 直接包装 dat.dataChannel，表格中的修改写入同一组对象
            dgv_Channel.DataSource = new BindingList<DataChnInfo>(dat.dataChannel);
            pg_SysFunc.SelectedObject = dat.dataSysFunc;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            ChangeFormLanguage(lang);
        }

        #region 文件
        private void menu_Open_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The file tests expect a failed read to leave dat untouched, so only a successful
            // read needs the controls refreshed.
            if (fileTools.read(openFileDialog.FileName, dat))
            {
                // read() 直接改写 dat 中的对象，重新显示
                dgv_Channel.Refresh();
                // The property grid caches displayed values, so it needs its own refresh as well
                // as the grid.
                pg_SysFunc.Refresh();
            }
            else
            {
                MessageBox.Show(this, msgReadFailed, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void menu_Save_Click(object sender, EventArgs e)
        {
            // 正在编辑的单元格先写回 dat
            dgv_Channel.EndEdit();
            if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            bool blFlg;
            // The using block closes the stream before any message box appears, whether save
            // succeeds or fails.
            using (Stream stream = saveFileDialog.OpenFile())
            {
                blFlg = fileTools.save(stream, dat);
            }
            if (!blFlg)
            {
                MessageBox.Show(this, msgSaveFailed, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 设置
        private void menu_Port_Click(object sender, EventArgs e)
        {
            // FormCom 在确定时自己写入 FormMain.portName
            using (FormCom formCom = new FormCom(portName))
            {
                // The dialog result is ignored, because FormCom stores the chosen port itself.
                formCom.ShowDialog(this);
            }
        }

        private void menu_Language_Click(object sender, EventArgs e)
        {
            using (FormLanguage formLanguage = new FormLanguage())
            {
                // FormLanguage changes lang only when the user confirms with OK. The dialog test
                // shows that Cancel keeps the old value, so reapplying is only needed on OK.
                if (formLanguage.ShowDialog(this) == DialogResult.OK)
                {
                    ChangeFormLanguage(lang);
                }
            }
        }
        #endregion

        #region 窗口国际化
        /// <summary>
        /// Any value other than "Chinese" selects English, so an unknown lang still sets every text
        /// and both messages.
        /// </summary>
        private void ChangeFormLanguage(string lang)
        {
            if (lang == "Chinese")
            {
                this.Text = "信道配置";
                menu_File.Text = "文件";
                menu_Open.Text = "打开...";
                menu_Save.Text = "保存...";
                menu_Settings.Text = "设置";
                menu_Port.Text = "通信端口...";
                menu_Language.Text = "语言设置...";
                msgReadFailed = "无法读取该文件。";
                msgSaveFailed = "无法保存该文件。";
            }
            else
            {
                this.Text = "Channel Configuration";
                menu_File.Text = "File";
                menu_Open.Text = "Open...";
                menu_Save.Text = "Save...";
                menu_Settings.Text = "Settings";
                menu_Port.Text = "Communication Port...";
                menu_Language.Text = "Language...";
                msgReadFailed = "The file could not be read.";
                msgSaveFailed = "The file could not be saved.";
            }
        }
        #endregion
    }
}
