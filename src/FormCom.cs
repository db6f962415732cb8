/*
 * Dialog that lets the user pick one of the serial ports the system reports, preselecting the port
 * passed to the constructor if it is still listed. On OK the choice is stored both in portName and
 * in the static FormMain.portName before the dialog closes; Cancel leaves both unchanged. Its
 * labels follow FormMain.lang.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace RalnoNix
{
    public partial class FormCom : Form
    {
        public string portName = null;

        public FormCom(string port)
        {
            InitializeComponent();
            portName = port;
        }
        #region 返回

        private void FormCom_Load(object sender, EventArgs e)
        {
            ChangeFormLanguage(FormMain.lang);
            string[] ports = SerialPort.GetPortNames();                 //获取有效
            if (ports.Length > 0)
            {
                cbB_Port.Items.AddRange(ports);                         // 添加item
                // Preference order is the given port if listed, else the first port; with no port
                // given, the last listed port is chosen instead; with no ports at all the list
                // stays empty and nothing is selected.
                if (portName != null && portName != "")                 // 存在已指定端口
                {
                    int index = cbB_Port.Items.IndexOf(portName);
                    if (index != -1)
                    {
                        cbB_Port.SelectedIndex = index;
                    }
                    else                                                // 设置为第一项
                    {
                        cbB_Port.SelectedIndex = 0;
                    }
                }
                else                                                    // 不存在已指定端口
                {
                    cbB_Port.SelectedIndex = ports.Length - 1;
                }
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Text is empty when no port was listed, and that empty name is still stored.
            portName = cbB_Port.Text;
            FormMain.portName = portName;
            // Setting DialogResult closes a form shown with ShowDialog and becomes its return
            // value.
            DialogResult = DialogResult.OK;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion


        #region 窗口国际化
        /// <summary>
        /// Any value other than Chinese and Chinese TW falls back to English.
        /// </summary>
        private void ChangeFormLanguage(string lang)
        {
            if (lang == "Chinese")
            {
                this.Text = "通信端口";
                label_Port.Text = "端口";
                btn_OK.Text = "确定";
                btn_Cancel.Text = "取消";
            }
            else if (lang == "Chinese TW")
            {
                this.Text = "通信端口";
                label_Port.Text = "端口";
                btn_OK.Text = "確定";
                btn_Cancel.Text = "取消";
            }
            else
            {
                this.Text = "Communication Port";
                label_Port.Text = "Port";
                btn_OK.Text = "OK";
                btn_Cancel.Text = "Cancel";
            }
        }
      #endregion        
    }
}
