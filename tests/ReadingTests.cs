/*
 * Checks the pause, speed, volume, replacement and word-following behaviour of readings through
 * the window's controls and the voice's output lines.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NORBEDEX.Tests
{
    public class ReadingTests
    {
        [Fact]
        public void PauseHoldsTheVoiceAndReadAllGoesOnWithNewText()
        {
            using (Window w = new Window())
            {
                Button pause = w.Control<Button>("Pause");
                ToolTip tip = w.Field<ToolTip>("toolTip1");
                w.Type("one two three four five six seven eight");
                w.Click("speak");
                // Waits until a word is out and SpeakSound has shown the Pause button, so the
                // click pauses a live reading.
                Window.Until(() => w.Read().Count > 0 && w.On(() => pause.Visible));
                w.Click("Pause");
                Assert.Equal("继续朗读", w.On(() => tip.GetToolTip(pause)));
                int read = w.Read().Count;
                // 700 ms covers several word times at rate 0 (300 ms each), so an unchanged count
                // shows the voice is held.
                Thread.Sleep(700);
                Assert.Equal(read, w.Read().Count);
                w.Click("Pause");
                Window.Until(() => w.Read().Count > read);

                // Pauses again and then starts a new reading: the new reading must resume the
                // voice within 1000 ms and put the tooltip back to "暂停".
                w.Click("Pause");
                w.Type("alpha beta");
                w.Click("speak");
                Window.Until(() => w.Words().Contains("alpha"), 1000);
                Assert.Equal("暂停", w.On(() => tip.GetToolTip(pause)));
                w.Click("Pause");
                read = w.Read().Count;
                Thread.Sleep(700);
                Assert.Equal(read, w.Read().Count);
                w.Click("stop");
                // Stopping while paused must still end the thread and hide Pause, and no word
                // after "alpha" may be read.
                Window.Until(() => !HOPETTS.speakThread.IsAlive && !w.On(() => pause.Visible));
                Assert.Equal("alpha", w.Words().Last());
            }
        }

        [Fact]
        public void SpeedRestartsTheReadingAtTheCursorAtTheNewRate()
        {
            using (Window w = new Window())
            {
                TrackBar speed = w.Control<TrackBar>("SpeakSpeed");
                w.Type("one two three four five six seven eight");
                w.Click("speak");
                Thread first = HOPETTS.speakThread;
                // After "one" and "two" are out, the scroll restarts from the word last reached,
                // so "two" is heard again at rate 10. The rate-10 word time is 300·3^(−1) = 100
                // ms.
                Window.Until(() => w.Read().Count == 2);
                w.On(() => speed.Value = 10);
                w.Raise(speed, "OnScroll", new System.EventArgs());
                // The first reading must be purged by the restart rather than finish its text.
                Assert.True(first.Join(1000));
                Assert.True(HOPETTS.IsSpeak);
                Assert.True(w.On(() => w.Control<Button>("Pause").Visible));
                Assert.Equal(10, HOPETTS.Voice.Rate);
                Assert.Equal("10", w.On(() => w.Field<ToolTip>("toolTip1").GetToolTip(speed)));
                Window.Until(() => !HOPETTS.speakThread.IsAlive);
                Assert.False(HOPETTS.IsSpeak);
                var lines = w.Read();
                Assert.Equal(new[] { "two", "three", "four", "five", "six", "seven", "eight" }, lines.Skip(2).Select(l => l[0]));
                Assert.All(lines.Skip(2), l => Assert.Equal("rate 10", l[1]));
            }
        }

        /// <summary>
        /// The first reading returns after the second has started, and it must leave IsSpeak and
        /// the Pause button to the newer reading.
        /// </summary>
        [Fact]
        public void AReplacedReadingLeavesTheNewerOnesState()
        {
            using (Window w = new Window())
            {
                w.Type("one two three four five");
                w.Click("speak");
                Thread first = HOPETTS.speakThread;
                Window.Until(() => w.Read().Count == 1);
                w.Click("speak");
                Assert.True(first.Join(1000));
                // Gives any queued hide of the Pause button time to run before checking it.
                Thread.Sleep(100);
                Assert.True(HOPETTS.IsSpeak && HOPETTS.m_bSpeaking);
                Assert.True(w.On(() => w.Control<Button>("Pause").Visible));
            }
        }

        [Fact]
        public void VolumeRestartsTheReadingAtTheNewVolume()
        {
            using (Window w = new Window())
            {
                TrackBar volume = w.Control<TrackBar>("Volume");
                w.Type("one two three four five");
                w.Click("speak");
                Window.Until(() => w.Read().Count == 1);
                w.On(() => volume.Value = 50);
                w.Raise(volume, "OnScroll", new System.EventArgs());
                Assert.Equal("50", w.On(() => w.Field<ToolTip>("toolTip1").GetToolTip(volume)));
                // The remaining words are read at the volume in force when the restart was queued.
                Window.Until(() => w.Words().Last() == "five");
                Assert.Equal("volume 50", w.Read().Last()[2]);
                Assert.Equal(50, HOPETTS.Voice.Volume);
            }
        }

        [Fact]
        public void WordFollowingSelectsTheWordBeingRead()
        {
            using (Window w = new Window())
            {
                RichTextBox box = w.Form.MiniRichTextBox;
                Assert.True(w.Field<System.Windows.Forms.Timer>("timerWenZiGenSui").Enabled);
                // The cursor at 4 makes the reading start at "two" with ctStart 4. "three" is at 4
                // in that text, so 4 + 4 = 8 selects it.
                w.Type("one two three four five", 4);
                w.Click("SkipSpeak");
                Window.Until(() => w.Read().Count == 2);
                Window.Until(() => w.On(() => box.SelectedText) == "three", 250);
                w.On(() => w.Form.wenZiGenSuiCheckBox.Checked = false);
                int start = w.On(() => box.SelectionStart);
                // After following is turned off, a further word must leave the selection where it
                // was.
                Window.Until(() => w.Read().Count == 3);
                Thread.Sleep(100);
                Assert.Equal(start, w.On(() => box.SelectionStart));
            }
        }
    }
}
