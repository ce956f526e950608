/*
 * Gives each test a live TR200 form and a Radio on a pseudo-terminal. One STA thread, made when
 * the class is first used, runs the message loop for every session. The constructor starts the
 * Radio, shows the form on that thread, then starts a thread that answers message boxes and file
 * dialogs. Tests reach private members by reflection, act through Run, Call and Click, and poll
 * with the Wait methods. Dispose stops the answering thread, closes the port and form, then stops
 * the Radio.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RadioStub;
using Xunit;

namespace TR200.Tests
{
    /// <summary>
    /// Runs the real form on a UI thread of its own, as Program does, against the radio stand-in
    /// on a pseudo-terminal. Message boxes are answered OK and their texts kept in Messages; a
    /// file dialog gets FileToChoose, or is cancelled when it is null.
    /// </summary>
    sealed class Session : IDisposable
    {
        public const string Port = "/dev/ttyUSB7";
        public readonly Radio Radio = new Radio(Port);
        /// <summary>
        /// The answering thread adds to this and test threads read it, so both sides lock it.
        /// </summary>
        public readonly List<string> Messages = new List<string>();
        public string FileToChoose;
        global::TR200.TR200 form;
        readonly Thread answerer;
        volatile bool done;

        /// <summary>
        /// One UI thread for the whole run, as a program has one; each session's window is made
        /// and shown on it.
        /// </summary>
        static readonly Control uiThread = StartUiThread();

        /// <summary>
        /// The handle is forced on the new thread so Invoke on this control runs there; the event
        /// holds the caller until then, since Invoke on a control without a handle throws.
        /// </summary>
        static Control StartUiThread()
        {
            Control marshal = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread t = new Thread(() =>
            {
                marshal = new Control();
                IntPtr handle = marshal.Handle;
                ready.Set();
                // Run without a form keeps the loop alive for the whole test run.
                Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
            return marshal;
        }

        public Session(bool startRadio = true)
        {
            if (startRadio)
            {
                // Session(false) opens no line, for tests that feed bytes by hand or use a missing
                // port.
                Radio.Start();
            }
            uiThread.Invoke((MethodInvoker)delegate
            {
                form = new global::TR200.TR200();
                form.Show();
            });
            answerer = new Thread(Answer);
            answerer.IsBackground = true;
            answerer.Start();
        }

        /// <summary>
        /// Walks the base types because GetField with NonPublic does not return a base class's
        /// private fields; a name found nowhere throws.
        /// </summary>
        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                {
                    return f.GetValue(o);
                }
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public T Get<T>(string name)
        {
            return (T)Field(form, name);
        }

        public T Run<T>(Func<T> f)
        {
            // Invoke blocks until the UI thread has run the call, so a handler that opens a modal
            // dialog must go through Click instead.
            return (T)form.Invoke(f);
        }

        public void Run(Action a)
        {
            form.Invoke(a);
        }

        /// <summary>
        /// Calls a method of the form on its UI thread, as an event would.
        /// </summary>
        public object Call(string method, params object[] args)
        {
            // Only non-public instance methods are looked up, so a public handler would not be
            // found.
            return Run(() => form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args));
        }

        /// <summary>
        /// Clicks a button or menu item without waiting, since its handler may open a dialog.
        /// </summary>
        public void Click(string name)
        {
            object c = Field(form, name);
            // PerformClick is found by reflection because buttons and tool strip items share no
            // type that declares it; BeginInvoke returns at once.
            form.BeginInvoke((MethodInvoker)delegate { c.GetType().GetMethod("PerformClick").Invoke(c, null); });
        }

        public string Text(string control)
        {
            return Run(() => ((Control)Field(form, control)).Text);
        }

        public void SetText(string control, string text)
        {
            Run(() => ((Control)Field(form, control)).Text = text);
        }

        public string Status
        {
            get { return Run(() => Get<ToolStripStatusLabel>("label_info").Text); }
        }

        public bool WindowClosed
        {
            get { return form.IsDisposed; }
        }

        public int ChanNum
        {
            get { return Run(() => Get<int>("chan_num")); }
        }

        public void WaitFor(Func<bool> condition, string what, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                // The deadline is checked only while the condition is false; on failure the
                // message carries the status and messages seen.
                Assert.True(DateTime.Now < end, "waited for " + what + "; status: " + Status + "; messages: " + string.Join(" | ", Messages));
                Thread.Sleep(50);
            }
        }

        public void WaitStatus(string status, int ms = 10000)
        {
            WaitFor(() => Status == status, "status " + status, ms);
        }

        public void WaitMessage(string text, int ms = 10000)
        {
            WaitFor(() => { lock (Messages) return Messages.Contains(text); }, "message " + text, ms);
        }

        public void Connect()
        {
            Run(() => Get<ToolStripComboBox>("comboBox_ports").Text = Port);
            Click("button_connect");
            WaitStatus("端口已连接");
        }

        public void ReadAll()
        {
            Click("toolStripButton_read");
            WaitMessage("读取完成!");
            // The completion message comes before the progress dialog closes; TimerRssi turning on
            // marks the read as fully over.
            WaitFor(() => Run(() => Get<System.Windows.Forms.Timer>("TimerRssi").Enabled), "the progress dialog to close");
        }

        /// <summary>
        /// Presses a field's button and waits until the radio stand-in has answered.
        /// </summary>
        public void Press(string button)
        {
            // The timer is switched on first so the wait cannot pass at once on a timer that was
            // already off.
            Run(() => Get<System.Windows.Forms.Timer>("m_timer").Enabled = true);
            Click(button);
            WaitFor(() => Run(() => !Get<System.Windows.Forms.Timer>("m_timer").Enabled), button + "'s reply");
        }

        void Answer()
        {
            HashSet<Form> handled = new HashSet<Form>();
            while (!done)
            {
                Thread.Sleep(50);
                Form[] open;
                try
                {
                    // OpenForms can change during the copy; the copy then throws and is retried on
                    // the next pass.
                    open = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (Form f in open)
                {
                    // A form that closes during these checks can make a call throw; the error is
                    // ignored.
                    try
                    {
                        if (handled.Contains(f) || !f.IsHandleCreated || !f.Visible)
                        {
                            continue;
                        }
                        // Boxes and dialogs are recognised by the WinForms implementation's
                        // internal type names and private fields.
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            Button ok = ((Button[])Field(f, "buttons"))[0];
                            f.BeginInvoke((MethodInvoker)ok.PerformClick);
                            lock (Messages)
                            {
                                // The text is recorded at once, while the posted click has yet to
                                // close the box.
                                Messages.Add((string)Field(f, "msgbox_text"));
                            }
                            handled.Add(f);
                        }
                        else if (f.GetType().Name == "DialogForm")
                        {
                            object dialog = Field(f, "owner");
                            // FileToChoose is read now, so a later change by the test does not
                            // alter this dialog's answer.
                            string file = FileToChoose;
                            f.BeginInvoke((MethodInvoker)delegate
                            {
                                if (file == null)
                                {
                                    ((Button)Field(dialog, "cancelButton")).PerformClick();
                                    return;
                                }
                                ((ComboBox)Field(dialog, "fileNameComboBox")).Text = file;
                                ((Button)Field(dialog, "openSaveButton")).PerformClick();
                            });
                            handled.Add(f);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        public void Dispose()
        {
            done = true;
            answerer.Join();
            // The port and form close on the UI thread before the Radio unlinks and closes its
            // terminal.
            uiThread.Invoke((MethodInvoker)delegate
            {
                Get<SerialPort>("m_Comm").Close();
                form.Close();
            });
            Radio.Stop();
        }
    }
}
