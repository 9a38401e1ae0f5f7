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
        public static string PauseResumeFlag = "Pause";
        public static bool m_bPaused;
        public static bool m_bSpeaking;
        public static bool IsSpeak;

        //朗读线程：读完或被停止后返回
        public static void SpeakSound(object text)
        {
            Voice.Speak((string)text, SpeechVoiceSpeakFlags.SVSFDefault);
        }
    }
}
