/*
 * Unit tests for the helpers the scoreboard is built from: the LED number handler, the option
 * store, Stretch, Highlight, window state, SetProperty and TextAutoSize. Any test that creates a
 * handle, shows a form or touches the registry runs inside TestProgram.Run on the shared UI
 * thread. The registry tests delete their key first, so each one starts with nothing stored.
 * SetProperty and the OptionStore copy test show nothing and run on the test thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.Handlers;
using GALRARIX.LED;
using GALRARIX.Options;
using Microsoft.VisualBasic;
using Xunit;

namespace Safety_Scoreboard_Standard.Tests {
    /// <summary>
    /// The rules of the GALRARIX library and modScoreboard that the scoreboard rests on.
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// This is the key name under Software for the option store and window state tests, and
        /// each of those tests deletes the key before it begins.
        /// </summary>
        private const string cTestProgram = "Safety Scoreboard Standard Library Tests";

        /// <summary>
        /// The handler covers 0 to 99 on one display, with the three flags passed exactly as shown.
        /// The tests below rely on it having two digit places and on steps that stop at 0 and 99.
        /// </summary>
        private static NumberHandler Handler(LEDNumber Display)
        {
            NumberHandler oHandler = new NumberHandler(0L, 99L, true, true, false);
            // AddLEDNumber takes the display by ref, so the parameter itself is passed. The
            // caller's variable still holds the same control.
            oHandler.AddLEDNumber(ref Display);
            return oHandler;
        }

        /// <summary>
        /// Typing 1 and then keypad 2 fills both places with "12". The third digit, 3, shifts the
        /// value left and drops the 1, which gives "23". Top-row and keypad digits count alike.
        /// </summary>
        [Fact]
        public void NumberHandlerDropsTheLeftmostDigitTypedPastTheLastPlace()
        {
            TestProgram.Run(() => {
                LEDNumber oDisplay = new LEDNumber();
                NumberHandler oHandler = Handler(oDisplay);
                TestProgram.Type(oDisplay, Keys.D1, Keys.NumPad2, Keys.D3);
                Assert.Equal("23", oHandler.Value);
            });
        }

        /// <summary>
        /// The first Add and the following OemMinus both leave "0", so nothing goes below the lower
        /// end. From "98", Oemplus reaches 99 and the next Add is held there. Subtract then steps
        /// back to 98. The main-keyboard and keypad plus and minus keys both step.
        /// </summary>
        [Fact]
        public void NumberHandlerStepsStopAtBothEnds()
        {
            TestProgram.Run(() => {
                LEDNumber oDisplay = new LEDNumber();
                NumberHandler oHandler = Handler(oDisplay);
                TestProgram.Type(oDisplay, Keys.Add);
                Assert.Equal("0", oHandler.Value);
                TestProgram.Type(oDisplay, Keys.OemMinus);
                Assert.Equal("0", oHandler.Value);
                oHandler.Value = "98";
                TestProgram.Type(oDisplay, Keys.Oemplus, Keys.Add);
                Assert.Equal("99", oHandler.Value);
                TestProgram.Type(oDisplay, Keys.Subtract);
                Assert.Equal("98", oHandler.Value);
            });
        }

        /// <summary>
        /// The colour and the text share the name "Text", yet get_Color and get_Text read them
        /// apart, so each kind of entry has its own names.
        /// </summary>
        private static OptionStore Store()
        {
            OptionStore oStore = new OptionStore();
            oStore.ColorAdd("Text", Color.White);
            oStore.TextAdd("Text", "SAFETY");
            oStore.DigitTypeAdd("DigitType", LEDTypeEnum.Segments);
            return oStore;
        }

        /// <summary>
        /// A store with its digit type changed to Font is saved. Loading into a fresh store built
        /// with Segments replaces that value with Font. The colour comes back white. "NeverStored"
        /// was added only after the save, so loading leaves its default alone.
        /// </summary>
        [Fact]
        public void OptionStoreLoadsColoursAndDigitTypesAndKeepsWhatWasNeverStored()
        {
            TestProgram.Run(() => {
                // Passing false means no exception when the key is absent, so the first run and
                // later runs start the same way.
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\" + cTestProgram, false);
                OptionStore oStore = Store();
                oStore.set_DigitType("DigitType", LEDTypeEnum.Font);
                oStore.SaveToRegistry(cTestProgram);
                OptionStore oLoaded = Store();
                oLoaded.TextAdd("NeverStored", "default");
                oLoaded.LoadFromRegistry(cTestProgram);
                // The colours are compared by ARGB, because Color equality also compares whether a
                // colour is named, and a loaded colour need not be named.
                Assert.Equal(Color.White.ToArgb(), oLoaded.get_Color("Text").ToArgb());
                Assert.Equal(LEDTypeEnum.Font, oLoaded.get_DigitType("DigitType"));
                Assert.Equal("default", oLoaded.get_Text("NeverStored"));
            });
        }

        /// <summary>
        /// Copy takes the source by ref. The test requires that a later change to the source does
        /// not show in the copy.
        /// </summary>
        [Fact]
        public void OptionStoreCopyIsIndependentOfItsSource()
        {
            OptionStore oSource = Store();
            OptionStore oCopy = new OptionStore();
            oCopy.Copy(ref oSource);
            oSource.set_Text("Text", "CHANGED");
            Assert.Equal("SAFETY", oCopy.get_Text("Text"));
        }

        /// <summary>
        /// The client size goes from 200x100 to 400x300, which scales x by 2 and y by 3. The panel
        /// (10,10,100,50) becomes (20,30,200,150). The button inside it scales from its own
        /// recorded bounds (5,5,40,20) to (10,15,80,60). The bottom-docked label is placed by
        /// docking: full width 400, at 300-10, with its height unchanged.
        /// </summary>
        [Fact]
        public void StretchScalesRecordedBoundsAndLeavesDockedControls()
        {
            TestProgram.Run(() => {
                using (Form oForm = new Form { ClientSize = new Size(200, 100) }) {
                    Panel oPanel = new Panel { Bounds = new Rectangle(10, 10, 100, 50) };
                    Button oButton = new Button { Bounds = new Rectangle(5, 5, 40, 20) };
                    Label oDocked = new Label { Dock = DockStyle.Bottom, Height = 10 };
                    oPanel.Controls.Add(oButton);
                    oForm.Controls.AddRange(new Control[] { oPanel, oDocked });
                    Control oTarget = oForm;
                    Collection oNone = null;
                    Stretch oStretch = new Stretch(ref oTarget, ref oNone);
                    // The bounds must be recorded before the resize, because StretchProps scales
                    // the recorded bounds to the new client size.
                    oStretch.RecordProps();
                    oForm.ClientSize = new Size(400, 300);
                    oStretch.StretchProps(ref oNone);
                    Assert.Equal(new Rectangle(20, 30, 200, 150), oPanel.Bounds);
                    Assert.Equal(new Rectangle(10, 15, 80, 60), oButton.Bounds);
                    Assert.Equal(new Rectangle(0, 290, 400, 10), oDocked.Bounds);
                }
            });
        }

        /// <summary>
        /// The panel is at (50,40) and the element sits at (10,20) inside it, so the element is at
        /// (60,60) on the form. The highlight starts 2 pixels up and left at (58,58), and its width
        /// is 60+2×2=64.
        /// </summary>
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
                    // The form is shown because a control reports Visible as false while its
                    // parent form is hidden.
                    oForm.Show();
                    oHighlight.SelectedElement(oElement);
                    // Thickness 0 still frames the element, 2 pixels wide, above the panel.
                    Assert.True(oHighlight.Visible);
                    Assert.Equal(new Rectangle(58, 58, 64, 2), oHighlight.Bounds);
                    Assert.Equal(0, oForm.Controls.GetChildIndex(oHighlight));
                    // With no argument, SelectedElement measures the element already selected
                    // again: 50+20-2 gives 68.
                    oElement.Left = 20;
                    oHighlight.SelectedElement();
                    Assert.Equal(68, oHighlight.Left);
                    // HideHighlight hides the frame and keeps the selection, so clearing it shows
                    // the frame again. SelectNothing drops the selection and hides the frame.
                    oHighlight.HideHighlight = true;
                    Assert.False(oHighlight.Visible);
                    oHighlight.HideHighlight = false;
                    Assert.True(oHighlight.Visible);
                    oHighlight.SelectNothing();
                    Assert.False(oHighlight.Visible);
                }
            });
        }

        /// <summary>
        /// The key was just deleted, so Load finds no saved placement and returns false. The
        /// constructor takes every argument by ref, hence the locals.
        /// </summary>
        [Fact]
        public void WindowStateLoadsNothingBeforeASave()
        {
            TestProgram.Run(() => {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\" + cTestProgram, false);
                using (Form oForm = new Form()) {
                    string sProgram = cTestProgram, sWindow = "Window";
                    Form oTarget = oForm;
                    Assert.False(new GALRARIX.Common.WindowState(ref sProgram, ref sWindow, ref oTarget).Load());
                }
            });
        }

        /// <summary>
        /// Only the Labels turn red, including the one nested in an inner panel. The Button does
        /// not change, so SetProperty walks the whole tree but sets the property only on controls
        /// of the given type.
        /// </summary>
        [Fact]
        public void SetPropertyReachesNestedControlsOfTheTypeOnly()
        {
            Panel oTarget = new Panel();
            Label oLabel = new Label(), oNested = new Label();
            Button oButton = new Button();
            Panel oInner = new Panel();
            oInner.Controls.Add(oNested);
            oTarget.Controls.AddRange(new Control[] { oLabel, oButton, oInner });
            Control oControl = oTarget;
            Type oType = typeof(Label);
            string sProperty = "ForeColor";
            object oValue = Color.Red;
            Collection oNone = null;
            CommonFunctions.SetProperty(ref oControl, ref oType, ref sProperty, ref oValue, ref oNone);
            Assert.Equal(Color.Red, oLabel.ForeColor);
            Assert.Equal(Color.Red, oNested.ForeColor);
            Assert.NotEqual(Color.Red, oButton.ForeColor);
        }

        /// <summary>
        /// Both labels start at 40 points. TextAutoSize gives them one shared size, and the long
        /// text then measures between 360 and 400 pixels in its 400-pixel label. So the widest text
        /// sets the size, and that size is close to the largest one that fits.
        /// </summary>
        [Fact]
        public void TextAutoSizeGivesAGroupTheLargestFontThatFitsEveryLabel()
        {
            TestProgram.Run(() => {
                Font oTooLarge = new Font(FontFamily.GenericSansSerif, 40f);
                Label oShort = new Label { Size = new Size(400, 60), Text = "DAY", Font = oTooLarge };
                Label oLong = new Label { Size = new Size(400, 60), Text = "DAYS WITHOUT A LOST TIME ACCIDENT", Font = oTooLarge };
                // The constructor does the resizing by itself, so its result is not kept.
                new TextAutoSize(false, oShort, oLong);
                Assert.Equal(oShort.Font.Size, oLong.Font.Size);
                Assert.InRange(TextRenderer.MeasureText(oLong.Text, oLong.Font).Width, 360, 400);
            });
        }
    }
}
