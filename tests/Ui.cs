using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Runs window code on a thread of its own and answers its dialogs as a person would: each tick
    /// of a timer takes the newest open form and gives it the next answer queued for its type
    /// ("MessageBox" for a message box, whose text is kept in Messages).
    /// </summary>
    public class Ui
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Seen = new List<string>();
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
        private readonly HashSet<Form> Closed = new HashSet<Form>();
        private bool Pending;
        private readonly Dictionary<string, Queue<Action<Form>>> Answers = new Dictionary<string, Queue<Action<Form>>>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action work in Work.GetConsumingEnumerable())
                {
                    work();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public Ui Answer(string FormType, Action<Form> Answer)
        {
            if (!Answers.ContainsKey(FormType))
            {
                Answers[FormType] = new Queue<Action<Form>>();
            }
            Answers[FormType].Enqueue(Answer);
            return this;
        }

        public static T Control<T>(Form form, string Name) where T : Control
        {
            return (T)form.Controls.Find(Name, true).Single();
        }

        public static object Field(object obj, string Name)
        {
            return obj.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        public static object Call(object obj, string Name, params object[] Args)
        {
            try
            {
                return obj.GetType().GetMethod(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, Args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Shows the main window and runs its messages until it is closed, or until Until holds, when
        /// it closes it. Under Mono, Application.Run on a thread other than the first does not end
        /// when Application.Exit closes the window.
        /// </summary>
        public static void Show(Form MainForm, Func<bool> Until = null)
        {
            MainForm.Show();
            while (!MainForm.IsDisposed)
            {
                if (Until != null && Until())
                {
                    MainForm.Close();
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs Body on the one thread that all window code of the tests runs on, with the answering
        /// timer going, and waits for it. One thread, as Mono's WinForms hands the completions of
        /// asynchronous work to the first thread that used it.
        /// </summary>
        public void Run(Action Body, int TimeoutSeconds = 60)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) => Tick();
                    timer.Start();
                    ThreadExceptionEventHandler failed = (s, e) => error = e.Exception;
                    Application.ThreadException += failed;
                    try
                    {
                        Body();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    Application.ThreadException -= failed;
                }
                done.Set();
            });
            if (!done.Wait(TimeoutSeconds * 1000))
            {
                throw new TimeoutException("Still waiting; seen: " + string.Join(", ", Seen) + "; messages: " + string.Join(" | ", Messages));
            }
            if (error != null)
            {
                throw new Exception("Failed; messages: " + string.Join(" | ", Messages), error);
            }
        }

        private void Tick()
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (form == null || Pending || Closed.Contains(form))
            {
                return;
            }
            string type = form.GetType().Name == "MessageBoxForm" ? "MessageBox" : form.GetType().Name;
            if (type == "MessageBox")
            {
                Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
            }
            Queue<Action<Form>> answers;
            if (Answers.TryGetValue(type, out answers) && answers.Count > 0)
            {
                Seen.Add(type);
                // Posted, so that the tick ends before the answer opens a dialog of its own.
                Action<Form> answer = answers.Dequeue();
                Pending = true;
                form.BeginInvoke((Action)(() =>
                {
                    Pending = false;
                    answer(form);
                }));
            }
            else if (type == "MessageBox")
            {
                Seen.Add(type);
                Closed.Add(form);
                form.Close();
            }
        }
    }
}
