/*
 * Holds the scoreboard's shared option store, the key names used to read and write it, default
 * display texts and helpers that turn stored option text into flags, enum values and times of day.
 * Flags count as set only when their text is exactly "1". Numeric options go through Val and
 * rounding, so text that does not parse reads as zero. The static constructor builds the
 * registration object from the program name, a program code, the assembly version and the website
 * constant, then assigns it through a property that attaches its event handler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using GALRARIX.Registration;

namespace Safety_Scoreboard_Standard {
    internal static class modScoreboard {
        /// <summary>
        /// This is one store for the whole program: frmSplash and the helpers below read it by key
        /// text. Field initialisers run before the static constructor body, so the store exists
        /// before MyReg is built.
        /// </summary>
        public static GALRARIX.Options.OptionStore SBOptions = new GALRARIX.Options.OptionStore();
#region Registration...
        public const string cProgramName = "Safety Scoreboard Standard";
        public const int cProgramCodeWithOutControlScreen = 1165;
        public const int cProgramCodeWITHControlScreen = 1166;
        public const string cWebsiteURL = "www.scoreboard-maker.example";
        [AccessedThroughProperty("MyReg")]
        private static GALRARIX.Registration.RegMain _MyReg;
        /// <summary>
        /// Runs once, before the first use of any static member of the module, and passes
        /// cProgramCodeWITHControlScreen as the program code.
        /// </summary>
        static modScoreboard()
        {
            MyReg = new GALRARIX.Registration.RegMain(cProgramName, cProgramCodeWITHControlScreen, My.MyProject.Application.Info.Version.ToString(), cWebsiteURL);
        }
        internal static GALRARIX.Registration.RegMain MyReg {
            get { return _MyReg; }

            // On a static member, Synchronized locks on the type. The setter moves the
            // visibility-changed handler from the old registration object to the new one; null
            // only detaches it.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                GALRARIX.Registration.RegMain.VerifyRegDuringRunVisibleChangedEventHandler handler = new GALRARIX.Registration.RegMain.VerifyRegDuringRunVisibleChangedEventHandler(MyReg_VerifyRegDuringRunVisibleChanged);
                if (_MyReg != null) {
                    _MyReg.VerifyRegDuringRunVisibleChanged -= handler;
                }
                _MyReg = value;
                if (_MyReg != null) {
                    _MyReg.VerifyRegDuringRunVisibleChanged += handler;
                }
            }
        }
#endregion
#region keys
        /// <summary>
        /// This has the same text as cSBuzzer, so both constants select the same key.
        /// </summary>
        public const string cKBuzzer = "Buzzer";
        public const string cKClearValue = "ClearValue";
#endregion

#region Setup Colors
        public const string cCFormBackground = "FormBackground";
        public const string cCNumberBackground = "NumberBackground";
        public const string cCNumberForeground = "NumberForeground";
        public const string cCDateText = "DateText";
        public const string cCText = "Text";
        /// <summary>
        /// This has the same text as cTTopText, and cCBottomText matches cTBottomText, so each pair
        /// selects one key.
        /// </summary>
        public const string cCTopText = "TopText";
        public const string cCBottomText = "BottomText";
        public const string cCSelectedElement = "SelectedElement";
#endregion

#region Setup ThicknessOptions
        /// <summary>
        /// The key text is used exactly as written. Changing it would stop values saved under the
        /// old text from being found.
        /// </summary>
        public const string cTSelectedThickness = "SelectedThicknes";
#endregion

#region Setup Text Options
        public const string cTTopText = "TopText";
        public const string cTBottomText = "BottomText";
        public const string cTDays1 = "Days1";
        public const string cTDays2 = "Days2";
        public const string cTDate = "Date";
        public const string cTDate1 = "Date1";
        public const string cTDate2 = "Date2";
        public const string cTDate3 = "Date3";
        public const string cTDTopText = "SAFETY FIRST";
        public const string cTDBottomText = "SAFETY IS NO ACCIDENT";
        public const string cTDDays1 = "DAYS WITHOUT A LOST TIME ACCIDENT";
        public const string cTDDays2 = "PREVIOUS RECORD NUMBER OF DAYS";
        public const string cTDDate = "DATE OF LAST ACCIDENT";
        public const string cTDDate1 = "MONTH";
        public const string cTDDate2 = "DAY";
        public const string cTDDate3 = "YEAR";
        public const string cTShowControlScreen = "ShowControlScreen";
        /// <summary>
        /// frmSplash reads and writes this key through the literal "ShowHelpAfterSplash", so the
        /// two texts must stay equal.
        /// </summary>
        internal const string cTShowHelpAfterSplash = "ShowHelpAfterSplash";
        public const string cTSaveWindowState = "SaveWindowState";

        /// <summary>
        /// This is a binary string comparison: only exactly "1" gives true, while "0", "True", " 1"
        /// or an empty value give false.
        /// </summary>
        public static bool SaveWindowState()
        {
            return Operators.CompareString(SBOptions.get_Text(cTSaveWindowState), "1", false) == 0;
        }
        public const string cTShowDateField = "ShowDateField";

        public const string cTTopDisplay = "TopDisplay";
        public const string cTBottomDisplay = "BottomDisplay";
        public enum TopDisplayEnum
        {
            Text,
            Picture
        }
        public static TopDisplayEnum TopDisplayValue()
        {
            return TopDisplayStringToValue(SBOptions.get_Text(cTTopDisplay));
        }
        /// <summary>
        /// Val reads the leading number and ignores the rest, then Math.Round rounds halves to
        /// even. So "1" gives Picture, while "0", "" or "abc" give Text. "1.5" gives 2, which the
        /// cast accepts even though no member has that value.
        /// </summary>
        public static TopDisplayEnum TopDisplayStringToValue(string TheString)
        {
            return (TopDisplayEnum)Conversions.ToInteger(Math.Round(Conversion.Val(TheString)));
        }
        public enum BottomDisplayEnum
        {
            Text,
            Picture
        }
        public static BottomDisplayEnum BottomDisplayValue()
        {
            return BottomDisplayStringToValue(SBOptions.get_Text(cTBottomDisplay));
        }
        /// <summary>
        /// This uses the same parsing as TopDisplayStringToValue, applied to the bottom area.
        /// </summary>
        public static BottomDisplayEnum BottomDisplayStringToValue(string TheString)
        {
            return (BottomDisplayEnum)Conversions.ToInteger(Math.Round(Conversion.Val(TheString)));
        }
        /// <summary>
        /// The MyReg setter attaches this handler; its body takes no action.
        /// </summary>
        private static void MyReg_VerifyRegDuringRunVisibleChanged(bool Visible)
        {
        }

        public const string cTIncrementDaysTime = "IncrementDaysTime";
        public const string cTIncrementDays1 = "IncrementDays1";
        public const string cTIncrementDays2 = "IncrementDays2";
        /// <summary>
        /// The value is a count of seconds after today's midnight. "3600" gives 01:00 today, ""
        /// gives midnight, and "90000" rolls into tomorrow at 01:00. A fraction such as "30.5" is
        /// first rounded to even, giving 30.
        /// </summary>
        internal static DateTime GetIncrementDaysTimeAsDateTime(string Value)
        {
            Int64 tSeconds = Conversions.ToLong(Math.Round(Conversion.Val(Value)));
            return DateTime.Today.AddSeconds(tSeconds);
        }
        public static bool IncrementDays1()
        {
            // Only exactly "1" sets this flag, the same rule as SaveWindowState.
            return Operators.CompareString(SBOptions.get_Text(cTIncrementDays1), "1", false) == 0;
        }
        public static bool IncrementDays2()
        {
            // Only exactly "1" sets this flag, the same rule as SaveWindowState.
            return Operators.CompareString(SBOptions.get_Text(cTIncrementDays2), "1", false) == 0;
        }
        public const string cTSavedDays1 = "SavedDays1";
        public const string cTSavedDays2 = "SavedDays2";
        public const string cTSavedDate1 = "SavedDate1";
        public const string cTSavedDate2 = "SavedDate2";
        public const string cTSavedDate3 = "SavedDate3";

        public static bool ShowDateField()
        {
            // Only exactly "1" shows the date field; any other text hides it.
            return Operators.CompareString(SBOptions.get_Text(cTShowDateField), "1", false) == 0;
        }
#endregion

#region Setup Picture Options
        public const string cPTopPicture = "TopPicture";
        public const string cPBottomPicture = "BottomPicture";

#endregion

#region Setup Sound Options
        public const string cSBuzzer = "Buzzer";
#endregion

#region Setup Digit Options
        public const string cDDigitType = "DigitType";
#endregion
    }
}
