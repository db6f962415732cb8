namespace RalnoNix
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Settings = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Port = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv_Channel = new System.Windows.Forms.DataGridView();
            this.pg_SysFunc = new System.Windows.Forms.PropertyGrid();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_File,
            this.menu_Settings});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(900, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // menu_File
            // 
            this.menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Open,
            this.menu_Save});
            this.menu_File.Name = "menu_File";
            this.menu_File.Text = "文件";
            // 
            // menu_Open
            // 
            this.menu_Open.Name = "menu_Open";
            this.menu_Open.Text = "打开...";
            this.menu_Open.Click += new System.EventHandler(this.menu_Open_Click);
            // 
            // menu_Save
            // 
            this.menu_Save.Name = "menu_Save";
            this.menu_Save.Text = "保存...";
            this.menu_Save.Click += new System.EventHandler(this.menu_Save_Click);
            // 
            // menu_Settings
            // 
            this.menu_Settings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Port,
            this.menu_Language});
            this.menu_Settings.Name = "menu_Settings";
            this.menu_Settings.Text = "设置";
            // 
            // menu_Port
            // 
            this.menu_Port.Name = "menu_Port";
            this.menu_Port.Text = "通信端口...";
            this.menu_Port.Click += new System.EventHandler(this.menu_Port_Click);
            // 
            // menu_Language
            // 
            this.menu_Language.Name = "menu_Language";
            this.menu_Language.Text = "语言设置...";
            this.menu_Language.Click += new System.EventHandler(this.menu_Language_Click);
            // 
            // dgv_Channel
            // 
            this.dgv_Channel.AllowUserToAddRows = false;
            this.dgv_Channel.AllowUserToDeleteRows = false;
            this.dgv_Channel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Channel.Location = new System.Drawing.Point(0, 24);
            this.dgv_Channel.Name = "dgv_Channel";
            this.dgv_Channel.RowHeadersVisible = false;
            this.dgv_Channel.Size = new System.Drawing.Size(680, 536);
            this.dgv_Channel.TabIndex = 1;
            // 
            // pg_SysFunc
            // 
            this.pg_SysFunc.Dock = System.Windows.Forms.DockStyle.Right;
            this.pg_SysFunc.Location = new System.Drawing.Point(680, 24);
            this.pg_SysFunc.Name = "pg_SysFunc";
            this.pg_SysFunc.Size = new System.Drawing.Size(220, 536);
            this.pg_SysFunc.TabIndex = 2;
            this.pg_SysFunc.ToolbarVisible = false;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "XML|*.xml";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.Filter = "XML|*.xml";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgv_Channel);
            this.Controls.Add(this.pg_SysFunc);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "信道配置";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menu_File;
        private System.Windows.Forms.ToolStripMenuItem menu_Open;
        private System.Windows.Forms.ToolStripMenuItem menu_Save;
        private System.Windows.Forms.ToolStripMenuItem menu_Settings;
        private System.Windows.Forms.ToolStripMenuItem menu_Port;
        private System.Windows.Forms.ToolStripMenuItem menu_Language;
        private System.Windows.Forms.DataGridView dgv_Channel;
        private System.Windows.Forms.PropertyGrid pg_SysFunc;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
