/*
 * Checks the window's start-up values, its reading buttons, stopping, opacity, dragging, resizing
 * and closing by driving the running program.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NORBEDEX.Tests
{
    public class WindowTests
    {
        [Fact]
        public void StartShowsVoiceOpacityAndFlag()
        {
            // Set before start, so the check box must show the value held at load.
            HOPETTS.ShowClipBoard_CaptionFlag = false;
            using (Window w = new Window())
            {
                Assert.Equal(0, w.On(() => w.Control<TrackBar>("SpeakSpeed").Value));
                Assert.Equal(100, w.On(() => w.Control<TrackBar>("Volume").Value));
                // Compared to 2 decimal places, since Opacity is not stored exactly.
                Assert.Equal(0.7, w.On(() => w.Form.Opacity), 2);
                Assert.False(w.On(() => w.Control<CheckBox>("MiniCBFlag").Checked));
            }
        }

        [Fact]
        public void ReadAllReadsEveryWordFromTheFirst()
        {
            using (Window w = new Window())
            {
                // Speaking with an empty box must produce no words.
                w.Click("speak");
                Thread.Sleep(400);
                Assert.Empty(w.Read());
                // The cursor at 4 is ignored by speak. The comma splits "two,三", and each Han
                // character counts as its own word.
                w.Type("one two,三", 4);
                w.Click("speak");
                Window.Until(() => !HOPETTS.speakThread.IsAlive);
                Assert.Equal(new[] { "one", "two", "三" }, w.Words());
            }
        }

        [Fact]
        public void ReadFromTheCursorStartsAtTheCaret()
        {
            using (Window w = new Window())
            {
                // Reading from the cursor in an empty box produces nothing.
                w.Click("SkipSpeak");
                Thread.Sleep(400);
                Assert.Empty(w.Read());
                // From the cursor at 4, the reading starts at "two".
                w.Type("one two three", 4);
                w.Click("SkipSpeak");
                Window.Until(() => !HOPETTS.speakThread.IsAlive);
                Assert.Equal(new[] { "two", "three" }, w.Words());
            }
        }

        [Fact]
        public void StopEndsTheReading()
        {
            using (Window w = new Window())
            {
                w.Type("one two three four five six");
                w.Click("speak");
                Window.Until(() => w.Read().Count > 0);
                w.Click("stop");
                Assert.True(HOPETTS.speakThread.Join(1000));
                int read = w.Read().Count;
                Thread.Sleep(700);
                // The stop can arrive while the first or the second word is out, but no later word
                // may follow.
                Assert.InRange(read, 1, 2);
                Assert.Equal(read, w.Read().Count);
            }
        }

        [Fact]
        public void OpacityFollowsTheBar()
        {
            using (Window w = new Window())
            {
                HScrollBar bar = w.Control<HScrollBar>("hScrollBar1");
                w.On(() => bar.Value = 40);
                // Raising OnScroll runs the scroll handler. A value of 40 should give an opacity
                // of 0.4 and the tooltip "40".
                w.Raise(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 40));
                Assert.Equal(0.4, w.On(() => w.Form.Opacity), 2);
                Assert.Equal("40", w.On(() => w.Field<ToolTip>("toolTip1").GetToolTip(bar)));
            }
        }

        [Fact]
        public void DragMovesTheWindow()
        {
            using (Window w = new Window())
            {
                Point start = w.On(() => w.Form.Location);
                // A point on the form's background 8 pixels below the text box, so the mouse
                // events go to the form itself.
                Point at = w.On(() => w.Form.PointToScreen(new Point(100, w.Form.MiniRichTextBox.Bottom + 8)));//窗体背景上
                w.On(() => Cursor.Position = at);
                w.Raise(w.Form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
                w.On(() => Cursor.Position = new Point(at.X + 30, at.Y + 6));
                // Moving (30, 6) with the left button held must move the window by the same
                // amount.
                w.Raise(w.Form, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 100, 100, 0));
                w.Raise(w.Form, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
                w.On(() => Cursor.Position = new Point(at.X + 60, at.Y + 6));
                // After the button is released, a further move must not shift the window, so the
                // position stays at start + (30, 6).
                w.Raise(w.Form, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 100, 100, 0));
                Assert.Equal(new Point(start.X + 30, start.Y + 6), w.On(() => w.Form.Location));
            }
        }

        [Fact]
        public void ResizeScalesControlsAndFonts()
        {
            using (Window w = new Window())
            {
                RichTextBox box = w.Form.MiniRichTextBox;
                Size size = w.On(() => w.Form.Size);
                Rectangle bounds = w.On(() => box.Bounds);
                float font = w.On(() => box.Font.Size);
                // Doubling the form size must double the box's position, size and font size.
                w.On(() => w.Form.Size = new Size(size.Width * 2, size.Height * 2));
                Assert.Equal(new Rectangle(bounds.X * 2, bounds.Y * 2, bounds.Width * 2, bounds.Height * 2), w.On(() => box.Bounds));
                Assert.Equal(font * 2, w.On(() => box.Font.Size));
            }
        }

        [Fact]
        public void CloseClearsTheWindowAndEndsTheProgram()
        {
            using (Window w = new Window())
            {
                w.Type("one two three four five six");
                w.Click("speak");
                // Closing during a reading must let Main return, leave cbc null, and end the
                // speech thread within 1 s.
                w.On(() => w.Form.Close());
                Assert.True(w.Main.Join(5000));
                Assert.Null(HOPETTS.cbc);
                Assert.True(HOPETTS.speakThread.Join(1000));
            }
        }
    }
}
