/*
 * Holds named options in two dictionaries keyed "Kind\Name", one for current values and one for
 * defaults, plus a list of keys no key option may take. Each Add method writes the default into
 * both dictionaries, and the typed getters read current values, falling back to null, Keys.None,
 * Color.Empty or Segments. SaveToRegistry writes every current value as text under the current
 * user's Software\ProgramName\Kind, and LoadFromRegistry converts the text back by kind. Options
 * must be added before LoadFromRegistry, since it reads only names that have a default.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using GALRARIX.LED;

namespace GALRARIX.Options {
    /// <summary>
    /// A program's named settings: keys, colours, texts, sounds, pictures and digit types, each
    /// with its default. They are kept in the current user's registry under
    /// Software\ProgramName\Kind, one value a name.
    /// </summary>
    public class OptionStore
    {
        /// <summary>
        /// Each constant is both a registry subkey name and the first part of an Id, and FromStored
        /// switches on them.
        /// </summary>
        internal const string cKeys = "Keys";
        internal const string cColors = "Colors";
        internal const string cText = "Text";
        internal const string cSounds = "Sounds";
        internal const string cPictures = "Pictures";
        internal const string cDigitTypes = "DigitTypes";

        // Indexed by Kind\Name, since one name may stand for a key and a sound, or a colour and a text.
        private readonly Dictionary<string, object> m_oValues = new Dictionary<string, object>();
        private readonly Dictionary<string, object> m_oDefaults = new Dictionary<string, object>();
        private readonly List<Keys> m_oDisallowedKeys = new List<Keys>();

        /// <summary>
        /// Example: Id("Keys", "Pause") gives "Keys\Pause". The kind must hold no backslash, but
        /// the name may, since later splits stop after the first.
        /// </summary>
        private static string Id(string Kind, string Name)
        {
            return Kind + "\\" + Name;
        }

        /// <summary>
        /// Adding a name again replaces both its default and its current value.
        /// </summary>
        private void Add(string Kind, string Name, object DefaultValue)
        {
            m_oDefaults[Id(Kind, Name)] = DefaultValue;
            m_oValues[Id(Kind, Name)] = DefaultValue;
        }

        /// <summary>
        /// An unknown kind and name give null.
        /// </summary>
        internal object GetValue(string Kind, string Name)
        {
            object oValue;
            return m_oValues.TryGetValue(Id(Kind, Name), out oValue) ? oValue : null;
        }

        internal object GetDefault(string Kind, string Name)
        {
            object oValue;
            return m_oDefaults.TryGetValue(Id(Kind, Name), out oValue) ? oValue : null;
        }

        /// <summary>
        /// This can create a value with no default; SaveToRegistry writes it, but LoadFromRegistry
        /// never reads it back.
        /// </summary>
        internal void SetValue(string Kind, string Name, object Value)
        {
            m_oValues[Id(Kind, Name)] = Value;
        }

        public void KeyAdd(string Name, Keys DefaultKey) { Add(cKeys, Name, DefaultKey); }
        public void ColorAdd(string Name, Color DefaultColor) { Add(cColors, Name, DefaultColor); }
        public void TextAdd(string Name, string DefaultText) { Add(cText, Name, DefaultText); }
        public void SoundAdd(string Name, string DefaultSound) { Add(cSounds, Name, DefaultSound); }
        public void PictureAdd(string Name, string DefaultPicture) { Add(cPictures, Name, DefaultPicture); }
        public void DigitTypeAdd(string Name, LEDTypeEnum DefaultDigitType) { Add(cDigitTypes, Name, DefaultDigitType); }

        /// <summary>
        /// A disallowed key can't be chosen for any key option.
        /// </summary>
        public void KeyDisallow(Keys Key)
        {
            // Keeps the list free of duplicates.
            if (!m_oDisallowedKeys.Contains(Key)) {
                m_oDisallowedKeys.Add(Key);
            }
        }

        internal bool KeyAllowed(Keys Key)
        {
            return !m_oDisallowedKeys.Contains(Key);
        }

        public Keys this[string Name] {
            // An unknown name, or a value that isn't a Keys, reads as Keys.None.
            get { return GetValue(cKeys, Name) is Keys eKey ? eKey : Keys.None; }
        }

        public string get_Text(string Name) { return (string)GetValue(cText, Name); }
        public void set_Text(string Name, string Value) { SetValue(cText, Name, Value); }
        public string get_TextDefault(string Name) { return (string)GetDefault(cText, Name); }
        public Color get_Color(string Name) { return GetValue(cColors, Name) is Color oColor ? oColor : Color.Empty; }
        public string get_Sound(string Name) { return (string)GetValue(cSounds, Name); }
        public void set_Sound(string Name, string Value) { SetValue(cSounds, Name, Value); }
        public string get_SoundDefault(string Name) { return (string)GetDefault(cSounds, Name); }
        public string get_Picture(string Name) { return (string)GetValue(cPictures, Name); }
        public LEDTypeEnum get_DigitType(string Name) { return GetValue(cDigitTypes, Name) is LEDTypeEnum eType ? eType : LEDTypeEnum.Segments; }
        public void set_DigitType(string Name, LEDTypeEnum Value) { SetValue(cDigitTypes, Name, Value); }

        /// <summary>
        /// Takes every option of the other store: names, defaults, values and disallowed keys.
        /// </summary>
        public void Copy(ref OptionStore Source)
        {
            // Clears first so options that exist only here don't survive the copy.
            m_oValues.Clear();
            m_oDefaults.Clear();
            m_oDisallowedKeys.Clear();
            foreach (KeyValuePair<string, object> oPair in Source.m_oValues) {
                m_oValues[oPair.Key] = oPair.Value;
            }
            foreach (KeyValuePair<string, object> oPair in Source.m_oDefaults) {
                m_oDefaults[oPair.Key] = oPair.Value;
            }
            m_oDisallowedKeys.AddRange(Source.m_oDisallowedKeys);
        }

        public void SaveToRegistry(string ProgramName)
        {
            using (RegistryKey oProgram = Registry.CurrentUser.CreateSubKey("Software\\" + ProgramName)) {
                foreach (KeyValuePair<string, object> oPair in m_oValues) {
                    // Splitting into at most two parts keeps any backslash in the name within the
                    // value name.
                    string[] sParts = oPair.Key.Split(new[] { '\\' }, 2);
                    using (RegistryKey oKind = oProgram.CreateSubKey(sParts[0])) {
                        // Every value is stored as text; Color.Red, for example, becomes its
                        // ToArgb result "-65536".
                        oKind.SetValue(sParts[1], ToStored(oPair.Value));
                    }
                }
            }
        }

        /// <summary>
        /// Reads back every option added so far; one never stored keeps its value.
        /// </summary>
        public void LoadFromRegistry(string ProgramName)
        {
            using (RegistryKey oProgram = Registry.CurrentUser.OpenSubKey("Software\\" + ProgramName)) {
                if (oProgram == null) {
                    return;
                }
                // Only names that have a default are read back.
                foreach (string sId in new List<string>(m_oDefaults.Keys)) {
                    string[] sParts = sId.Split(new[] { '\\' }, 2);
                    using (RegistryKey oKind = oProgram.OpenSubKey(sParts[0])) {
                        // A missing kind subkey or missing value gives null, and so does a value
                        // stored as anything but text, so the current value stays.
                        string sStored = oKind?.GetValue(sParts[1]) as string;
                        if (sStored != null) {
                            // For keys, colours and digit types, text that isn't an integer makes
                            // int.Parse throw.
                            m_oValues[sId] = FromStored(sParts[0], sStored);
                        }
                    }
                }
            }
        }

        private static string ToStored(object Value)
        {
            if (Value is Color oColor) {
                return oColor.ToArgb().ToString();
            }
            // Keys and LEDTypeEnum values are stored as their numbers; Keys.F1, for example,
            // becomes "112".
            if (Value is Enum) {
                return Convert.ToInt32(Value).ToString();
            }
            // A null text, sound or picture is stored as "".
            return (string)Value ?? "";
        }

        private static object FromStored(string Kind, string Stored)
        {
            switch (Kind) {
                case cKeys:
                    // Example: "112" reads back as Keys.F1.
                    return (Keys)int.Parse(Stored);
                case cColors:
                    return Color.FromArgb(int.Parse(Stored));
                case cDigitTypes:
                    return (LEDTypeEnum)int.Parse(Stored);
                default:
                    // Texts, sounds and pictures come back exactly as stored.
                    return Stored;
            }
        }
    }
}
