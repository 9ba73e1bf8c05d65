namespace ColorSpy
{
    partial class FormColorSpy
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormColorSpy));
            this.groupBoxCamera = new System.Windows.Forms.GroupBox();
            this.pictureBoxMonitors = new System.Windows.Forms.PictureBox();
            this.groupBoxConfig = new System.Windows.Forms.GroupBox();
            this.notifyIconColorSpy = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripColorSpy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemShowMainForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.timerCapture = new System.Windows.Forms.Timer(this.components);
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.labelZoom = new System.Windows.Forms.Label();
            this.trackBarZoom = new System.Windows.Forms.TrackBar();
            this.textBoxColor = new System.Windows.Forms.TextBox();
            this.labelColor = new System.Windows.Forms.Label();
            this.groupBoxCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMonitors)).BeginInit();
            this.groupBoxConfig.SuspendLayout();
            this.contextMenuStripColorSpy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxCamera
            // 
            this.groupBoxCamera.Controls.Add(this.pictureBoxMonitors);
            this.groupBoxCamera.Location = new System.Drawing.Point(3, 1);
            this.groupBoxCamera.Name = "groupBoxCamera";
            this.groupBoxCamera.Size = new System.Drawing.Size(252, 206);
            this.groupBoxCamera.TabIndex = 0;
            this.groupBoxCamera.TabStop = false;
            this.groupBoxCamera.Text = "放大区域";
            // 
            // pictureBoxMonitors
            // 
            this.pictureBoxMonitors.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxMonitors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxMonitors.Location = new System.Drawing.Point(3, 17);
            this.pictureBoxMonitors.Name = "pictureBoxMonitors";
            this.pictureBoxMonitors.Size = new System.Drawing.Size(246, 186);
            this.pictureBoxMonitors.TabIndex = 0;
            this.pictureBoxMonitors.TabStop = false;
            // 
            // groupBoxConfig
            // 
            this.groupBoxConfig.Controls.Add(this.labelColor);
            this.groupBoxConfig.Controls.Add(this.textBoxColor);
            this.groupBoxConfig.Controls.Add(this.trackBarZoom);
            this.groupBoxConfig.Controls.Add(this.labelZoom);
            this.groupBoxConfig.Controls.Add(this.buttonStop);
            this.groupBoxConfig.Controls.Add(this.buttonStart);
            this.groupBoxConfig.Location = new System.Drawing.Point(261, 1);
            this.groupBoxConfig.Name = "groupBoxConfig";
            this.groupBoxConfig.Size = new System.Drawing.Size(151, 206);
            this.groupBoxConfig.TabIndex = 1;
            this.groupBoxConfig.TabStop = false;
            this.groupBoxConfig.Text = "系统设置";
            // 
            // notifyIconColorSpy
            // 
            this.notifyIconColorSpy.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIconColorSpy.BalloonTipText = "屏幕取色(Ctrl+Alt+C)";
            this.notifyIconColorSpy.BalloonTipTitle = "屏幕取色";
            this.notifyIconColorSpy.ContextMenuStrip = this.contextMenuStripColorSpy;
            this.notifyIconColorSpy.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconColorSpy.Icon")));
            this.notifyIconColorSpy.Text = "屏幕取色";
            this.notifyIconColorSpy.Visible = true;
            this.notifyIconColorSpy.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconColorSpy_MouseDoubleClick);
            // 
            // contextMenuStripColorSpy
            // 
            this.contextMenuStripColorSpy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemShowMainForm,
            this.toolStripMenuItemExit});
            this.contextMenuStripColorSpy.Name = "contextMenuStripColorSpy";
            this.contextMenuStripColorSpy.Size = new System.Drawing.Size(131, 48);
            // 
            // toolStripMenuItemShowMainForm
            // 
            this.toolStripMenuItemShowMainForm.Name = "toolStripMenuItemShowMainForm";
            this.toolStripMenuItemShowMainForm.Size = new System.Drawing.Size(130, 22);
            this.toolStripMenuItemShowMainForm.Text = "显示主窗体";
            this.toolStripMenuItemShowMainForm.Click += new System.EventHandler(this.toolStripMenuItemShowMainForm_Click);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(130, 22);
            this.toolStripMenuItemExit.Text = "退出";
            this.toolStripMenuItemExit.ToolTipText = "退出ColorSpy";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // timerCapture
            // 
            this.timerCapture.Enabled = true;
            this.timerCapture.Interval = 60;
            this.timerCapture.Tick += new System.EventHandler(this.timerCapture_Tick);
            // 
            // buttonStart
            // 
            this.buttonStart.Enabled = false;
            this.buttonStart.Location = new System.Drawing.Point(10, 21);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(131, 23);
            this.buttonStart.TabIndex = 0;
            this.buttonStart.Text = "开始取色";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(10, 52);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(131, 23);
            this.buttonStop.TabIndex = 0;
            this.buttonStop.Text = "结束取色";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // labelZoom
            // 
            this.labelZoom.AutoSize = true;
            this.labelZoom.Location = new System.Drawing.Point(10, 83);
            this.labelZoom.Name = "labelZoom";
            this.labelZoom.Size = new System.Drawing.Size(65, 12);
            this.labelZoom.TabIndex = 1;
            this.labelZoom.Text = "放大倍数：";
            // 
            // trackBarZoom
            // 
            this.trackBarZoom.LargeChange = 1;
            this.trackBarZoom.Location = new System.Drawing.Point(10, 103);
            this.trackBarZoom.Maximum = 5;
            this.trackBarZoom.Minimum = 1;
            this.trackBarZoom.Name = "trackBarZoom";
            this.trackBarZoom.Size = new System.Drawing.Size(134, 45);
            this.trackBarZoom.TabIndex = 2;
            this.trackBarZoom.Value = 2;
            this.trackBarZoom.Scroll += new System.EventHandler(this.trackBarZoom_Scroll);
            // 
            // textBoxColor
            // 
            this.textBoxColor.Enabled = false;
            this.textBoxColor.Location = new System.Drawing.Point(10, 176);
            this.textBoxColor.Name = "textBoxColor";
            this.textBoxColor.Size = new System.Drawing.Size(137, 21);
            this.textBoxColor.TabIndex = 3;
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelColor.ForeColor = System.Drawing.Color.Red;
            this.labelColor.Location = new System.Drawing.Point(10, 156);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(125, 12);
            this.labelColor.TabIndex = 4;
            this.labelColor.Text = "颜色(点击Ctrl拷贝)";
            // 
            // FormColorSpy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 210);
            this.Controls.Add(this.groupBoxConfig);
            this.Controls.Add(this.groupBoxCamera);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormColorSpy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "屏幕取色";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormColorSpy_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormColorSpy_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormColorSpy_FormClosing);
            this.groupBoxCamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMonitors)).EndInit();
            this.groupBoxConfig.ResumeLayout(false);
            this.groupBoxConfig.PerformLayout();
            this.contextMenuStripColorSpy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxCamera;
        private System.Windows.Forms.GroupBox groupBoxConfig;
        private System.Windows.Forms.NotifyIcon notifyIconColorSpy;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripColorSpy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemShowMainForm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.PictureBox pictureBoxMonitors;
        private System.Windows.Forms.Timer timerCapture;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Label labelZoom;
        private System.Windows.Forms.TrackBar trackBarZoom;
        private System.Windows.Forms.TextBox textBoxColor;
        private System.Windows.Forms.Label labelColor;
    }
}
