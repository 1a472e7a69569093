using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Safety_Scoreboard_Standard.My;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Safety_Scoreboard_Standard.Tests {
    /// <summary>
    /// Runs each test on one UI thread, starts the program as its Main does, and answers the
    /// modal dialogs it opens. The registry the tests use lies under the HOME that
    /// test.runsettings sets, apart from the user's.
    /// </summary>
    internal static class TestProgram
    {
        private const string cIsolatedHome = "/tmp/safety-scoreboard-tests";
        private static readonly BlockingCollection<Action> s_oWork = new BlockingCollection<Action>();
        private static Thread s_oThread;
        private static Func<Form, string> s_fAnswer;
        /// <summary>The text of every dialog answered since the last start.</summary>
        internal static readonly List<string> Answered = new List<string>();

        internal static void Run(Action Test)
        {
            lock (s_oWork) {
                if (s_oThread == null) {
                    s_oThread = new Thread(() => { foreach (Action oWork in s_oWork.GetConsumingEnumerable()) oWork(); }) { IsBackground = true };
                    s_oThread.SetApartmentState(ApartmentState.STA);
                    s_oThread.Start();
                }
            }
            Exception oError = null;
            ManualResetEventSlim oDone = new ManualResetEventSlim();
            s_oWork.Add(() => {
                s_oAnswerError = null;
                try { Test(); }
                catch (Exception e) { oError = e; }
                finally {
                    oError = oError ?? s_oAnswerError;
                    oDone.Set();
                }
            });
            if (!oDone.Wait(TimeSpan.FromSeconds(120))) {
                throw new TimeoutException("The UI thread did not finish the test.");
            }
            if (oError != null) {
                ExceptionDispatchInfo.Capture(oError).Throw();
            }
        }

        /// <summary>
        /// Lets the program handle its messages for a while.
        /// </summary>
        internal static void Pump(int Milliseconds = 200)
        {
            DateTime oUntil = DateTime.Now.AddMilliseconds(Milliseconds);
            do {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < oUntil);
        }

        /// <summary>
        /// From now on each modal dialog is answered by clicking the button whose text Answer
        /// gives for it (null: leave it open); its text is kept in Answered.
        /// </summary>
        internal static void AnswerDialogs(Func<Form, string> Answer)
        {
            s_fAnswer = Answer;
        }

        private static readonly HashSet<Form> s_oAnswering = new HashSet<Form>();
        private static Exception s_oAnswerError;

        private static void AnswerOpenDialogs()
        {
            // Only the dialog on top is answered, after this tick returns, so that a dialog the
            // answer opens is answered by a later tick.
            Form oDialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (oDialog == null || !s_oAnswering.Add(oDialog)) {
                return;
            }
            oDialog.BeginInvoke((Action)(() => {
                try {
                    string sButton = s_fAnswer?.Invoke(oDialog);
                    Button oButton = sButton == null ? null : Descendants(oDialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == sButton);
                    if (oButton != null) {
                        Answered.Add(string.Join(" ", Descendants(oDialog).OfType<Label>().Select(l => l.Text).Prepend(oDialog.Text)));
                        oButton.PerformClick();
                    }
                }
                catch (Exception e) {
                    s_oAnswerError = s_oAnswerError ?? e;
                    oDialog.Close();
                }
                finally {
                    s_oAnswering.Remove(oDialog);
                }
            }));
        }

        /// <summary>
        /// Clicks a control as the mouse does (a check box toggles, then raises Click).
        /// </summary>
        internal static void Click(Control Target)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Target, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Presses and releases Keys on Target as the keyboard does: through the form's key
        /// preview to the control.
        /// </summary>
        internal static void Type(Control Target, params Keys[] Keys)
        {
            System.Reflection.MethodInfo oWndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            foreach (Keys eKey in Keys) {
                foreach (int iMessage in new[] { 0x100, 0x101 }) {
                    Message oMessage = Message.Create(Target.Handle, iMessage, (IntPtr)eKey, IntPtr.Zero);
                    if (iMessage == 0x101 || !Target.PreProcessMessage(ref oMessage)) {
                        object[] oArgs = { oMessage };
                        oWndProc.Invoke(Target, oArgs);
                    }
                }
            }
            Pump(50);
        }

        internal static IEnumerable<Control> Descendants(Control Parent)
        {
            foreach (Control oChild in Parent.Controls) {
                yield return oChild;
                foreach (Control oGrandChild in Descendants(oChild)) {
                    yield return oGrandChild;
                }
            }
        }

        /// <summary>
        /// Starts the program as Main does, with a new registry unless Fresh is false (a restart),
        /// and shows the board with the splash over it. Dialogs are answered by Answer, by
        /// default the splash with Continue.
        /// </summary>
        internal static frmScoreboard Start(bool Fresh = true, Func<Form, string> Answer = null)
        {
            if (Environment.GetEnvironmentVariable("HOME") != cIsolatedHome) {
                throw new InvalidOperationException("Run the tests with test.runsettings, which keeps their registry apart.");
            }
            foreach (Form oForm in Application.OpenForms.Cast<Form>().ToList()) {
                oForm.Dispose();
            }
            if (Fresh) {
                Registry.CurrentUser.DeleteSubKeyTree("Software\\" + modScoreboard.cProgramName, false);
            }
            modScoreboard.MyReg = new GALRARIX.Registration.RegMain(modScoreboard.cProgramName, modScoreboard.cProgramCodeWITHControlScreen, MyProject.Application.Info.Version.ToString(), modScoreboard.cWebsiteURL);
            Answered.Clear();
            System.Windows.Forms.Timer oAnswerer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
            oAnswerer.Tick += (sender, e) => AnswerOpenDialogs();
            AnswerDialogs(Answer ?? (f => f is frmSplash ? "Continue" : null));
            frmScoreboard oBoard = MyProject.Forms.frmScoreboard;
            // The board finds its help file beside the program that started it, here the test
            // host; point it at the copy beside the scoreboard, as it is when run.
            oBoard.Help = new GALRARIX.Common.HelpFile(MyProject.Forms.frmSplash.Icon, "Safety Scoreboard Standard", MyProject.Application.Info.DirectoryPath + "\\Safety Scoreboard Standard.rtf");
            oBoard.Disposed += (sender, e) => oAnswerer.Dispose();
            oBoard.Show();
            Pump(500);
            return oBoard;
        }
    }
}
