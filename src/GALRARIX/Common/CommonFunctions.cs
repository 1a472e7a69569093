using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using GALRARIX.LED;

namespace GALRARIX.Common {
    public static class CommonFunctions
    {
        /// <summary>
        /// Sets the named property on every control of ControlType under Target, at any depth.
        /// A control in Ignore (null: none) is left alone, with what it holds.
        /// </summary>
        public static void SetProperty(ref Control Target, ref Type ControlType, ref string PropertyName, ref object Value, ref Collection Ignore)
        {
            foreach (Control oControl in Target.Controls) {
                if (IsIgnored(oControl, Ignore)) {
                    continue;
                }
                if (ControlType.IsInstanceOfType(oControl)) {
                    TypeDescriptor.GetProperties(oControl)[PropertyName].SetValue(oControl, Value);
                }
                Control oChild = oControl;
                SetProperty(ref oChild, ref ControlType, ref PropertyName, ref Value, ref Ignore);
            }
        }

        /// <summary>
        /// Sets the digit type of every LEDNumber under Target, as SetProperty does.
        /// </summary>
        public static void SetDigitType(Control Target, LEDTypeEnum DigitType, ref Collection Ignore)
        {
            Type oType = typeof(LEDNumber);
            string sProperty = "DigitType";
            object oValue = DigitType;
            SetProperty(ref Target, ref oType, ref sProperty, ref oValue, ref Ignore);
        }

        internal static bool IsIgnored(Control Control, Collection Ignore)
        {
            if (Ignore == null) {
                return false;
            }
            foreach (object oItem in Ignore) {
                if (oItem == Control) {
                    return true;
                }
            }
            return false;
        }
    }
}
