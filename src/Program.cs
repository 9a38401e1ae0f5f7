/*
 * Makes the shared window and starts clipboard polling on this same STA thread, so the timer ticks
 * in the window's loop. When the window closes, it purges any reading still in progress.
 */
using System;
using System.Windows.Forms;
using DotNetSpeech;

namespace NORBEDEX
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            HOPETTS.cbc = new clipBoard_Caption();
            HOPETTS.WatchClipboard();
            Application.Run(HOPETTS.cbc);
            // 关窗体后停止朗读，程序结束
            HOPETTS.Voice.Speak(string.Empty, SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
        }
    }
}
