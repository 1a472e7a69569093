/*
 * End-to-end tests that drive the scoreboard through its own forms. Each test starts the program
 * through TestProgram, with a fresh registry unless Fresh is false. It presses keys by calling the
 * board's key handlers or by typing window messages, answers modal dialogs with scripted button
 * texts, and then checks the board, the control screen and the stored options. Tests that restart
 * save first, either by confirming a close or by calling SaveToRegistry, and then start with
 * Fresh: false to read back what was stored. Reflection reaches the private fields the tests need:
 * the buzzer player and the date of the last update.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALRARIX.Common;
using Safety_Scoreboard_Standard.My;
using Xunit;

namespace Safety_Scoreboard_Standard.Tests {
    /// <summary>
    /// What the scoreboard does, one test each, through the program's forms.
    /// </summary>
    public class ScoreboardJobTests
    {
        /// <summary>
        /// The help window is found among the open forms by its caption. The result is null while
        /// help is not showing, so tests use it to check both absence and presence.
        /// </summary>
        private static Form HelpWindow()
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Safety Scoreboard Standard Help" && f.Visible);
        }

        /// <summary>
        /// The board's handlers are called directly, key down and then key up, as if the key were
        /// held and released. Key up matters for keys that act while held, such as the buzzer.
        /// </summary>
        private static void Press(frmScoreboard Board, Keys Key)
        {
            Board.frmScoreboard_KeyDown(Board, new KeyEventArgs(Key));
            Board.frmScoreboard_KeyUp(Board, new KeyEventArgs(Key));
        }

        /// <summary>
        /// A fresh start shows the board with the default top text, "0" days, and the current year
        /// in the third date field.
        /// </summary>
        [Fact]
        public void StartShowsTheBoardWithDefaultsBehindTheLicenceCheck()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                Assert.True(oBoard.Visible);
                Assert.Equal("SAFETY FIRST", oBoard.lblTopText.Text);
                Assert.Equal("0", oBoard.hDays1.Value);
                // The value is parsed, so a year ending in 07 matches 7 whether or not it is shown
                // with a leading zero.
                Assert.Equal(DateTime.Now.Year % 100, int.Parse(oBoard.hDate3.Value));
                // Unregistered: the control screen is switched off and stays off.
                Assert.False(MyProject.Forms.frmController.Visible);
                Assert.Equal("0", modScoreboard.SBOptions.get_Text(modScoreboard.cTShowControlScreen));
            });
        }

        [Fact]
        public void SplashShowsTheProgramOpensHelpAndOptionsAndStoresTheHelpChoice()
        {
            TestProgram.Run(() => {
                string sSplash = null;
                int iStep = 0;
                TestProgram.Start(Answer: f => {
                    // Any other dialog, such as the options window opened from the splash, is
                    // cancelled, so control returns to the splash.
                    if (!(f is frmSplash oSplash)) {
                        return "Cancel";
                    }
                    switch (iStep++) {
                        case 0:
                            sSplash = oSplash.ApplicationTitle.Text + "|" + oSplash.Version.Text + "|" + oSplash.Copyright.Text;
                            oSplash.btnHelp.PerformClick();
                            return null;
                        case 1:
                            oSplash.btnOptions.PerformClick();
                            return null;
                    }
                    oSplash.chkShowHelp.Checked = false;
                    return "Continue";
                });
                Assert.Equal("Safety Scoreboard Standard|1.0.0.0|Copyright © 2026", sSplash);
                Assert.NotNull(HelpWindow());
                Assert.Contains(TestProgram.Answered, a => a.StartsWith("Options"));
                // The unticked help box is stored as the text "False".
                Assert.Equal("False", modScoreboard.SBOptions.get_Text(modScoreboard.cTShowHelpAfterSplash));
            });
        }

        /// <summary>
        /// Focusing Days2 selects it, and the highlight frames it from above and to the left.
        /// Typing 1 and then keypad 2 gives "12" on the board, on the controller's display and in
        /// its NumericUpDown, whose Value is a decimal, hence 12m. Add, Oemplus and OemMinus then
        /// give 12+1+1-1=13, and Backspace empties the field.
        /// </summary>
        [Fact]
        public void TypingOnASelectedCounterSetsItOnBothScreens()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                oBoard.lednDays2.Focus();
                // Pumping lets the focus messages be handled before the highlight is checked.
                TestProgram.Pump();
                Assert.True(oBoard.MyHighlight.Visible);
                Assert.True(oBoard.MyHighlight.Bounds.Top < oBoard.lednDays2.Top && oBoard.MyHighlight.Left < oBoard.lednDays2.Left);
                TestProgram.Type(oBoard.lednDays2, Keys.D1, Keys.NumPad2);
                Assert.Equal("12", oBoard.lednDays2.Text);
                Assert.Equal("12", MyProject.Forms.frmController.lednDays2.Text);
                Assert.Equal(12m, MyProject.Forms.frmController.nudDays2.Value);
                TestProgram.Type(oBoard.lednDays2, Keys.Add, Keys.Oemplus, Keys.OemMinus);
                Assert.Equal("13", oBoard.hDays2.Value);
                TestProgram.Type(oBoard.lednDays2, Keys.Back);
                Assert.Equal("", oBoard.lednDays2.Text);
            });
        }

        [Fact]
        public void DayCountersRiseAtTheChosenTimeOfDay()
        {
            TestProgram.Run(() => {
                TestProgram.Start();
                // The counters rise at the moment two seconds from now; Days1 rises, Days2 does not.
                modScoreboard.SBOptions.set_Text(modScoreboard.cTIncrementDaysTime, ((long)DateTime.Now.TimeOfDay.TotalSeconds + 2).ToString());
                modScoreboard.SBOptions.set_Text(modScoreboard.cTSavedDays1, "5");
                modScoreboard.SBOptions.set_Text(modScoreboard.cTSavedDays2, "5");
                // These values are saved before the restart so that the new board reads them when
                // it starts: 5 on both counters.
                modScoreboard.SBOptions.SaveToRegistry(modScoreboard.cProgramName);
                frmScoreboard oBoard = TestProgram.Start(Fresh: false);
                Assert.Equal("5", oBoard.hDays1.Value);
                // Waiting 3.5 seconds passes the increment moment once, so Days1 goes from 5 to 6.
                TestProgram.Pump(3500);
                Assert.Equal("6", oBoard.hDays1.Value);
                Assert.Equal("5", oBoard.hDays2.Value);
                // Waking from two days' sleep before the increment moment adds one day at once and
                // the other at the moment.
                typeof(frmScoreboard).GetField("m_oLastDateUpdated", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(oBoard, DateTime.Today.AddDays(-2));
                modScoreboard.SBOptions.set_Text(modScoreboard.cTIncrementDaysTime, ((long)DateTime.Now.TimeOfDay.TotalSeconds + 2).ToString());
                TestProgram.Pump(600);
                Assert.Equal("7", oBoard.hDays1.Value);
                TestProgram.Pump(3000);
                Assert.Equal("8", oBoard.hDays1.Value);
            });
        }

        /// <summary>
        /// Days1 is set to "321" and Date2 is emptied. Yes confirms the close, and the restart
        /// without a fresh registry brings both values back, including the empty one.
        /// </summary>
        [Fact]
        public void CountersAreSavedOnCloseAndRestoredAtTheNextStart()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                oBoard.hDays1.Value = "321";
                oBoard.hDate2.Value = "";
                TestProgram.AnswerDialogs(f => "Yes");
                oBoard.Close();
                // Pumping lets the close finish before Start disposes the open forms.
                TestProgram.Pump();
                oBoard = TestProgram.Start(Fresh: false);
                Assert.Equal("321", oBoard.hDays1.Value);
                Assert.Equal("", oBoard.hDate2.Value);
            });
        }

        [Fact]
        public void HoldingTheBuzzerKeyLoopsTheBuzzer()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                // psBuzzer is private, so reflection reads it to check the looping state.
                PlaySound oBuzzer = (PlaySound)typeof(frmScoreboard).GetField("psBuzzer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oBoard);
                // B is the default buzzer key, as the reset in the options test also shows.
                // Pressing it loops the loop sound, and releasing it stops the loop.
                oBoard.frmScoreboard_KeyDown(oBoard, new KeyEventArgs(Keys.B));
                Assert.True(oBuzzer.IsLooping);
                Assert.EndsWith("BuzzerLoop.wav", oBuzzer.SoundLocation);
                oBoard.frmScoreboard_KeyUp(oBoard, new KeyEventArgs(Keys.B));
                Assert.False(oBuzzer.IsLooping);
            });
        }

        /// <summary>
        /// The splash is answered with help unticked, so no help window appears at start. F1 then
        /// opens the help, whose only RichTextBox mentions F11, which shows the help file Start
        /// pointed the board at was loaded.
        /// </summary>
        [Fact]
        public void F1OpensTheHelpText()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start(Answer: f => {
                    ((frmSplash)f).chkShowHelp.Checked = false;
                    return "Continue";
                });
                Assert.Null(HelpWindow());
                Press(oBoard, Keys.F1);
                TestProgram.Pump();
                Assert.Contains("F11", HelpWindow().Controls.OfType<RichTextBox>().Single().Text);
            });
        }

        /// <summary>
        /// The assertions right after Press rely on the options dialog being modal, so Press
        /// returns only after the dialog has been answered. OK applies the new text to both
        /// screens, shows the date field and saves, which the restart confirms. Cancel leaves
        /// "DROPPED" unapplied.
        /// </summary>
        [Fact]
        public void OptionsOkAppliesToBothScreensAndSavesCancelDrops()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                TestProgram.AnswerDialogs(f => {
                    frmOptions oOptions = (frmOptions)f;
                    oOptions.tsTopText.Text = "WORK SAFE";
                    // Click goes through OnClick, so the check box toggles as it would for a mouse
                    // click.
                    TestProgram.Click(oOptions.chkShowDateField);
                    return "OK";
                });
                Press(oBoard, Keys.F2);
                Assert.Equal("WORK SAFE", oBoard.lblTopText.Text);
                Assert.Equal("WORK SAFE", MyProject.Forms.frmController.lblTopText.Text);
                Assert.True(oBoard.pnlDateField.Visible);
                TestProgram.AnswerDialogs(f => {
                    ((frmOptions)f).tsTopText.Text = "DROPPED";
                    return "Cancel";
                });
                Press(oBoard, Keys.F2);
                Assert.Equal("WORK SAFE", oBoard.lblTopText.Text);
                oBoard = TestProgram.Start(Fresh: false);
                Assert.Equal("WORK SAFE", oBoard.lblTopText.Text);
            });
        }

        /// <summary>
        /// iStep carries over from the first script into the second, so the steps run 0 to 3 across
        /// both F2 presses. Dialogs other than Options, such as the confirmations the reset buttons
        /// may raise, are answered Yes without using up a step. The first press sets the buzzer key
        /// to Z and the text colour to blue. The second press resets both back to B and white.
        /// </summary>
        [Fact]
        public void OptionsResetKeysAndColoursAndRefuseADisallowedKey()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                int iStep = 0;
                TestProgram.AnswerDialogs(f => {
                    if (!(f is frmOptions oOptions)) {
                        return "Yes";
                    }
                    switch (iStep++) {
                        case 0:
                            // The key selector's TextBox receives the typed keys. F1 is refused,
                            // so B stays, and Z is accepted.
                            TextBox oKeyBox = TestProgram.Descendants(oOptions.ksBuzzer).OfType<TextBox>().Single();
                            TestProgram.Type(oKeyBox, Keys.F1);
                            Assert.Equal(Keys.B, oOptions.ksBuzzer.KeyCode);
                            TestProgram.Type(oKeyBox, Keys.Z);
                            Assert.Equal(Keys.Z, oOptions.ksBuzzer.KeyCode);
                            oOptions.csText.SelectedColor = System.Drawing.Color.Blue;
                            return null;
                        case 1:
                            return "OK";
                    }
                    return null;
                });
                Press(oBoard, Keys.F2);
                // The SBOptions indexer returns the Keys value stored for the buzzer.
                Assert.Equal(Keys.Z, modScoreboard.SBOptions[modScoreboard.cKBuzzer]);
                Assert.Equal(System.Drawing.Color.Blue.ToArgb(), oBoard.lblDays1.ForeColor.ToArgb());
                TestProgram.AnswerDialogs(f => {
                    if (!(f is frmOptions oOptions)) {
                        return "Yes";
                    }
                    switch (iStep++) {
                        case 2:
                            oOptions.btnResetKeys.PerformClick();
                            return null;
                        case 3:
                            // PerformClick acts only when the button can be selected, which needs
                            // it visible, so the second tab is shown before its reset button is
                            // clicked.
                            oOptions.TabControl1.SelectedTab = oOptions.TabPage2;
                            oOptions.btnResetColors.PerformClick();
                            return null;
                    }
                    return "OK";
                });
                Press(oBoard, Keys.F2);
                Assert.Equal(Keys.B, modScoreboard.SBOptions[modScoreboard.cKBuzzer]);
                Assert.Equal(System.Drawing.Color.White.ToArgb(), oBoard.lblDays1.ForeColor.ToArgb());
            });
        }
    
        [Fact]
        public void TheKeySettingsPageIsPrinted()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                // The printer that .ci/run sets up, cups-pdf, writes each job to ~/PDF of the
                // user (from the password file: the tests' HOME is another).
                string sHome = System.IO.File.ReadLines("/etc/passwd").Select(l => l.Split(':')).First(f => f[0] == Environment.UserName)[5];
                System.IO.DirectoryInfo oPrinted = System.IO.Directory.CreateDirectory(sHome + "/PDF");
                // The start time is set one second back, so a file stamped within the same second
                // still counts as new.
                DateTime oBefore = DateTime.Now.AddSeconds(-1);
                TestProgram.AnswerDialogs(f => {
                    if (!(f is frmOptions oOptions)) {
                        return "OK";
                    }
                    oOptions.btnPrintForm.PerformClick();
                    return "Cancel";
                });
                Press(oBoard, Keys.F2);
                System.Text.RegularExpressions.Match oPage = System.Text.RegularExpressions.Match.Empty;
                // The loop polls for up to 100×200 ms, which is 20 seconds. While no file exists
                // the empty string fails to match, and the loop goes on.
                for (int i = 0; i < 100 && !oPage.Success; i++) {
                    TestProgram.Pump(200);
                    System.IO.FileInfo oFile = oPrinted.GetFiles("*.pdf").FirstOrDefault(p => p.LastWriteTime > oBefore);
                    oPage = System.Text.RegularExpressions.Regex.Match(oFile == null ? "" : System.IO.File.ReadAllText(oFile.FullName), @"/MediaBox \[0 0 (\d+) (\d+)\]");
                }
                Assert.True(oPage.Success);
                // A MediaBox wider than it is tall means the page came out in landscape.
                Assert.True(int.Parse(oPage.Groups[1].Value) > int.Parse(oPage.Groups[2].Value));
            });
        }

        /// <summary>
        /// At 800x500 on (40,30), F11 removes the border and fills the screen, and a second F11
        /// restores the sizable border and the same bounds. Closing with Yes saves the window, and
        /// the restart puts it back at those bounds.
        /// </summary>
        [Fact]
        public void F11SwitchesToFullScreenAndTheWindowComesBackAtTheNextStart()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                oBoard.Bounds = new System.Drawing.Rectangle(40, 30, 800, 500);
                Press(oBoard, Keys.F11);
                Assert.Equal(FormBorderStyle.None, oBoard.FormBorderStyle);
                Assert.Equal(Screen.FromControl(oBoard).Bounds, oBoard.Bounds);
                Press(oBoard, Keys.F11);
                Assert.Equal(FormBorderStyle.Sizable, oBoard.FormBorderStyle);
                Assert.Equal(new System.Drawing.Rectangle(40, 30, 800, 500), oBoard.Bounds);
                TestProgram.AnswerDialogs(f => "Yes");
                oBoard.Close();
                oBoard = TestProgram.Start(Fresh: false);
                Assert.Equal(new System.Drawing.Rectangle(40, 30, 800, 500), oBoard.Bounds);
            });
        }

        /// <summary>
        /// Doubling the client size from 952x532 to 1904x1064 doubles Days1's width and top to
        /// within 2 pixels. For example, a width of 300 must land between 598 and 602, and the
        /// label font must grow by more than 1.5 times. The option is changed directly, so the
        /// later resize is what lays the date field out, which moves Days1 up.
        /// </summary>
        [Fact]
        public void ResizingStretchesTheBoardAndTheDateFieldShowsOrHides()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                oBoard.ClientSize = new System.Drawing.Size(952, 532);
                TestProgram.Pump();
                int iWidth = oBoard.lednDays1.Width, iTop = oBoard.lednDays1.Top;
                float fFont = oBoard.lblDays1.Font.Size;
                Assert.False(oBoard.pnlDateField.Visible);
                oBoard.ClientSize = new System.Drawing.Size(1904, 1064);
                TestProgram.Pump();
                Assert.InRange(oBoard.lednDays1.Width, 2 * iWidth - 2, 2 * iWidth + 2);
                Assert.InRange(oBoard.lednDays1.Top, 2 * iTop - 2, 2 * iTop + 2);
                Assert.True(oBoard.lblDays1.Font.Size > fFont * 1.5);
                modScoreboard.SBOptions.set_Text(modScoreboard.cTShowDateField, "1");
                oBoard.ClientSize = new System.Drawing.Size(952, 532);
                TestProgram.Pump();
                Assert.True(oBoard.pnlDateField.Visible);
                Assert.True(oBoard.lednDays1.Top < iTop);
            });
        }

        /// <summary>
        /// The controller sets the board from its NumericUpDown (42) and from its LED display (7),
        /// and it mirrors that typing into its own NumericUpDown. F2 is typed through the
        /// controller's key preview and opens Options, which is then cancelled. Answering No to
        /// Exit keeps the controller open.
        /// </summary>
        [Fact]
        public void TheControlScreenMirrorsAndSetsTheBoard()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                // The licence check keeps the control screen off; it is shown after the check.
                frmController oControl = MyProject.Forms.frmController;
                oControl.Show();
                TestProgram.Pump();
                oControl.nudDays1.Value = 42;
                Assert.Equal("42", oBoard.hDays1.Value);
                Assert.Equal("42", oBoard.lednDays1.Text);
                TestProgram.Type(oControl.lednDate1, Keys.D7);
                Assert.Equal("7", oBoard.lednDate1.Text);
                Assert.Equal(7m, oControl.nudDate1.Value);
                TestProgram.AnswerDialogs(f => "Cancel");
                TestProgram.Type(oControl, Keys.F2);
                Assert.Contains(TestProgram.Answered, a => a.StartsWith("Options"));
                TestProgram.AnswerDialogs(f => "No");
                oControl.btnExit.PerformClick();
                Assert.True(oControl.Visible);
            });
        }

        [Fact]
        public void TheUnregisteredReminderShowsOnCtrlAltShiftR()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                Assert.True(oBoard.tmrReg.Enabled);
                // 240000 ms is four minutes between reminders.
                Assert.Equal(240000, oBoard.tmrReg.Interval);
                Press(oBoard, Keys.R | Keys.Control | Keys.Alt | Keys.Shift);
                // The label is the notice the registration check adds to each notice container, so
                // finding it means the board is one of those containers.
                Assert.Contains(oBoard.Controls.OfType<Label>(), l => l.Text.StartsWith("Unregistered copy"));
            });
        }

        /// <summary>
        /// No cancels the close and the board stays up. Yes closes and disposes the board, and the
        /// counter set before the close is saved into SBOptions, which get_Text reads without going
        /// back to the registry.
        /// </summary>
        [Fact]
        public void ClosingAsksFirst()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                TestProgram.AnswerDialogs(f => "No");
                oBoard.Close();
                Assert.True(oBoard.Visible);
                oBoard.hDays2.Value = "77";
                TestProgram.AnswerDialogs(f => "Yes");
                oBoard.Close();
                TestProgram.Pump();
                Assert.True(oBoard.IsDisposed);
                Assert.Equal("77", modScoreboard.SBOptions.get_Text(modScoreboard.cTSavedDays2));
            });
        }
    }
}
