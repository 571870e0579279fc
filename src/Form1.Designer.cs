namespace 自动压缩备份
{
    partial class Form1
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSavePath = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnStartSave = new System.Windows.Forms.Button();
            this.btnSelect1 = new System.Windows.Forms.Button();
            this.txtselectPath1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtselectPath2 = new System.Windows.Forms.TextBox();
            this.btnSelect2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtselectPath3 = new System.Windows.Forms.TextBox();
            this.btnSelect3 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtselectPath4 = new System.Windows.Forms.TextBox();
            this.btnSelect4 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtselectPath5 = new System.Windows.Forms.TextBox();
            this.btnSelect5 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtselectPath6 = new System.Windows.Forms.TextBox();
            this.btnSelect6 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtselectPath7 = new System.Windows.Forms.TextBox();
            this.btnSelect7 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtselectPath8 = new System.Windows.Forms.TextBox();
            this.btnSelect8 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txtselectPath9 = new System.Windows.Forms.TextBox();
            this.btnSelect9 = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnClear1 = new System.Windows.Forms.Button();
            this.btnClear2 = new System.Windows.Forms.Button();
            this.btnClear3 = new System.Windows.Forms.Button();
            this.btnClear4 = new System.Windows.Forms.Button();
            this.btnClear5 = new System.Windows.Forms.Button();
            this.btnClear6 = new System.Windows.Forms.Button();
            this.btnClear7 = new System.Windows.Forms.Button();
            this.btnClear8 = new System.Windows.Forms.Button();
            this.btnClear9 = new System.Windows.Forms.Button();
            this.chkStartRun = new System.Windows.Forms.CheckBox();
            this.chkOnTimeBackUp = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.BackUpdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timerBackUp = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "备份目录1：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 267);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "存放目录：";
            // 
            // txtSavePath
            // 
            this.txtSavePath.Enabled = false;
            this.txtSavePath.Location = new System.Drawing.Point(96, 262);
            this.txtSavePath.Name = "txtSavePath";
            this.txtSavePath.Size = new System.Drawing.Size(298, 21);
            this.txtSavePath.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(400, 260);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(17, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "+";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnStartSave
            // 
            this.btnStartSave.Location = new System.Drawing.Point(446, 12);
            this.btnStartSave.Name = "btnStartSave";
            this.btnStartSave.Size = new System.Drawing.Size(75, 23);
            this.btnStartSave.TabIndex = 5;
            this.btnStartSave.Text = "开始备份";
            this.btnStartSave.UseVisualStyleBackColor = true;
            this.btnStartSave.Click += new System.EventHandler(this.btnStartSave_Click);
            // 
            // btnSelect1
            // 
            this.btnSelect1.Location = new System.Drawing.Point(400, 12);
            this.btnSelect1.Name = "btnSelect1";
            this.btnSelect1.Size = new System.Drawing.Size(17, 23);
            this.btnSelect1.TabIndex = 7;
            this.btnSelect1.Text = "+";
            this.btnSelect1.UseVisualStyleBackColor = true;
            this.btnSelect1.Click += new System.EventHandler(this.btnSelect1_Click);
            // 
            // txtselectPath1
            // 
            this.txtselectPath1.Enabled = false;
            this.txtselectPath1.Location = new System.Drawing.Point(96, 12);
            this.txtselectPath1.Name = "txtselectPath1";
            this.txtselectPath1.Size = new System.Drawing.Size(298, 21);
            this.txtselectPath1.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "备份目录2：";
            // 
            // txtselectPath2
            // 
            this.txtselectPath2.Enabled = false;
            this.txtselectPath2.Location = new System.Drawing.Point(96, 39);
            this.txtselectPath2.Name = "txtselectPath2";
            this.txtselectPath2.Size = new System.Drawing.Size(298, 21);
            this.txtselectPath2.TabIndex = 6;
            // 
            // btnSelect2
            // 
            this.btnSelect2.Location = new System.Drawing.Point(400, 39);
            this.btnSelect2.Name = "btnSelect2";
            this.btnSelect2.Size = new System.Drawing.Size(17, 23);
            this.btnSelect2.TabIndex = 7;
            this.btnSelect2.Text = "+";
            this.btnSelect2.UseVisualStyleBackColor = true;
            this.btnSelect2.Click += new System.EventHandler(this.btnSelect2_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "备份目录3：";
            // 
            // txtselectPath3
            // 
            this.txtselectPath3.Enabled = false;
            this.txtselectPath3.Location = new System.Drawing.Point(96, 66);
            this.txtselectPath3.Name = "txtselectPath3";
            this.txtselectPath3.Size = new System.Drawing.Size(298, 21);
            this.txtselectPath3.TabIndex = 6;
            // 
            // btnSelect3
            // 
            this.btnSelect3.Location = new System.Drawing.Point(400, 66);
            this.btnSelect3.Name = "btnSelect3";
            this.btnSelect3.Size = new System.Drawing.Size(17, 23);
            this.btnSelect3.TabIndex = 7;
            this.btnSelect3.Text = "+";
            this.btnSelect3.UseVisualStyleBackColor = true;
            this.btnSelect3.Click += new System.EventHandler(this.btnSelect3_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "备份目录4：";
            // 
            // txtselectPath4
            // 
            this.txtselectPath4.Enabled = false;
            this.txtselectPath4.Location = new System.Drawing.Point(96, 93);
            this.txtselectPath4.Name = "txtselectPath4";
            this.txtselectPath4.Size = new System.Drawing.Size(298, 21);
            this.txtselectPath4.TabIndex = 6;
            // 
            // btnSelect4
            // 
            this.btnSelect4.Location = new System.Drawing.Point(400, 93);
            this.btnSelect4.Name = "btnSelect4";
            this.btnSelect4.Size = new System.Drawing.Size(17, 23);
            this.btnSelect4.TabIndex = 7;
            this.btnSelect4.Text = "+";
            this.btnSelect4.UseVisualStyleBackColor = true;
            this.btnSelect4.Click += new System.EventHandler(this.btnSelect4_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "备份目录5：";
            // 
            // txtselectPath5
            // 
            this.txtselectPath5.Enabled = false;
            this.txtselectPath5.Location = new System.Drawing.Point(96, 120);
            this.txtselectPath5.Name = "txtselectPath5";
            this.txtselectPath5.Size = new System.Drawing.Size(298, 21);
            this.txtselectPath5.TabIndex = 6;
            // 
            // btnSelect5
            // 
            this.btnSelect5.Location = new System.Drawing.Point(400, 120);
            this.btnSelect5.Name = "btnSelect5";
            this.btnSelect5.Size = new System.Drawing.Size(17, 23);
            this.btnSelect5.TabIndex = 7;
            this.btnSelect5.Text = "+";
            this.btnSelect5.UseVisualStyleBackColor = true;
            this.btnSelect5.Click += new System.EventHandler(this.btnSelect5_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 153);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "备份目录6：";
            // 
            // txtselectPath6
            // 
            this.txtselectPath6.Enabled = false;
            this.txtselectPath6.Location = new System.Drawing.Point(96, 147);
            this.txtselectPath6.Name = "txtselectPath6";
            this.txtselectPath6.Size = new System.Drawing.Size(298, 21);
            this.txtselectPath6.TabIndex = 6;
            // 
            // btnSelect6
            // 
            this.btnSelect6.Location = new System.Drawing.Point(400, 147);
            this.btnSelect6.Name = "btnSelect6";
            this.btnSelect6.Size = new System.Drawing.Size(17, 23);
            this.btnSelect6.TabIndex = 7;
            this.btnSelect6.Text = "+";
            this.btnSelect6.UseVisualStyleBackColor = true;
            this.btnSelect6.Click += new System.EventHandler(this.btnSelect6_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 180);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "备份目录7：";
            // 
            // txtselectPath7
            // 
            this.txtselectPath7.Enabled = false;
            this.txtselectPath7.Location = new System.Drawing.Point(96, 174);
            this.txtselectPath7.Name = "txtselectPath7";
            this.txtselectPath7.Size = new System.Drawing.Size(298, 21);
            this.txtselectPath7.TabIndex = 6;
            // 
            // btnSelect7
            // 
            this.btnSelect7.Location = new System.Drawing.Point(400, 174);
            this.btnSelect7.Name = "btnSelect7";
            this.btnSelect7.Size = new System.Drawing.Size(17, 23);
            this.btnSelect7.TabIndex = 7;
            this.btnSelect7.Text = "+";
            this.btnSelect7.UseVisualStyleBackColor = true;
            this.btnSelect7.Click += new System.EventHandler(this.btnSelect7_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 207);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "备份目录8：";
            // 
            // txtselectPath8
            // 
            this.txtselectPath8.Enabled = false;
            this.txtselectPath8.Location = new System.Drawing.Point(96, 201);
            this.txtselectPath8.Name = "txtselectPath8";
            this.txtselectPath8.Size = new System.Drawing.Size(298, 21);
            this.txtselectPath8.TabIndex = 6;
            // 
            // btnSelect8
            // 
            this.btnSelect8.Location = new System.Drawing.Point(400, 201);
            this.btnSelect8.Name = "btnSelect8";
            this.btnSelect8.Size = new System.Drawing.Size(17, 23);
            this.btnSelect8.TabIndex = 7;
            this.btnSelect8.Text = "+";
            this.btnSelect8.UseVisualStyleBackColor = true;
            this.btnSelect8.Click += new System.EventHandler(this.btnSelect8_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 234);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "备份目录9：";
            // 
            // txtselectPath9
            // 
            this.txtselectPath9.Enabled = false;
            this.txtselectPath9.Location = new System.Drawing.Point(96, 228);
            this.txtselectPath9.Name = "txtselectPath9";
            this.txtselectPath9.Size = new System.Drawing.Size(298, 21);
            this.txtselectPath9.TabIndex = 6;
            // 
            // btnSelect9
            // 
            this.btnSelect9.Location = new System.Drawing.Point(400, 228);
            this.btnSelect9.Name = "btnSelect9";
            this.btnSelect9.Size = new System.Drawing.Size(17, 23);
            this.btnSelect9.TabIndex = 7;
            this.btnSelect9.Text = "+";
            this.btnSelect9.UseVisualStyleBackColor = true;
            this.btnSelect9.Click += new System.EventHandler(this.btnSelect9_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(423, 260);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(17, 23);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "x";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClear1
            // 
            this.btnClear1.Location = new System.Drawing.Point(423, 12);
            this.btnClear1.Name = "btnClear1";
            this.btnClear1.Size = new System.Drawing.Size(17, 23);
            this.btnClear1.TabIndex = 7;
            this.btnClear1.Text = "x";
            this.btnClear1.UseVisualStyleBackColor = true;
            this.btnClear1.Click += new System.EventHandler(this.btnClear1_Click);
            // 
            // btnClear2
            // 
            this.btnClear2.Location = new System.Drawing.Point(423, 39);
            this.btnClear2.Name = "btnClear2";
            this.btnClear2.Size = new System.Drawing.Size(17, 23);
            this.btnClear2.TabIndex = 7;
            this.btnClear2.Text = "x";
            this.btnClear2.UseVisualStyleBackColor = true;
            this.btnClear2.Click += new System.EventHandler(this.btnClear2_Click);
            // 
            // btnClear3
            // 
            this.btnClear3.Location = new System.Drawing.Point(423, 66);
            this.btnClear3.Name = "btnClear3";
            this.btnClear3.Size = new System.Drawing.Size(17, 23);
            this.btnClear3.TabIndex = 7;
            this.btnClear3.Text = "x";
            this.btnClear3.UseVisualStyleBackColor = true;
            this.btnClear3.Click += new System.EventHandler(this.btnClear3_Click);
            // 
            // btnClear4
            // 
            this.btnClear4.Location = new System.Drawing.Point(423, 93);
            this.btnClear4.Name = "btnClear4";
            this.btnClear4.Size = new System.Drawing.Size(17, 23);
            this.btnClear4.TabIndex = 7;
            this.btnClear4.Text = "x";
            this.btnClear4.UseVisualStyleBackColor = true;
            this.btnClear4.Click += new System.EventHandler(this.btnClear4_Click);
            // 
            // btnClear5
            // 
            this.btnClear5.Location = new System.Drawing.Point(423, 120);
            this.btnClear5.Name = "btnClear5";
            this.btnClear5.Size = new System.Drawing.Size(17, 23);
            this.btnClear5.TabIndex = 7;
            this.btnClear5.Text = "x";
            this.btnClear5.UseVisualStyleBackColor = true;
            this.btnClear5.Click += new System.EventHandler(this.btnClear5_Click);
            // 
            // btnClear6
            // 
            this.btnClear6.Location = new System.Drawing.Point(423, 147);
            this.btnClear6.Name = "btnClear6";
            this.btnClear6.Size = new System.Drawing.Size(17, 23);
            this.btnClear6.TabIndex = 7;
            this.btnClear6.Text = "x";
            this.btnClear6.UseVisualStyleBackColor = true;
            this.btnClear6.Click += new System.EventHandler(this.btnClear6_Click);
            // 
            // btnClear7
            // 
            this.btnClear7.Location = new System.Drawing.Point(423, 174);
            this.btnClear7.Name = "btnClear7";
            this.btnClear7.Size = new System.Drawing.Size(17, 23);
            this.btnClear7.TabIndex = 7;
            this.btnClear7.Text = "x";
            this.btnClear7.UseVisualStyleBackColor = true;
            this.btnClear7.Click += new System.EventHandler(this.btnClear7_Click);
            // 
            // btnClear8
            // 
            this.btnClear8.Location = new System.Drawing.Point(423, 201);
            this.btnClear8.Name = "btnClear8";
            this.btnClear8.Size = new System.Drawing.Size(17, 23);
            this.btnClear8.TabIndex = 7;
            this.btnClear8.Text = "x";
            this.btnClear8.UseVisualStyleBackColor = true;
            this.btnClear8.Click += new System.EventHandler(this.btnClear8_Click);
            // 
            // btnClear9
            // 
            this.btnClear9.Location = new System.Drawing.Point(423, 228);
            this.btnClear9.Name = "btnClear9";
            this.btnClear9.Size = new System.Drawing.Size(17, 23);
            this.btnClear9.TabIndex = 7;
            this.btnClear9.Text = "x";
            this.btnClear9.UseVisualStyleBackColor = true;
            this.btnClear9.Click += new System.EventHandler(this.btnClear9_Click);
            // 
            // chkStartRun
            // 
            this.chkStartRun.AutoSize = true;
            this.chkStartRun.Location = new System.Drawing.Point(449, 264);
            this.chkStartRun.Name = "chkStartRun";
            this.chkStartRun.Size = new System.Drawing.Size(72, 16);
            this.chkStartRun.TabIndex = 8;
            this.chkStartRun.Text = "开机启动";
            this.chkStartRun.UseVisualStyleBackColor = true;
            this.chkStartRun.CheckedChanged += new System.EventHandler(this.chkStartRun_CheckedChanged);
            // 
            // chkOnTimeBackUp
            // 
            this.chkOnTimeBackUp.AutoSize = true;
            this.chkOnTimeBackUp.Location = new System.Drawing.Point(449, 235);
            this.chkOnTimeBackUp.Name = "chkOnTimeBackUp";
            this.chkOnTimeBackUp.Size = new System.Drawing.Size(72, 16);
            this.chkOnTimeBackUp.TabIndex = 9;
            this.chkOnTimeBackUp.Text = "定时备份";
            this.chkOnTimeBackUp.UseVisualStyleBackColor = true;
            this.chkOnTimeBackUp.CheckedChanged += new System.EventHandler(this.chkOnTimeBackUp_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(447, 180);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "备份时间：";
            // 
            // BackUpdateTimePicker
            // 
            this.BackUpdateTimePicker.CustomFormat = "HH:mm";
            this.BackUpdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.BackUpdateTimePicker.Location = new System.Drawing.Point(446, 198);
            this.BackUpdateTimePicker.Name = "BackUpdateTimePicker";
            this.BackUpdateTimePicker.ShowUpDown = true;
            this.BackUpdateTimePicker.Size = new System.Drawing.Size(86, 21);
            this.BackUpdateTimePicker.TabIndex = 11;
            this.BackUpdateTimePicker.Value = new System.DateTime(2017, 7, 20, 16, 0, 0, 0);
            // 
            // timerBackUp
            // 
            this.timerBackUp.Interval = 60000;
            this.timerBackUp.Tick += new System.EventHandler(this.timerBackUp_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "压缩备份";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem5,
            this.toolStripMenuItem4,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 114);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem3.Text = "打开存放目录";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem5.Text = "显示";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem4.Text = "隐藏";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem1.Text = "退出";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem2.Text = "关于";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 296);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.BackUpdateTimePicker);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.chkOnTimeBackUp);
            this.Controls.Add(this.chkStartRun);
            this.Controls.Add(this.btnClear9);
            this.Controls.Add(this.btnSelect9);
            this.Controls.Add(this.btnClear8);
            this.Controls.Add(this.btnSelect8);
            this.Controls.Add(this.btnClear7);
            this.Controls.Add(this.btnSelect7);
            this.Controls.Add(this.btnClear6);
            this.Controls.Add(this.btnSelect6);
            this.Controls.Add(this.btnClear5);
            this.Controls.Add(this.btnSelect5);
            this.Controls.Add(this.btnClear4);
            this.Controls.Add(this.btnSelect4);
            this.Controls.Add(this.btnClear3);
            this.Controls.Add(this.btnSelect3);
            this.Controls.Add(this.btnClear2);
            this.Controls.Add(this.btnSelect2);
            this.Controls.Add(this.btnClear1);
            this.Controls.Add(this.btnSelect1);
            this.Controls.Add(this.txtselectPath9);
            this.Controls.Add(this.txtselectPath8);
            this.Controls.Add(this.txtselectPath7);
            this.Controls.Add(this.txtselectPath6);
            this.Controls.Add(this.txtselectPath5);
            this.Controls.Add(this.txtselectPath4);
            this.Controls.Add(this.txtselectPath3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtselectPath2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtselectPath1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnStartSave);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSavePath);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "自动备份";
            this.Deactivate += new System.EventHandler(this.Form1_Deactivate);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSavePath;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnStartSave;
        private System.Windows.Forms.Button btnSelect1;
        private System.Windows.Forms.TextBox txtselectPath1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtselectPath2;
        private System.Windows.Forms.Button btnSelect2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtselectPath3;
        private System.Windows.Forms.Button btnSelect3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtselectPath4;
        private System.Windows.Forms.Button btnSelect4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtselectPath5;
        private System.Windows.Forms.Button btnSelect5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtselectPath6;
        private System.Windows.Forms.Button btnSelect6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtselectPath7;
        private System.Windows.Forms.Button btnSelect7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtselectPath8;
        private System.Windows.Forms.Button btnSelect8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtselectPath9;
        private System.Windows.Forms.Button btnSelect9;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClear1;
        private System.Windows.Forms.Button btnClear2;
        private System.Windows.Forms.Button btnClear3;
        private System.Windows.Forms.Button btnClear4;
        private System.Windows.Forms.Button btnClear5;
        private System.Windows.Forms.Button btnClear6;
        private System.Windows.Forms.Button btnClear7;
        private System.Windows.Forms.Button btnClear8;
        private System.Windows.Forms.Button btnClear9;
        private System.Windows.Forms.CheckBox chkStartRun;
        private System.Windows.Forms.CheckBox chkOnTimeBackUp;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker BackUpdateTimePicker;
        private System.Windows.Forms.Timer timerBackUp;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
    }
}
