using System;
using System.Threading;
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
        public static bool m_bSpeaking;
        public static bool IsSpeak;
        private static int readings;//最新一次朗读的序号
        private static readonly object state = new object();

        static HOPETTS()
        {
            Voice.Word += new _ISpeechVoiceEvents_WordEventHandler(Voice_Word);
        }

        public static bool m_bPaused
        {
            get { return PauseResumeFlag == "Resume"; }
        }

        //朗读线程：清除之前的朗读，读完或被停止后返回
        public static void SpeakSound(object text)
        {
            int reading;
            lock (state)
            {
                reading = ++readings;
                m_bSpeaking = IsSpeak = true;
                OnWindow(form =>
                {
                    form.Pause.Visible = true;
                    if (m_bPaused) form.Pause.PerformClick();//新的朗读已恢复声音，按钮回到“暂停”
                });
            }
            Voice.Speak((string)text, SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
            lock (state)
            {
                if (reading == readings)//没有被新的朗读替换
                {
                    m_bSpeaking = IsSpeak = false;
                    OnWindow(form => form.Pause.Visible = false);
                }
            }
        }

        //文字跟随：选中正在朗读的词
        private static void Voice_Word(int StreamNumber, object StreamPosition, int CharacterPosition, int Length)
        {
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
            clipBoard_Caption form = cbc;
            try
            {
                if (form != null && form.IsHandleCreated)
                {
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
