// Stand-in for DotNetSpeech (the .NET wrapper of Windows SAPI 5), which can't be had here.
// It is a plain stand-in for the speech engine and sound device: it "reads" each word in time,
// raises Word for it and writes the word, rate and volume to standard output.
using System;
using System.Text.RegularExpressions;
using System.Threading;

namespace DotNetSpeech
{
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFPurgeBeforeSpeak = 2
    }

    public delegate void _ISpeechVoiceEvents_WordEventHandler(int StreamNumber, object StreamPosition, int CharacterPosition, int Length);

    public class SpVoice
    {
        // 一个词：连续的字母或数字，每个汉字单独一个词
        private static readonly Regex words = new Regex(@"[\u3400-\u9fff]|[\p{L}\p{N}-[\u3400-\u9fff]]+");
        private readonly object gate = new object();
        private int queued;   // 下一个 Speak 的流号
        private int current;  // 正在读的流号，之前的都已读完或清除
        private int dropped;  // 小于它的流号都已清除
        private bool paused;

        public int Rate { get; set; }
        public int Volume { get; set; } = 100;

        public event _ISpeechVoiceEvents_WordEventHandler Word;

        // 读完或被清除后才返回；所用语速和音量是排队时的值
        public int Speak(string Text, SpeechVoiceSpeakFlags Flags)
        {
            int stream, rate, volume;
            lock (gate)
            {
                stream = queued++;
                if ((Flags & SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak) != 0)
                {
                    dropped = current = stream;
                    Monitor.PulseAll(gate);
                }
                rate = Rate;
                volume = Volume;
                while (current != stream && stream >= dropped)
                {
                    Monitor.Wait(gate);
                }
            }
            double wordMs = 300 * Math.Pow(3, -rate / 10.0);
            double position = 0;
            foreach (Match word in words.Matches(Text))
            {
                if (!Hold(stream, 0))
                {
                    break;
                }
                // StreamPosition here is elapsed milliseconds as a double, whereas SAPI reports a
                // position in the audio stream.
                Word?.Invoke(stream, position, word.Index, word.Length);
                // Each word is written to standard output instead of being played as sound. Tests
                // parse these lines.
                Console.WriteLine("{0}\trate {1}\tvolume {2}", word.Value, rate, volume);
                if (!Hold(stream, wordMs))
                {
                    break;
                }
                position += wordMs;
            }
            lock (gate)
            {
                if (current == stream)
                {
                    current++;
                    Monitor.PulseAll(gate);
                }
            }
            return stream;
        }

        // 读 ms 毫秒，暂停时不计时；被清除时返回 false
        private bool Hold(int stream, double ms)
        {
            lock (gate)
            {
                TimeSpan left = TimeSpan.FromMilliseconds(ms);
                while (stream >= dropped)
                {
                    if (paused)
                    {
                        Monitor.Wait(gate);
                    }
                    else if (left <= TimeSpan.Zero)
                    {
                        return true;
                    }
                    else
                    {
                        DateTime start = DateTime.UtcNow;
                        Monitor.Wait(gate, left);
                        left -= DateTime.UtcNow - start;
                    }
                }
                return false;
            }
        }

        public void Pause()
        {
            lock (gate)
            {
                paused = true;
            }
        }

        public void Resume()
        {
            lock (gate)
            {
                paused = false;
                Monitor.PulseAll(gate);
            }
        }
    }
}
