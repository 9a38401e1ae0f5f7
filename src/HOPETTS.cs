/*
 * Reads text aloud through one shared SpVoice, tracks whether a reading is running or paused, and
 * feeds newly copied clipboard text to the open clipBoard_Caption window. SpeakSound runs on its
 * own thread, and each call cancels the reading before it. A counter under a lock lets only the
 * newest reading clear the speaking state. Clipboard polling, the voice's Word event and these
 * readings all reach the window through OnWindow, which queues work onto the window's thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DotNetSpeech;

namespace NORBEDEX
{
    // 共享的朗读声音和朗读状态
    public static class HOPETTS
    {
        public static SpVoice Voice = new SpVoice();
        public static clipBoard_Caption cbc;//打开的迷你窗口
        public static bool ShowClipBoard_CaptionFlag = true;//剪贴板监控时是否弹出
        public static int ctStart;//朗读文本在文本框中的起点
        public static Thread speakThread;
        public static string PauseResumeFlag = "Pause";//暂停时为 "Resume"
        public static bool IsSpeak;//正在朗读
        /// <summary>
        /// Goes up by one for every SpeakSound call, so an older reading can tell when a newer one
        /// has replaced it.
        /// </summary>
        private static int readings;//最新一次朗读的序号
        /// <summary>
        /// Guards readings and IsSpeak, so a finishing reading can't check the counter between a
        /// newer reading's increment and its setting of IsSpeak.
        /// </summary>
        private static readonly object state = new object();
        private static System.Windows.Forms.Timer clipboardTimer;
        private static string lastClipboard;//最后看到的剪贴板文字

        /// <summary>
        /// Subscribed once for the whole process, because Voice is never replaced.
        /// </summary>
        static HOPETTS()
        {
            Voice.Word += new _ISpeechVoiceEvents_WordEventHandler(Voice_Word);
        }

        public static bool m_bPaused//与 PauseResumeFlag 是同一个暂停状态
        {
            get
            {
                return PauseResumeFlag == "Resume";
            }
        }

        public static bool m_bSpeaking//与 IsSpeak 是同一个朗读状态
        {
            get
            {
                return IsSpeak;
            }
        }

        //朗读线程：清除之前的朗读，读完或被停止后返回
        public static void SpeakSound(object text)
        {
            int reading;
            lock (state)
            {
                reading = ++readings;
                IsSpeak = true;
                OnWindow(form =>
                {
                    form.Pause.Visible = true;
                    if (m_bPaused) form.Pause.PerformClick();//新的朗读已恢复声音，按钮回到“暂停”
                });
            }
            // Returns only when this text is fully read or purged. The purge flag also makes any
            // earlier reading's Speak return on its own thread.
            Voice.Speak((string)text, SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
            lock (state)
            {
                // Example: reading 1 is purged by reading 2, so readings is 2 when reading 1
                // returns. Reading 1 then leaves IsSpeak true and the Pause button visible for
                // reading 2.
                if (reading == readings)//没有被新的朗读替换
                {
                    IsSpeak = false;
                    OnWindow(form => form.Pause.Visible = false);
                }
            }
        }

        //剪贴板监控：在窗体线程上查看剪贴板，启动时已有的文字不读
        public static void WatchClipboard()
        {
            // Records what is already on the clipboard, so the first tick sees no change. The
            // Windows Forms timer ticks on the creating thread's message loop, so it only runs
            // once Application.Run is going.
            lastClipboard = Clipboard.GetText();
            clipboardTimer = new System.Windows.Forms.Timer();
            clipboardTimer.Interval = 500;
            clipboardTimer.Tick += new System.EventHandler(clipboardTimer_Tick);
            clipboardTimer.Start();
        }

        //复制了新的文字：放进文本框并朗读，需要时弹出窗口
        private static void clipboardTimer_Tick(object sender, EventArgs e)
        {
            string text = Clipboard.GetText();
            if (text == lastClipboard)
            {
                return;
            }
            lastClipboard = text;
            // lastClipboard is updated first, so copying "a", then blank text, then "a" again
            // reads "a" a second time.
            if (text == "" || cbc == null)
            {
                return;
            }
            cbc.MiniRichTextBox.Text = text;
            // The copied text is read through the window's own speak button, the same way as a
            // user click.
            cbc.speak.PerformClick();
            if (ShowClipBoard_CaptionFlag)
            {
                if (cbc.WindowState == FormWindowState.Minimized)
                {
                    cbc.WindowState = FormWindowState.Normal;
                }
                cbc.Activate();
            }
        }

        //文字跟随：选中正在朗读的词
        private static void Voice_Word(int StreamNumber, object StreamPosition, int CharacterPosition, int Length)
        {
            // CharacterPosition counts from the start of the spoken text, not from the start of
            // the box. Example: ctStart 4 with a word at 4 of length 5 selects box characters 8 to
            // 12.
            int start = ctStart + CharacterPosition;
            OnWindow(form =>
            {
                if (form.wenZiGenSuiCheckBox.Checked)
                {
                    form.MiniRichTextBox.Select(start, Length);
                }
            });
        }

        //窗体打开时在窗体线程上运行
        private static void OnWindow(Action<clipBoard_Caption> action)
        {
            // Copied once, so the null check and the call use the same window even if cbc is
            // changed on another thread.
            clipBoard_Caption form = cbc;
            try
            {
                if (form != null && form.IsHandleCreated)
                {
                    // BeginInvoke only queues the action, so code holding state, or running the
                    // Word event, never waits on the window's thread. It throws if the handle is
                    // already gone, which the catch covers.
                    form.BeginInvoke(action, form);
                }
            }
            catch (InvalidOperationException)
            {
                //窗体正在关闭
            }
        }
    }
}
