/*
 * Starts the real program as a user would and gives tests synchronous access to its window. It
 * captures the voice's output lines, runs calls on the window thread, reaches private members by
 * reflection, and resets shared static state on dispose.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NORBEDEX.Tests
{
    // 按用户的方式启动程序：在 STA 线程上运行入口 Main，等窗体显示
    public class Window : IDisposable
    {
        public readonly clipBoard_Caption Form;
        public readonly Thread Main;
        private readonly StringWriter output = new StringWriter();

        public Window()
        {
            // Every line the voice writes is collected here for Read. The writer is synchronized
            // because speech threads write while the test thread reads.
            Console.SetOut(TextWriter.Synchronized(output));
            // Cleared so the wait below cannot pick up the window from an earlier test.
            HOPETTS.cbc = null;
            // Runs the program's Main, which makes the window, polls the clipboard and blocks in
            // Application.Run. STA is required for both.
            Main = new Thread(() => typeof(HOPETTS).Assembly.EntryPoint.Invoke(null, null));
            Main.SetApartmentState(ApartmentState.STA);
            Main.Start();
            //InvokeRequired 为 true 时句柄已建好，Invoke 才会交给窗体线程
            Until(() => HOPETTS.cbc != null && HOPETTS.cbc.IsHandleCreated && HOPETTS.cbc.Visible && HOPETTS.cbc.InvokeRequired);
            Form = HOPETTS.cbc;
            On(() => { });//Load 已在窗体线程上运行完
        }

        public static void Until(Func<bool> done, int ms = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                // Fails with "timed out" once ms milliseconds have passed. The check runs every 20
                // ms.
                Assert.True(watch.ElapsedMilliseconds < ms, "timed out");
                Thread.Sleep(20);
            }
        }

        public T On<T>(Func<T> action)
        {
            // Invoke waits for the form thread and passes back what the action returns.
            return (T)Form.Invoke(action);
        }

        public void On(Action action)
        {
            Form.Invoke(action);
        }

        public T Control<T>(string name) where T : class
        {
            // Looks only at the window's direct children. A missing name or a wrong type gives
            // null.
            return Form.Controls[name] as T;
        }

        public T Field<T>(string name)
        {
            return (T)typeof(clipBoard_Caption).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        // 调用控件受保护的 OnXxx 方法，触发设计器订阅的事件
        public void Raise(object control, string method, EventArgs e)
        {
            // The method is found by the exact type of e, so ScrollEventArgs picks the scroll
            // bar's OnScroll(ScrollEventArgs), and EventArgs picks the track bar's
            // OnScroll(EventArgs).
            On(() => control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e }));
        }

        public void Click(string name)
        {
            On(() => Control<Button>(name).PerformClick());
        }

        public void Type(string text, int cursor = 0)
        {
            On(() =>
            {
                Form.MiniRichTextBox.Text = text;
                Form.MiniRichTextBox.SelectionStart = cursor;
            });
        }

        // 声音读过的行：词、语速、音量
        public List<string[]> Read()
        {
            // Each voice line becomes { word, "rate N", "volume N" }. A trailing '\r' is removed
            // first.
            return output.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.TrimEnd('\r').Split('\t')).ToList();
        }

        public List<string> Words()
        {
            return Read().Select(l => l[0]).ToList();
        }

        public void Dispose()
        {
            // Closes the window if the program is still running, then waits up to 5 s for Main to
            // return.
            if (Main.IsAlive)
            {
                On(() => Form.Close());
                Assert.True(Main.Join(5000));
            }
            // Voice and the flag are static and outlive this window, so they are put back to their
            // starting values for the next test.
            HOPETTS.Voice.Rate = 0;
            HOPETTS.Voice.Volume = 100;
            HOPETTS.ShowClipBoard_CaptionFlag = true;
        }
    }
}
