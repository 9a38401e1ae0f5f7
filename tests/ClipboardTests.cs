/*
 * Drives the running program through the real clipboard, checking that copied text is read and
 * that the pop-up check box decides whether a minimized window is restored.
 */
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NORBEDEX.Tests
{
    public class ClipboardTests
    {
        // 像用户一样从另一个程序复制文字
        private static void Copy(string text)
        {
            // Closing standard input ends xclip's input, so it puts the whole text on the
            // clipboard selection.
            ProcessStartInfo info = new ProcessStartInfo("xclip", "-selection clipboard") { UseShellExecute = false, RedirectStandardInput = true };
            using (Process xclip = Process.Start(info))
            {
                xclip.StandardInput.Write(text);
                xclip.StandardInput.Close();
                xclip.WaitForExit();
            }
        }

        [Fact]
        public void CopiedTextIsReadAndThePopUpFlagBringsTheWindowUp()
        {
            // Copied before the window starts, so WatchClipboard records it as already seen and
            // never reads it.
            Copy("old");
            Process manager = Process.Start("openbox");//最小化要有窗口管理器
            try
            {
                using (Window w = new Window())
                {
                    Thread.Sleep(1000);//等窗口管理器接管窗口
                    // With the pop-up box cleared, the copied text must be read while the window
                    // stays minimized.
                    w.On(() => w.Control<CheckBox>("MiniCBFlag").Checked = false);
                    w.On(() => w.Form.WindowState = FormWindowState.Minimized);
                    Window.Until(() => w.On(() => w.Form.WindowState) == FormWindowState.Minimized);
                    Copy("one two");
                    // Waits for the reading to finish as well, so the two words are the only lines
                    // and "old" is absent.
                    Window.Until(() => !HOPETTS.IsSpeak && w.Words().Count == 2);
                    Assert.Equal(new[] { "one", "two" }, w.Words());
                    Assert.Equal("one two", w.On(() => w.Form.MiniRichTextBox.Text));
                    Assert.Equal(FormWindowState.Minimized, w.On(() => w.Form.WindowState));

                    w.On(() => w.Control<CheckBox>("MiniCBFlag").Checked = true);
                    Copy("three");
                    // A third word proves the second copy was read, and with the box checked the
                    // window is back to Normal.
                    Window.Until(() => w.Words().Count == 3);
                    Assert.Equal(FormWindowState.Normal, w.On(() => w.Form.WindowState));
                }
            }
            finally
            {
                manager.Kill();
            }
        }
    }
}
