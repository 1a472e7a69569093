using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALRARIX.Common;
using Safety_Scoreboard_Standard.My;
using Xunit;

namespace Safety_Scoreboard_Standard.Tests {
    /// <summary>
    /// The jobs of ../shared/GAPS.md, one test each, through the program's forms.
    /// </summary>
    public class ScoreboardJobTests
    {
        private static Form HelpWindow()
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Safety Scoreboard Standard Help" && f.Visible);
        }

        private static void Press(frmScoreboard Board, Keys Key)
        {
            Board.frmScoreboard_KeyDown(Board, new KeyEventArgs(Key));
            Board.frmScoreboard_KeyUp(Board, new KeyEventArgs(Key));
        }

        [Fact]
        public void StartShowsTheBoardWithDefaultsBehindTheLicenceCheck()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                Assert.True(oBoard.Visible);
                Assert.Equal("SAFETY FIRST", oBoard.lblTopText.Text);
                Assert.Equal("0", oBoard.hDays1.Value);
                Assert.Equal(DateTime.Now.Year % 100, int.Parse(oBoard.hDate3.Value));
                // Unregistered: the control screen is switched off and stays off.
                Assert.False(MyProject.Forms.frmController.Visible);
                Assert.Equal("0", modScoreboard.SBOptions.get_Text(modScoreboard.cTShowControlScreen));
            });
        }

        [Fact]
        public void SplashShowsTheProgramAndStoresTheHelpChoice()
        {
            TestProgram.Run(() => {
                string sSplash = null;
                TestProgram.Start(Answer: f => {
                    if (f is frmSplash oSplash) {
                        sSplash = oSplash.ApplicationTitle.Text + "|" + oSplash.Version.Text + "|" + oSplash.Copyright.Text;
                        oSplash.chkShowHelp.Checked = false;
                        return "Continue";
                    }
                    return null;
                });
                Assert.Equal("Safety Scoreboard Standard|1.0.0.0|Copyright © 2026", sSplash);
                Assert.Equal("False", modScoreboard.SBOptions.get_Text(modScoreboard.cTShowHelpAfterSplash));
                Assert.Null(HelpWindow());
            });
        }
    
        [Fact]
        public void TypingOnASelectedCounterSetsItOnBothScreens()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                oBoard.lednDays2.Focus();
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
                modScoreboard.SBOptions.SaveToRegistry(modScoreboard.cProgramName);
                frmScoreboard oBoard = TestProgram.Start(Fresh: false);
                Assert.Equal("5", oBoard.hDays1.Value);
                TestProgram.Pump(3500);
                Assert.Equal("6", oBoard.hDays1.Value);
                Assert.Equal("5", oBoard.hDays2.Value);
            });
        }

        [Fact]
        public void CountersAreSavedOnCloseAndRestoredAtTheNextStart()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                oBoard.hDays1.Value = "321";
                oBoard.hDate2.Value = "";
                TestProgram.AnswerDialogs(f => "Yes");
                oBoard.Close();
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
                PlaySound oBuzzer = (PlaySound)typeof(frmScoreboard).GetField("psBuzzer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oBoard);
                oBoard.frmScoreboard_KeyDown(oBoard, new KeyEventArgs(Keys.B));
                Assert.True(oBuzzer.IsLooping);
                Assert.EndsWith("BuzzerLoop.wav", oBuzzer.SoundLocation);
                oBoard.frmScoreboard_KeyUp(oBoard, new KeyEventArgs(Keys.B));
                Assert.False(oBuzzer.IsLooping);
            });
        }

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

        [Fact]
        public void OptionsOkAppliesToBothScreensAndSavesCancelDrops()
        {
            TestProgram.Run(() => {
                frmScoreboard oBoard = TestProgram.Start();
                TestProgram.AnswerDialogs(f => {
                    frmOptions oOptions = (frmOptions)f;
                    oOptions.tsTopText.Text = "WORK SAFE";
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
    }
}
