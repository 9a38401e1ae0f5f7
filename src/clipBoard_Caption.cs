/*
 * Shows an always-on-top window whose rich text box is read aloud through the shared HOPETTS
 * voice, with buttons to start, stop, pause and read from the caret, plus sliders for rate, volume
 * and opacity. Each reading runs HOPETTS.SpeakSound on a new thread, given the text and, through
 * HOPETTS.ctStart, that text's offset inside the box. On load, every control's original size,
 * position and font size is saved in its Tag, and each later resize scales from those saved
 * values. The window can also be dragged by the mouse.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DotNetSpeech;
using NORBEDEX.Properties;

namespace NORBEDEX
{
    public partial class clipBoard_Caption : Form
    {

        public clipBoard_Caption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resize is hooked only here, after X and Y hold the load-time size and setTag has filled
        /// every Tag, because setControls cannot scale until both exist.
        /// </summary>
        private void clipBoard_Caption_Load(object sender, EventArgs e)
        {
            this.Resize += new System.EventHandler(clipBoard_Caption_Resize);
            X = this.Width;//获取窗体的宽度
            Y = this.Height;//获取窗体的高度
            setTag(this);//调用方法
            // The sliders run from -10 to 10 and from 0 to 100, the SAPI rate and volume ranges,
            // so the shared voice's values can be shown as they are.
            SpeakSpeed.Value =HOPETTS.Voice.Rate;
            Volume.Value = HOPETTS.Voice.Volume;
            touMingDu();
            // Setting Checked fires MiniCBFlag_CheckedChanged, which writes the same value back to
            // the shared flag.
            if (HOPETTS.ShowClipBoard_CaptionFlag==true)
            {
                MiniCBFlag.Checked = true;
            }
            else
            {
                MiniCBFlag.Checked = false;
            }
        }

        private void speak_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box returns before any thread is created or the voice is touched.
                if (MiniRichTextBox.Text == "")//如果读取的文本框为空就返回
                {
                    return;
                }
   
                 // ctStart is the offset of the spoken text within the box; the whole text is
                 // passed here, so the offset is 0.
                 HOPETTS.ctStart = 0;//开始朗读则只从第一个词语朗读
                 HOPETTS.speakThread = new Thread(HOPETTS.SpeakSound);

                 HOPETTS.speakThread.Start(MiniRichTextBox.Text);

                // If the voice was left paused, new speech would stay silent, so it is resumed.
                if (HOPETTS.m_bPaused) HOPETTS.Voice.Resume();


                // Focus goes back to the box; the window title tells the user to click it when the
                // text does not follow.
                MiniRichTextBox.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "朗读错误: ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        private void Pause_Click(object sender, EventArgs e)
        {
            // The shared string toggles between "Pause" and "Resume"; any other value makes the
            // click do nothing.
            switch (HOPETTS.PauseResumeFlag)
            {
                case "Pause":
                    HOPETTS.Voice.Pause();
                    SetSpeakingState(HOPETTS.m_bSpeaking, true);
                    HOPETTS.PauseResumeFlag = "Resume";
                    MiniRichTextBox.Focus();
                    break;
                case "Resume":
                    HOPETTS.Voice.Resume();
                    SetSpeakingState(HOPETTS.m_bSpeaking, false);
                    HOPETTS.PauseResumeFlag = "Pause";
                    MiniRichTextBox.Focus();
                    break;
            }
        }


        /// <summary>
        /// Only bPaused picks the image and tooltip. While paused, the button shows the speak icon
        /// and "继续朗读".
        /// </summary>
        private void SetSpeakingState(bool bSpeaking, bool bPaused)
        {
            if (bPaused == true)
            {
                Pause.Image = global::NORBEDEX.Properties.Resources.朗读;
                toolTip1.SetToolTip(Pause, "继续朗读");
            }
            else
            {
                Pause.Image = global::NORBEDEX.Properties.Resources.暂停11;
                toolTip1.SetToolTip(Pause, "暂停");
            }

        }


        //关窗体后清空赋值
        private void clipBoard_Caption_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the shared reference to this window.
            this.Visible = false;
            HOPETTS.cbc = null;

        }


        private void stop_Click(object sender, EventArgs e)
        {
            try
            {

                // Speaking an empty string with SVSFPurgeBeforeSpeak throws away the speech in
                // progress and any speech still queued. A paused voice is then resumed so it is
                // not left paused.
                HOPETTS.Voice.Speak(string.Empty,SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
                if (HOPETTS.m_bPaused) HOPETTS.Voice.Resume();

                MiniRichTextBox.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "停止错误: ", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        //根据hScrollBar值设置透明度
        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            touMingDu();
            toolTip1.SetToolTip(hScrollBar1, hScrollBar1.Value.ToString());
        }

        private void touMingDu()
        {
            // A scroll value of 70 gives an opacity of 0.70.
            this.Opacity = hScrollBar1.Value / 100.0;
        }

        private void MiniCBFlag_CheckedChanged(object sender, EventArgs e)
        {
            HOPETTS.ShowClipBoard_CaptionFlag = MiniCBFlag.Checked;
        }

        private void timerWenZiGenSui_Tick(object sender, EventArgs e)
        {
            // The timer is enabled with a 13000 ms interval, so the box gets focus back every 13
            // seconds.
            MiniRichTextBox.Focus();
        }

        private void SpeakSpeed_Scroll(object sender, EventArgs e)
        {

            // During speech the new rate takes effect by stopping, setting the rate and restarting
            // from the caret. With the caret at 120, reading starts again at character 120.
            if (HOPETTS.IsSpeak == true)//如果正在朗读
            {
                stop_Click(stop, new EventArgs());
                HOPETTS.Voice.Rate = SpeakSpeed.Value;
                SkipSpeak_Click(SkipSpeak, new EventArgs());//从光标处朗读
                toolTip1.SetToolTip(SpeakSpeed, SpeakSpeed.Value.ToString());
            }
            else
            {
                HOPETTS.Voice.Rate = SpeakSpeed.Value;
                toolTip1.SetToolTip(SpeakSpeed, SpeakSpeed.Value.ToString());
            }
        }

        private void SkipSpeak_Click(object sender, EventArgs e)
        {

            if (MiniRichTextBox.Text == "")//如果读取的文本框为空就返回
            {
                return;
            }
          
            // The passed text starts at SelectionStart, and ctStart holds that same offset. With
            // the caret at the end, the thread gets an empty string.
            HOPETTS.ctStart = MiniRichTextBox.SelectionStart;//得到光标前第一个单词
            HOPETTS.speakThread = new Thread(HOPETTS.SpeakSound);
            HOPETTS.speakThread.Start(MiniRichTextBox.Text.Substring(MiniRichTextBox.SelectionStart));

            if (HOPETTS.m_bPaused) HOPETTS.Voice.Resume();

            //恢复按钮的形状
            SetSpeakingState(true, false);
            MiniRichTextBox.Focus();

        }

        private void Volume_Scroll(object sender, EventArgs e)
        {
            // Handles volume with the same stop, set and restart-from-caret order as the rate
            // slider.
            if (HOPETTS.IsSpeak == true)//如果正在朗读
            {
                stop_Click(stop, new EventArgs());
                HOPETTS.Voice.Volume = Volume.Value;
                SkipSpeak_Click(SkipSpeak, new EventArgs());//从光标处朗读
                toolTip1.SetToolTip(Volume, Volume.Value.ToString());
            }
            else
            {
                HOPETTS.Voice.Volume = Volume.Value;
                toolTip1.SetToolTip(Volume, Volume.Value.ToString());
            }
        }

        /// <summary>
        /// Each Tag becomes "width:height:left:top:fontsize"; label1, for example, gets
        /// "57:12:683:10:9". Nested containers are handled by recursion.
        /// </summary>
        private void setTag(Control cons)//遍历窗体中的所有控件，设置控件的Tag属性
        {
            foreach (Control con in cons.Controls)
            {
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                if (con.Controls.Count > 0)
                    setTag(con);
            }

        }

        private void setControls(float newx, float newy, Control cons)//遍历窗体中的所有控件，重新设置控件的值
        {

            foreach (Control con in cons.Controls)
            {
                //获取控件的Tag属性值，并分割后存储字符串数组
                string[] mytag = con.Tag.ToString().Split(new char[] { ':' });
                //根据窗体缩放的比例确定控件的值
                // Values are scaled from the stored originals, so repeated resizes do not add up
                // truncation errors. Example: width 170 at newx 1.5 gives 255.
                con.Width = (int)(Convert.ToSingle(mytag[0]) * newx);
                con.Height = (int)(Convert.ToSingle(mytag[1]) * newy);
                con.Left = (int)(Convert.ToSingle(mytag[2]) * newx);
                con.Top = (int)(Convert.ToSingle(mytag[3]) * newy);
                // The font scales only with the height ratio, so making the window only wider
                // leaves text size alone. With newy at 2, a 9-point font becomes 18.
                Single currentSize = Convert.ToSingle(mytag[4]) * newy;
                con.Font = new Font(con.Font.Name, currentSize, con.Font.Style, con.Font.Unit);

                if (con.Controls.Count > 0)
                {
                    setControls(newx, newy, con);
                }

            }

        }

        /// <summary>
        /// The window's width and height at load, used as the divisors in clipBoard_Caption_Resize.
        /// </summary>
        private float X;
        private float Y;
        /// <summary>
        /// Drag state: beginMove is set between MouseDown and MouseUp or MouseLeave, and the two
        /// positions hold the last pointer point in screen coordinates.
        /// </summary>
        private bool beginMove = false;
        private int currentXPosition;
        private int currentYPosition;

        private void clipBoard_Caption_MouseDown(object sender, MouseEventArgs e)
        {
            beginMove = true;
            // Control.MousePosition is in screen coordinates, so the saved point is the pointer's
            // position, not the window corner.
            currentXPosition = Control.MousePosition.X;//鼠标的x坐标为当前窗体左上角x坐标
            currentYPosition = Control.MousePosition.Y;//鼠标的y坐标为当前窗体左上角y坐标
        }

        private void clipBoard_Caption_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the window ends any drag, so the window does not keep following the pointer
            // without a MouseUp.
            currentXPosition = 0;
            currentYPosition = 0;
            beginMove = false;
        }

        private void clipBoard_Caption_MouseMove(object sender, MouseEventArgs e)
        {
            if (beginMove)
            {
                // Moves the window by the pointer's change since the last event: going from x 400
                // to 410 adds 10 to Left. The saved point is then updated so each move counts only
                // new movement.
                this.Left += Control.MousePosition.X - currentXPosition;//根据鼠标指针计算窗体左上角x坐标
                this.Top += Control.MousePosition.Y - currentYPosition; //根据鼠标指针计算窗体左上角y坐标
                currentXPosition = Control.MousePosition.X;
                currentYPosition = Control.MousePosition.Y;
            }
        }

        private void clipBoard_Caption_MouseUp(object sender, MouseEventArgs e)
        {
            if (beginMove)
            {
                beginMove = false;
            }
        }

        private void clipBoard_Caption_Resize(object sender, EventArgs e)
        {
            // Ratios are taken against the load-time size: a window twice its load width gives
            // newx = 2.
            float newx = (this.Width) / X;//窗体宽度缩放比例
            float newy = this.Height / Y;//窗体高度缩放比例
            setControls(newx, newy, this);
        }
    }
}
