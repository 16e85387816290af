namespace EvnoMex
{
    partial class Form_HtmlPrint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_HtmlPrint));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox_In = new System.Windows.Forms.GroupBox();
            this.comboBox_PathIn = new System.Windows.Forms.ComboBox();
            this.label_PathIn = new System.Windows.Forms.Label();
            this.textBox_NameIn = new System.Windows.Forms.TextBox();
            this.button_FileIn = new System.Windows.Forms.Button();
            this.label_NameIn = new System.Windows.Forms.Label();
            this.openFileDialog_FileIn = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip_Res11ReadShell = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar_Res11ReadShell = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel_Res11ReadShell = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.groupBox_In.SuspendLayout();
            this.statusStrip_Res11ReadShell.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.licenseToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.menuStrip1.Size = new System.Drawing.Size(627, 24);
            this.menuStrip1.TabIndex = 50;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            this.licenseToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.licenseToolStripMenuItem.Text = "About";
            this.licenseToolStripMenuItem.Click += new System.EventHandler(this.licenseToolStripMenuItem_Click);
            // 
            // groupBox_In
            // 
            this.groupBox_In.Controls.Add(this.comboBox_PathIn);
            this.groupBox_In.Controls.Add(this.label_PathIn);
            this.groupBox_In.Controls.Add(this.textBox_NameIn);
            this.groupBox_In.Controls.Add(this.button_FileIn);
            this.groupBox_In.Controls.Add(this.label_NameIn);
            this.groupBox_In.Location = new System.Drawing.Point(12, 27);
            this.groupBox_In.Name = "groupBox_In";
            this.groupBox_In.Size = new System.Drawing.Size(603, 78);
            this.groupBox_In.TabIndex = 51;
            this.groupBox_In.TabStop = false;
            this.groupBox_In.Text = "HTML File";
            // 
            // comboBox_PathIn
            // 
            this.comboBox_PathIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PathIn.FormattingEnabled = true;
            this.comboBox_PathIn.Location = new System.Drawing.Point(68, 47);
            this.comboBox_PathIn.MaxDropDownItems = 1;
            this.comboBox_PathIn.Name = "comboBox_PathIn";
            this.comboBox_PathIn.Size = new System.Drawing.Size(523, 21);
            this.comboBox_PathIn.TabIndex = 7;
            this.comboBox_PathIn.SelectedIndexChanged += new System.EventHandler(this.comboBox_PathIn_SelectedIndexChanged);
            // 
            // label_PathIn
            // 
            this.label_PathIn.AutoSize = true;
            this.label_PathIn.Location = new System.Drawing.Point(8, 52);
            this.label_PathIn.Name = "label_PathIn";
            this.label_PathIn.Size = new System.Drawing.Size(32, 13);
            this.label_PathIn.TabIndex = 0;
            this.label_PathIn.Text = "Path:";
            // 
            // textBox_NameIn
            // 
            this.textBox_NameIn.Location = new System.Drawing.Point(68, 21);
            this.textBox_NameIn.Name = "textBox_NameIn";
            this.textBox_NameIn.ReadOnly = true;
            this.textBox_NameIn.Size = new System.Drawing.Size(479, 20);
            this.textBox_NameIn.TabIndex = 3;
            // 
            // button_FileIn
            // 
            this.button_FileIn.Location = new System.Drawing.Point(553, 20);
            this.button_FileIn.Name = "button_FileIn";
            this.button_FileIn.Size = new System.Drawing.Size(37, 22);
            this.button_FileIn.TabIndex = 5;
            this.button_FileIn.Text = "...";
            this.button_FileIn.UseVisualStyleBackColor = true;
            this.button_FileIn.Click += new System.EventHandler(this.button_FileIn_Click);
            // 
            // label_NameIn
            // 
            this.label_NameIn.AutoSize = true;
            this.label_NameIn.Location = new System.Drawing.Point(8, 25);
            this.label_NameIn.Name = "label_NameIn";
            this.label_NameIn.Size = new System.Drawing.Size(57, 13);
            this.label_NameIn.TabIndex = 0;
            this.label_NameIn.Text = "File Name:";
            // 
            // openFileDialog_FileIn
            // 
            this.openFileDialog_FileIn.DefaultExt = "*.html";
            this.openFileDialog_FileIn.FileName = "*.html";
            this.openFileDialog_FileIn.Filter = "html files|*.html|All files|*.*";
            this.openFileDialog_FileIn.Title = "HTML file to view";
            // 
            // statusStrip_Res11ReadShell
            // 
            this.statusStrip_Res11ReadShell.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar_Res11ReadShell,
            this.toolStripStatusLabel_Res11ReadShell});
            this.statusStrip_Res11ReadShell.Location = new System.Drawing.Point(0, 114);
            this.statusStrip_Res11ReadShell.Name = "statusStrip_Res11ReadShell";
            this.statusStrip_Res11ReadShell.Size = new System.Drawing.Size(627, 22);
            this.statusStrip_Res11ReadShell.TabIndex = 53;
            this.statusStrip_Res11ReadShell.Text = "statusStrip1";
            // 
            // toolStripProgressBar_Res11ReadShell
            // 
            this.toolStripProgressBar_Res11ReadShell.Name = "toolStripProgressBar_Res11ReadShell";
            this.toolStripProgressBar_Res11ReadShell.Size = new System.Drawing.Size(200, 16);
            // 
            // toolStripStatusLabel_Res11ReadShell
            // 
            this.toolStripStatusLabel_Res11ReadShell.Name = "toolStripStatusLabel_Res11ReadShell";
            this.toolStripStatusLabel_Res11ReadShell.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel_Res11ReadShell.Text = "...";
            // 
            // Form_HtmlPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 136);
            this.Controls.Add(this.statusStrip_Res11ReadShell);
            this.Controls.Add(this.groupBox_In);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(643, 175);
            this.MinimumSize = new System.Drawing.Size(643, 175);
            this.Name = "Form_HtmlPrint";
            this.Text = "View and Print HTML files generated by MIKE SHE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_HtmlPrint_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox_In.ResumeLayout(false);
            this.groupBox_In.PerformLayout();
            this.statusStrip_Res11ReadShell.ResumeLayout(false);
            this.statusStrip_Res11ReadShell.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox_In;
        private System.Windows.Forms.ComboBox comboBox_PathIn;
        private System.Windows.Forms.Label label_PathIn;
        private System.Windows.Forms.TextBox textBox_NameIn;
        private System.Windows.Forms.Button button_FileIn;
        private System.Windows.Forms.Label label_NameIn;
        private System.Windows.Forms.OpenFileDialog openFileDialog_FileIn;
        private System.Windows.Forms.StatusStrip statusStrip_Res11ReadShell;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar_Res11ReadShell;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Res11ReadShell;
    }
}
