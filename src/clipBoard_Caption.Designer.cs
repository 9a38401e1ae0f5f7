namespace NORBEDEX
{
    partial class clipBoard_Caption
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(clipBoard_Caption));
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.MiniCBFlag = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.clipBoard_PauseButton = new System.Windows.Forms.Button();
            this.clipBoard_JiaSeTiShi = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.clipBoard_SpeakSpeed = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.clipBoard_Volume = new System.Windows.Forms.TrackBar();
            this.clipBoard_SkipSpeak = new System.Windows.Forms.Button();
            this.clipBoard_Speak = new System.Windows.Forms.Button();
            this.clipBoard_Stop = new System.Windows.Forms.Button();
            this.CBFlag = new System.Windows.Forms.CheckBox();
            this.stop = new System.Windows.Forms.Button();
            this.speak = new System.Windows.Forms.Button();
            this.Pause = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.wenZiGenSuiCheckBox = new System.Windows.Forms.CheckBox();
            this.MiniRichTextBox = new System.Windows.Forms.RichTextBox();
            this.timerWenZiGenSui = new System.Windows.Forms.Timer(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.SpeakSpeed = new System.Windows.Forms.TrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.Volume = new System.Windows.Forms.TrackBar();
            this.SkipSpeak = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.clipBoard_SpeakSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clipBoard_Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeakSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Volume)).BeginInit();
            this.SuspendLayout();
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Location = new System.Drawing.Point(746, 6);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(170, 32);
            this.hScrollBar1.TabIndex = 1;
            this.hScrollBar1.Value = 70;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(683, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "透明度：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(665, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "（默认70%）";
            // 
            // MiniCBFlag
            // 
            this.MiniCBFlag.AutoSize = true;
            this.MiniCBFlag.Checked = true;
            this.MiniCBFlag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MiniCBFlag.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MiniCBFlag.Location = new System.Drawing.Point(766, 200);
            this.MiniCBFlag.Name = "MiniCBFlag";
            this.MiniCBFlag.Size = new System.Drawing.Size(154, 16);
            this.MiniCBFlag.TabIndex = 4;
            this.MiniCBFlag.Text = "剪贴板监控时是否弹出";
            this.MiniCBFlag.UseVisualStyleBackColor = true;
            this.MiniCBFlag.CheckedChanged += new System.EventHandler(this.MiniCBFlag_CheckedChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label3.Location = new System.Drawing.Point(7, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 45);
            this.label3.TabIndex = 9;
            this.label3.Text = "朗读角色在主窗体阅读区设置建议您使用VW Lily或VW Wang角色";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // clipBoard_PauseButton
            // 
            this.clipBoard_PauseButton.Image = global::NORBEDEX.Properties.Resources.暂停11;
            this.clipBoard_PauseButton.Location = new System.Drawing.Point(552, 452);
            this.clipBoard_PauseButton.Name = "clipBoard_PauseButton";
            this.clipBoard_PauseButton.Size = new System.Drawing.Size(71, 48);
            this.clipBoard_PauseButton.TabIndex = 18;
            this.clipBoard_PauseButton.UseVisualStyleBackColor = true;
            this.clipBoard_PauseButton.Visible = false;
            // 
            // clipBoard_JiaSeTiShi
            // 
            this.clipBoard_JiaSeTiShi.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.clipBoard_JiaSeTiShi.ForeColor = System.Drawing.Color.Red;
            this.clipBoard_JiaSeTiShi.Location = new System.Drawing.Point(4, 465);
            this.clipBoard_JiaSeTiShi.Name = "clipBoard_JiaSeTiShi";
            this.clipBoard_JiaSeTiShi.Size = new System.Drawing.Size(210, 33);
            this.clipBoard_JiaSeTiShi.TabIndex = 23;
            this.clipBoard_JiaSeTiShi.Text = "建议到阅读区设置使用VW Lily或VW Wang角色阅读以达到更好效果";
            this.clipBoard_JiaSeTiShi.Visible = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(419, 508);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(119, 12);
            this.linkLabel2.TabIndex = 22;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Tag = "";
            this.linkLabel2.Text = "www.reader-soft.example";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(347, 509);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 21;
            this.label9.Text = "示例软件：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(705, 508);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(179, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "联系我们：contact@reader-soft.example";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Image = global::NORBEDEX.Properties.Resources.朗读速度1;
            this.label7.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label7.Location = new System.Drawing.Point(703, 452);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 24);
            this.label7.TabIndex = 15;
            this.label7.Text = "朗读速度:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // clipBoard_SpeakSpeed
            // 
            this.clipBoard_SpeakSpeed.AutoSize = false;
            this.clipBoard_SpeakSpeed.Location = new System.Drawing.Point(773, 452);
            this.clipBoard_SpeakSpeed.Minimum = -10;
            this.clipBoard_SpeakSpeed.Name = "clipBoard_SpeakSpeed";
            this.clipBoard_SpeakSpeed.Size = new System.Drawing.Size(125, 21);
            this.clipBoard_SpeakSpeed.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Image = global::NORBEDEX.Properties.Resources.音量2;
            this.label8.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label8.Location = new System.Drawing.Point(722, 479);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 25);
            this.label8.TabIndex = 13;
            this.label8.Text = "音量:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clipBoard_Volume
            // 
            this.clipBoard_Volume.AutoSize = false;
            this.clipBoard_Volume.Location = new System.Drawing.Point(772, 483);
            this.clipBoard_Volume.Maximum = 100;
            this.clipBoard_Volume.Name = "clipBoard_Volume";
            this.clipBoard_Volume.Size = new System.Drawing.Size(126, 21);
            this.clipBoard_Volume.TabIndex = 12;
            // 
            // clipBoard_SkipSpeak
            // 
            this.clipBoard_SkipSpeak.Image = global::NORBEDEX.Properties.Resources.从光标处朗读;
            this.clipBoard_SkipSpeak.Location = new System.Drawing.Point(483, 452);
            this.clipBoard_SkipSpeak.Name = "clipBoard_SkipSpeak";
            this.clipBoard_SkipSpeak.Size = new System.Drawing.Size(69, 48);
            this.clipBoard_SkipSpeak.TabIndex = 11;
            this.clipBoard_SkipSpeak.UseVisualStyleBackColor = true;
            // 
            // clipBoard_Speak
            // 
            this.clipBoard_Speak.Image = global::NORBEDEX.Properties.Resources.朗读;
            this.clipBoard_Speak.Location = new System.Drawing.Point(412, 452);
            this.clipBoard_Speak.Name = "clipBoard_Speak";
            this.clipBoard_Speak.Size = new System.Drawing.Size(71, 48);
            this.clipBoard_Speak.TabIndex = 3;
            this.clipBoard_Speak.UseVisualStyleBackColor = true;
            // 
            // clipBoard_Stop
            // 
            this.clipBoard_Stop.Image = global::NORBEDEX.Properties.Resources.停止1;
            this.clipBoard_Stop.Location = new System.Drawing.Point(337, 452);
            this.clipBoard_Stop.Name = "clipBoard_Stop";
            this.clipBoard_Stop.Size = new System.Drawing.Size(75, 48);
            this.clipBoard_Stop.TabIndex = 2;
            this.clipBoard_Stop.UseVisualStyleBackColor = true;
            // 
            // CBFlag
            // 
            this.CBFlag.AutoSize = true;
            this.CBFlag.Checked = true;
            this.CBFlag.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBFlag.Location = new System.Drawing.Point(219, 493);
            this.CBFlag.Name = "CBFlag";
            this.CBFlag.Size = new System.Drawing.Size(84, 16);
            this.CBFlag.TabIndex = 1;
            this.CBFlag.Text = "剪贴板监控";
            this.CBFlag.UseVisualStyleBackColor = true;
            // 
            // stop
            // 
            this.stop.Image = global::NORBEDEX.Properties.Resources.停止1;
            this.stop.Location = new System.Drawing.Point(238, 1);
            this.stop.Name = "stop";
            this.stop.Size = new System.Drawing.Size(75, 48);
            this.stop.TabIndex = 10;
            this.toolTip1.SetToolTip(this.stop, "停止");
            this.stop.UseVisualStyleBackColor = true;
            this.stop.Click += new System.EventHandler(this.stop_Click);
            // 
            // speak
            // 
            this.speak.Image = global::NORBEDEX.Properties.Resources.朗读;
            this.speak.Location = new System.Drawing.Point(313, 1);
            this.speak.Name = "speak";
            this.speak.Size = new System.Drawing.Size(71, 48);
            this.speak.TabIndex = 11;
            this.toolTip1.SetToolTip(this.speak, "朗读");
            this.speak.UseVisualStyleBackColor = true;
            this.speak.Click += new System.EventHandler(this.speak_Click);
            // 
            // Pause
            // 
            this.Pause.Image = global::NORBEDEX.Properties.Resources.暂停11;
            this.Pause.Location = new System.Drawing.Point(167, 18);
            this.Pause.Name = "Pause";
            this.Pause.Size = new System.Drawing.Size(71, 48);
            this.Pause.TabIndex = 19;
            this.toolTip1.SetToolTip(this.Pause, "暂停");
            this.Pause.UseVisualStyleBackColor = true;
            this.Pause.Visible = false;
            this.Pause.Click += new System.EventHandler(this.Pause_Click);
            // 
            // wenZiGenSuiCheckBox
            // 
            this.wenZiGenSuiCheckBox.AutoSize = true;
            this.wenZiGenSuiCheckBox.Checked = true;
            this.wenZiGenSuiCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.wenZiGenSuiCheckBox.Location = new System.Drawing.Point(136, 4);
            this.wenZiGenSuiCheckBox.Name = "wenZiGenSuiCheckBox";
            this.wenZiGenSuiCheckBox.Size = new System.Drawing.Size(72, 16);
            this.wenZiGenSuiCheckBox.TabIndex = 20;
            this.wenZiGenSuiCheckBox.Text = "文字跟随";
            this.wenZiGenSuiCheckBox.UseVisualStyleBackColor = true;
            // 
            // MiniRichTextBox
            // 
            this.MiniRichTextBox.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MiniRichTextBox.Location = new System.Drawing.Point(2, 53);
            this.MiniRichTextBox.Name = "MiniRichTextBox";
            this.MiniRichTextBox.Size = new System.Drawing.Size(918, 141);
            this.MiniRichTextBox.TabIndex = 21;
            this.MiniRichTextBox.Text = "";
            // 
            // timerWenZiGenSui
            // 
            this.timerWenZiGenSui.Enabled = true;
            this.timerWenZiGenSui.Interval = 13000;
            this.timerWenZiGenSui.Tick += new System.EventHandler(this.timerWenZiGenSui_Tick);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Image = global::NORBEDEX.Properties.Resources.朗读速度1;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label4.Location = new System.Drawing.Point(466, -2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 24);
            this.label4.TabIndex = 25;
            this.label4.Text = "朗读速度:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.label4, "朗读速度");
            // 
            // SpeakSpeed
            // 
            this.SpeakSpeed.AutoSize = false;
            this.SpeakSpeed.Location = new System.Drawing.Point(536, -2);
            this.SpeakSpeed.Minimum = -10;
            this.SpeakSpeed.Name = "SpeakSpeed";
            this.SpeakSpeed.Size = new System.Drawing.Size(125, 21);
            this.SpeakSpeed.TabIndex = 24;
            this.SpeakSpeed.Scroll += new System.EventHandler(this.SpeakSpeed_Scroll);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Image = global::NORBEDEX.Properties.Resources.音量2;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label5.Location = new System.Drawing.Point(485, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 25);
            this.label5.TabIndex = 23;
            this.label5.Text = "音量:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label5, "音量");
            // 
            // Volume
            // 
            this.Volume.AutoSize = false;
            this.Volume.Location = new System.Drawing.Point(535, 29);
            this.Volume.Maximum = 100;
            this.Volume.Name = "Volume";
            this.Volume.Size = new System.Drawing.Size(126, 21);
            this.Volume.TabIndex = 22;
            this.Volume.Scroll += new System.EventHandler(this.Volume_Scroll);
            // 
            // SkipSpeak
            // 
            this.SkipSpeak.Image = global::NORBEDEX.Properties.Resources.从光标处朗读;
            this.SkipSpeak.Location = new System.Drawing.Point(384, 1);
            this.SkipSpeak.Name = "SkipSpeak";
            this.SkipSpeak.Size = new System.Drawing.Size(69, 48);
            this.SkipSpeak.TabIndex = 26;
            this.toolTip1.SetToolTip(this.SkipSpeak, "从光标处朗读");
            this.SkipSpeak.UseVisualStyleBackColor = true;
            this.SkipSpeak.Click += new System.EventHandler(this.SkipSpeak_Click);
            // 
            // clipBoard_Caption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::NORBEDEX.Properties.Resources.软件背景1;
            this.ClientSize = new System.Drawing.Size(923, 217);
            this.Controls.Add(this.SkipSpeak);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SpeakSpeed);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Volume);
            this.Controls.Add(this.MiniRichTextBox);
            this.Controls.Add(this.wenZiGenSuiCheckBox);
            this.Controls.Add(this.Pause);
            this.Controls.Add(this.speak);
            this.Controls.Add(this.stop);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MiniCBFlag);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.hScrollBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "clipBoard_Caption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "剪贴板监控阅读迷你窗口(提示：没有文字跟随就点一下文本框)";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.clipBoard_Caption_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.clipBoard_Caption_MouseUp);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.clipBoard_Caption_FormClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clipBoard_Caption_MouseDown);
            this.MouseLeave += new System.EventHandler(this.clipBoard_Caption_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.clipBoard_Caption_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.clipBoard_SpeakSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clipBoard_Volume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeakSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Volume)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox MiniCBFlag;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button clipBoard_PauseButton;
        private System.Windows.Forms.Label clipBoard_JiaSeTiShi;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TrackBar clipBoard_SpeakSpeed;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TrackBar clipBoard_Volume;
        private System.Windows.Forms.Button clipBoard_SkipSpeak;
        private System.Windows.Forms.Button clipBoard_Speak;
        private System.Windows.Forms.Button clipBoard_Stop;
        private System.Windows.Forms.CheckBox CBFlag;
        private System.Windows.Forms.Button stop;
        public System.Windows.Forms.Button speak;
        public System.Windows.Forms.Button Pause;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.CheckBox wenZiGenSuiCheckBox;
        public System.Windows.Forms.RichTextBox MiniRichTextBox;
        private System.Windows.Forms.Timer timerWenZiGenSui;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar SpeakSpeed;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TrackBar Volume;
        private System.Windows.Forms.Button SkipSpeak;
    }
}
