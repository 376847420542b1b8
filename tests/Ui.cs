using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FenriVo.Messaging;

namespace ShareWatcher.Tests
{
    /// <summary>
    /// Acts on the program's windows while a test runs: each form of a type that appears is
    /// handed, once, to an action on its own thread (message boxes run on threads of their own).
    /// </summary>
    sealed class Ui : IDisposable
    {
        readonly Thread thread;
        volatile bool stop;
        readonly HashSet<Form> seen = new HashSet<Form>();

        Ui(Func<Form, bool> match, Action<Form> act)
        {
            thread = new Thread(() =>
            {
                while (!stop)
                {
                    try
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                        {
                            if (form.IsHandleCreated && form.Visible && match(form) && seen.Add(form))
                                form.BeginInvoke(new MethodInvoker(() => act(form)));
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // a form opened or closed on another thread meanwhile; the next look sees it
                    }
                    Thread.Sleep(50);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public static Ui When<T>(Action<T> act) where T : Form
        {
            return new Ui(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Answers every FenriVo message box with the given button and keeps its text.
        /// </summary>
        public static Ui AnswerMessages(List<string> texts, DialogResult answer = DialogResult.OK)
        {
            return When<FormBaseMessageBox>(box =>
            {
                lock (texts)
                    texts.Add(string.Join(" | ", box.Controls.Cast<Control>().Select(c => c.Text).Where(t => t != "")));
                box.DialogResult = answer;
            });
        }

        public void Dispose()
        {
            stop = true;
            thread.Join();
        }
    }
}
