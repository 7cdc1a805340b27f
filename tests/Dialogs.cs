using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace elvaRa.Tests
{
    /// <summary>
    /// Answers the dialogs that the program shows while it is in use: each visible form other
    /// than frmMain is handed to the answer on its own thread, once its window is made (until then
    /// Mono's Invoke runs the answer on the calling thread). A message box is closed by default
    /// and its text kept for WaitForOne.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        private readonly Queue<string> queSeen = new Queue<string>();
        private readonly Action<Form> answer;
        private readonly Thread thread;
        private volatile bool bStop;

        public Dialogs() : this(f => f.Close())
        {
        }

        public Dialogs(Action<Form> answer)
        {
            this.answer = answer;
            thread = new Thread(Watch);
            thread.Start();
        }

        private void Watch()
        {
            while (!bStop)
            {
                Thread.Sleep(50);
                Form[] arForms;
                try
                {
                    arForms = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                foreach (Form each in arForms.Where(f => !(f is frmMain) && f.Visible && f.InvokeRequired))
                {
                    FieldInfo text = each.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    lock (queSeen)
                    {
                        queSeen.Enqueue(text == null ? each.Text : (string)text.GetValue(each));
                    }
                    each.Invoke((MethodInvoker)delegate { answer(each); });
                    while (each.Visible && !bStop)
                    {
                        Thread.Sleep(10);
                    }
                }
            }
        }

        /// <summary>
        /// The text of the next dialog answered, waiting up to ten seconds for it.
        /// </summary>
        public string WaitForOne()
        {
            for (int i = 0; i < 200; i++)
            {
                lock (queSeen)
                {
                    if (queSeen.Count > 0)
                    {
                        return queSeen.Dequeue();
                    }
                }
                Thread.Sleep(50);
            }
            return "(no dialog)";
        }

        public void Dispose()
        {
            bStop = true;
            thread.Join();
        }
    }
}
