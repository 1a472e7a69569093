using System;
using System.Collections.Generic;

namespace GALRARIX.Options {
    /// <summary>
    /// An option page's editor: the value it shows, and an event when it changes.
    /// </summary>
    internal interface IOptionSelect
    {
        object OptionValue { get; set; }
        event EventHandler OptionValueChanged;
    }

    /// <summary>
    /// Joins an option page's selects to the options of one kind in a store: fills them from the
    /// store or from the defaults, and writes each change the user makes back into the store.
    /// </summary>
    public class OptionTransfer
    {
        protected readonly OptionStore m_oStore;
        private readonly string m_sKind;
        private readonly Dictionary<string, IOptionSelect> m_oSelects = new Dictionary<string, IOptionSelect>();

        internal OptionTransfer(OptionStore Store, string Kind)
        {
            m_oStore = Store;
            m_sKind = Kind;
        }

        internal void AddSelect(IOptionSelect Select, string Name)
        {
            m_oSelects[Name] = Select;
            Select.OptionValueChanged += (sender, e) => m_oStore.SetValue(m_sKind, Name, Select.OptionValue);
        }

        /// <summary>
        /// Fills the select registered under Name, or every select when Name is blank.
        /// </summary>
        public void LoadFromStore(string Name)
        {
            Load(Name, false);
        }

        /// <summary>
        /// As LoadFromStore, from the defaults; the store takes the defaults too.
        /// </summary>
        public void LoadFromDefaults(string Name)
        {
            Load(Name, true);
        }

        private void Load(string Name, bool Defaults)
        {
            foreach (KeyValuePair<string, IOptionSelect> oPair in m_oSelects) {
                if (string.IsNullOrEmpty(Name) || Name == oPair.Key) {
                    object oValue = Defaults ? m_oStore.GetDefault(m_sKind, oPair.Key) : m_oStore.GetValue(m_sKind, oPair.Key);
                    oPair.Value.OptionValue = oValue;
                    m_oStore.SetValue(m_sKind, oPair.Key, oValue);
                }
            }
        }
    }

    public class KeyTransfer : OptionTransfer
    {
        public KeyTransfer(ref OptionStore Store) : base(Store, OptionStore.cKeys) { }

        public void AddKeySelect(ref KeySelect KeySelectObject, ref string KeyName)
        {
            KeySelectObject.Store = m_oStore;
            AddSelect(KeySelectObject, KeyName);
        }
    }

    public class ColorTransfer : OptionTransfer
    {
        public ColorTransfer(ref OptionStore Store) : base(Store, OptionStore.cColors) { }

        public void AddColorSelect(ref ColorSelect ColorSelectObject, ref string ColorName)
        {
            AddSelect(ColorSelectObject, ColorName);
        }
    }

    public class TextTransfer : OptionTransfer
    {
        public TextTransfer(ref OptionStore Store) : base(Store, OptionStore.cText) { }

        public void AddTextSelect(ref TextSelect TextSelectObject, ref string TextName)
        {
            AddSelect(TextSelectObject, TextName);
        }
    }

    public class PictureTransfer : OptionTransfer
    {
        public PictureTransfer(ref OptionStore Store) : base(Store, OptionStore.cPictures) { }

        public void AddPictureSelect(ref PictureSelect PictureSelectObject, ref string PictureName)
        {
            AddSelect(PictureSelectObject, PictureName);
        }
    }
}
