using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.Handlers;
using GALRARIX.LED;
using GALRARIX.Options;
using Microsoft.VisualBasic;
using Xunit;

namespace Safety_Scoreboard_Standard.Tests {
    /// <summary>
    /// The rules of the GALRARIX library and modScoreboard that the jobs rest on.
    /// </summary>
    public class LibraryTests
    {
        private const string cTestProgram = "Safety Scoreboard Standard Library Tests";

        private class KeyedLED : LEDNumber
        {
            public void Press(params Keys[] Keys)
            {
                foreach (Keys eKey in Keys) {
                    OnKeyDown(new KeyEventArgs(eKey));
                }
            }
        }

        private static NumberHandler Handler(long Max, params LEDNumber[] Displays)
        {
            NumberHandler oHandler = new NumberHandler(0L, Max, true, true, false) { ClearKey = Keys.Back };
            for (int i = 0; i < Displays.Length; i++) {
                oHandler.AddLEDNumber(ref Displays[i]);
            }
            return oHandler;
        }

        [Fact]
        public void NumberHandlerTypesAndClearsWithinItsRange()
        {
            KeyedLED oDisplay = new KeyedLED();
            NumberHandler oHandler = Handler(99L, oDisplay);
            List<string> oChanges = new List<string>();
            oHandler.ValueChanged += (v, r) => oChanges.Add(v + ":" + r);
            oHandler.Value = "5";
            oDisplay.Press(Keys.D1, Keys.NumPad2);
            Assert.Equal("12", oDisplay.Text);
            oDisplay.Press(Keys.D3);
            Assert.Equal("23", oHandler.Value);
            oDisplay.Press(Keys.Back);
            Assert.Equal("", oDisplay.Text);
            Assert.Equal(new[] { "5:Code", "1:Keyboard", "12:Keyboard", "23:Keyboard", ":Keyboard" }, oChanges);
        }

        [Fact]
        public void NumberHandlerStepsStopAtBothEnds()
        {
            KeyedLED oDisplay = new KeyedLED();
            NumberHandler oHandler = Handler(99L, oDisplay);
            oDisplay.Press(Keys.Add);
            Assert.Equal("0", oHandler.Value);
            oDisplay.Press(Keys.OemMinus);
            Assert.Equal("0", oHandler.Value);
            oHandler.Value = "98";
            oDisplay.Press(Keys.Oemplus, Keys.Add);
            Assert.Equal("99", oHandler.Value);
            oDisplay.Press(Keys.Subtract);
            Assert.Equal("98", oHandler.Value);
        }

        [Fact]
        public void NumberHandlerValueFromCodeIsKeptInRangeOnEveryDisplay()
        {
            LEDNumber oBoard = new LEDNumber(), oControl = new LEDNumber();
            NumberHandler oHandler = Handler(9999L, oBoard, oControl);
            oHandler.Value = "12345";
            Assert.Equal("9999", oBoard.Text);
            Assert.Equal("9999", oControl.Text);
            oHandler.Value = "-3";
            Assert.Equal("0", oControl.Text);
        }

        private static OptionStore Store()
        {
            OptionStore oStore = new OptionStore();
            oStore.KeyAdd("Buzzer", Keys.B);
            oStore.ColorAdd("Text", Color.White);
            oStore.TextAdd("Text", "SAFETY");
            oStore.SoundAdd("Buzzer", "buzz.wav");
            oStore.DigitTypeAdd("DigitType", LEDTypeEnum.Segments);
            oStore.KeyDisallow(Keys.F1);
            return oStore;
        }

        [Fact]
        public void OptionStoreRoundTripsThroughTheRegistryAndKeepsDefaults()
        {
            TestProgram.Run(() => {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\" + cTestProgram, false);
                OptionStore oStore = Store();
                Assert.Equal(Keys.B, oStore["Buzzer"]);
                Assert.Equal("SAFETY", oStore.get_Text("Text"));
                Assert.Null(oStore.get_Text("Unknown"));
                oStore["Buzzer"] = Keys.Z;
                oStore.set_Text("Text", "WORK SAFE");
                oStore.set_DigitType("DigitType", LEDTypeEnum.Font);
                oStore.SaveToRegistry(cTestProgram);
                OptionStore oLoaded = Store();
                oLoaded.TextAdd("NeverStored", "default");
                oLoaded.LoadFromRegistry(cTestProgram);
                Assert.Equal(Keys.Z, oLoaded["Buzzer"]);
                Assert.Equal(Color.White.ToArgb(), oLoaded.get_Color("Text").ToArgb());
                Assert.Equal("WORK SAFE", oLoaded.get_Text("Text"));
                Assert.Equal(LEDTypeEnum.Font, oLoaded.get_DigitType("DigitType"));
                Assert.Equal("default", oLoaded.get_Text("NeverStored"));
                Assert.Equal("SAFETY", oLoaded.get_TextDefault("Text"));
            });
        }

        [Fact]
        public void OptionStoreCopyTakesValuesDefaultsAndDisallowedKeys()
        {
            OptionStore oSource = Store();
            oSource.set_Sound("Buzzer", "other.wav");
            OptionStore oCopy = new OptionStore();
            oCopy.Copy(ref oSource);
            Assert.Equal("other.wav", oCopy.get_Sound("Buzzer"));
            Assert.Equal("buzz.wav", oCopy.get_SoundDefault("Buzzer"));
            Assert.False(oCopy.KeyAllowed(Keys.F1));
            oCopy.set_Text("Text", "CHANGED");
            Assert.Equal("SAFETY", oSource.get_Text("Text"));
        }

        [Fact]
        public void TransfersFillSelectsWriteChangesBackAndResetToDefaults()
        {
            TestProgram.Run(() => {
                OptionStore oStore = Store();
                oStore["Buzzer"] = Keys.Z;
                KeyTransfer oKeys = new KeyTransfer(ref oStore);
                TextTransfer oTexts = new TextTransfer(ref oStore);
                KeySelect oKeySelect = new KeySelect();
                TextSelect oTextSelect = new TextSelect();
                string sName = "Buzzer";
                oKeys.AddKeySelect(ref oKeySelect, ref sName);
                sName = "Text";
                oTexts.AddTextSelect(ref oTextSelect, ref sName);
                oKeys.LoadFromStore("");
                oTexts.LoadFromStore("");
                Assert.Equal(Keys.Z, oKeySelect.KeyCode);
                Assert.Equal("SAFETY", oTextSelect.Text);
                using (Form oPage = new Form()) {
                    oPage.Controls.Add(oKeySelect);
                    oPage.Show();
                    TextBox oKeyBox = TestProgram.Descendants(oKeySelect).OfType<TextBox>().Single();
                    TestProgram.Type(oKeyBox, Keys.F1);
                    Assert.Equal(Keys.Z, oStore["Buzzer"]);
                    TestProgram.Type(oKeyBox, Keys.Q);
                    Assert.Equal(Keys.Q, oStore["Buzzer"]);
                }
                oTextSelect.Text = "NEW";
                Assert.Equal("NEW", oStore.get_Text("Text"));
                oKeys.LoadFromDefaults("");
                Assert.Equal(Keys.B, oKeySelect.KeyCode);
                Assert.Equal(Keys.B, oStore["Buzzer"]);
            });
        }

        [Fact]
        public void StretchScalesRecordedBoundsAndLeavesIgnoredAndDockedControls()
        {
            TestProgram.Run(() => {
                using (Form oForm = new Form { ClientSize = new Size(200, 100) }) {
                    Panel oPanel = new Panel { Bounds = new Rectangle(10, 10, 100, 50) };
                    Button oButton = new Button { Bounds = new Rectangle(5, 5, 40, 20) };
                    Label oIgnored = new Label { Bounds = new Rectangle(150, 10, 20, 20) };
                    Label oDocked = new Label { Dock = DockStyle.Bottom, Height = 10 };
                    oPanel.Controls.Add(oButton);
                    oForm.Controls.AddRange(new Control[] { oPanel, oIgnored, oDocked });
                    Control oTarget = oForm;
                    Collection oNone = null, oIgnore = new Collection();
                    oIgnore.Add(oIgnored);
                    Stretch oStretch = new Stretch(ref oTarget, ref oNone);
                    oStretch.RecordProps();
                    oForm.ClientSize = new Size(400, 300);
                    oStretch.StretchProps(ref oIgnore);
                    Assert.Equal(new Rectangle(20, 30, 200, 150), oPanel.Bounds);
                    Assert.Equal(new Rectangle(10, 15, 80, 60), oButton.Bounds);
                    Assert.Equal(new Rectangle(150, 10, 20, 20), oIgnored.Bounds);
                    Assert.Equal(new Rectangle(0, 290, 400, 10), oDocked.Bounds);
                }
            });
        }

        [Fact]
        public void HighlightFramesANestedElementUntilHiddenOrDeselected()
        {
            TestProgram.Run(() => {
                using (Form oForm = new Form { ClientSize = new Size(300, 200) }) {
                    Panel oPanel = new Panel { Bounds = new Rectangle(50, 40, 200, 100) };
                    LEDNumber oElement = new LEDNumber { Bounds = new Rectangle(10, 20, 60, 30) };
                    Highlight oHighlight = new Highlight { Thickness = 0L, ThicknessProportion = 1f };
                    oPanel.Controls.Add(oElement);
                    oForm.Controls.AddRange(new Control[] { oPanel, oHighlight });
                    oForm.Show();
                    oHighlight.SelectedElement(oElement);
                    // Thickness 0 still frames the element, 2 pixels wide, above the panel.
                    Assert.True(oHighlight.Visible);
                    Assert.Equal(new Rectangle(58, 58, 64, 2), oHighlight.Bounds);
                    Assert.Equal(0, oForm.Controls.GetChildIndex(oHighlight));
                    oElement.Left = 20;
                    oHighlight.SelectedElement();
                    Assert.Equal(68, oHighlight.Left);
                    oHighlight.HideHighlight = true;
                    Assert.False(oHighlight.Visible);
                    oHighlight.HideHighlight = false;
                    Assert.True(oHighlight.Visible);
                    oHighlight.SelectNothing();
                    Assert.False(oHighlight.Visible);
                }
            });
        }

        [Fact]
        public void PanelStackShowsOnlyTheCurrentPanel()
        {
            TestProgram.Run(() => {
                using (Form oForm = new Form()) {
                    PanelStackPanel oText = new PanelStackPanel(), oPicture = new PanelStackPanel();
                    PanelStack oStack = new PanelStack { Panels = new[] { oText, oPicture }, CurrentPanel = oText };
                    oStack.Controls.AddRange(new Control[] { oText, oPicture });
                    oForm.Controls.Add(oStack);
                    oForm.Show();
                    Assert.True(oText.Visible);
                    Assert.False(oPicture.Visible);
                    oStack.CurrentPanel = oPicture;
                    Assert.False(oText.Visible);
                    Assert.True(oPicture.Visible);
                }
            });
        }

        [Fact]
        public void WindowStateLoadsOnlyWhatWasSaved()
        {
            TestProgram.Run(() => {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\" + cTestProgram, false);
                using (Form oForm = new Form()) {
                    oForm.Show();
                    string sProgram = cTestProgram, sWindow = "Window";
                    Form oTarget = oForm;
                    GALRARIX.Common.WindowState oState = new GALRARIX.Common.WindowState(ref sProgram, ref sWindow, ref oTarget);
                    Assert.False(oState.Load());
                    oForm.Bounds = new Rectangle(30, 40, 500, 300);
                    oState.Save();
                    oForm.Bounds = new Rectangle(0, 0, 200, 200);
                    Assert.True(oState.Load());
                    Assert.Equal(new Rectangle(30, 40, 500, 300), oForm.Bounds);
                    Assert.Equal(FormWindowState.Normal, oForm.WindowState);
                }
            });
        }

        [Fact]
        public void SetPropertyReachesNestedControlsOfTheTypeOnlyAndSkipsTheIgnored()
        {
            Panel oTarget = new Panel();
            Label oLabel = new Label(), oNested = new Label(), oIgnored = new Label();
            Button oButton = new Button();
            Panel oInner = new Panel();
            oInner.Controls.Add(oNested);
            oTarget.Controls.AddRange(new Control[] { oLabel, oIgnored, oButton, oInner });
            Control oControl = oTarget;
            Type oType = typeof(Label);
            string sProperty = "ForeColor";
            object oValue = Color.Red;
            Collection oIgnore = new Collection();
            oIgnore.Add(oIgnored);
            CommonFunctions.SetProperty(ref oControl, ref oType, ref sProperty, ref oValue, ref oIgnore);
            Assert.Equal(Color.Red, oLabel.ForeColor);
            Assert.Equal(Color.Red, oNested.ForeColor);
            Assert.NotEqual(Color.Red, oIgnored.ForeColor);
            Assert.NotEqual(Color.Red, oButton.ForeColor);
        }

        [Fact]
        public void TextAutoSizeGivesAGroupTheLargestFontThatFitsEveryLabel()
        {
            TestProgram.Run(() => {
                Label oShort = new Label { Size = new Size(400, 60), Text = "DAY" };
                Label oLong = new Label { Size = new Size(400, 60), Text = "DAYS WITHOUT A LOST TIME ACCIDENT" };
                new TextAutoSize(false, oShort, oLong);
                Assert.Equal(oShort.Font.Size, oLong.Font.Size);
                Assert.True(TextRenderer.MeasureText(oLong.Text, oLong.Font).Width <= 400);
                Assert.True(oLong.Font.Size > 8f);
            });
        }

        [Fact]
        public void ScoreboardSettingsReadStoredTextAsTheProgramMeans()
        {
            Assert.Equal(DateTime.Today.AddDays(1).AddHours(1), modScoreboard.GetIncrementDaysTimeAsDateTime("90000"));
            Assert.Equal(modScoreboard.TopDisplayEnum.Picture, modScoreboard.TopDisplayStringToValue("1px"));
            Assert.Equal(modScoreboard.BottomDisplayEnum.Text, modScoreboard.BottomDisplayStringToValue(""));
        }
    }
}
