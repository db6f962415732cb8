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

        private DataSetApp dat = new DataSetApp();
        private FileTools fileTools = new FileTools();

        public FormMain()
        {
            InitializeComponent();
        }
    }
}
