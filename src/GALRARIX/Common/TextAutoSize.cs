using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common {
    /// <summary>
    /// Fits the font of a group of labels to their boxes: every label of the group gets the
    /// largest size at which each label's text fits its box, on one line or, with WordWrap, over
    /// several.
    /// </summary>
    public class TextAutoSize
    {
        private readonly bool m_bWordWrap;
        private readonly Label[] m_oLabels;

        public TextAutoSize(bool WordWrap, params Label[] Labels)
        {
            m_bWordWrap = WordWrap;
            m_oLabels = Labels;
            RefreshFont();
        }

        public void RefreshFont()
        {
            float fSize = float.MaxValue;
            foreach (Label oLabel in m_oLabels) {
                fSize = Math.Min(fSize, FittingSize(oLabel));
            }
            foreach (Label oLabel in m_oLabels) {
                Font oFont = oLabel.Font;
                if (fSize != float.MaxValue && (oFont.Unit != GraphicsUnit.Pixel || Math.Abs(oFont.Size - fSize) > 0.1f)) {
                    oLabel.Font = new Font(oFont.FontFamily, fSize, oFont.Style, GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>
        /// The largest font size in pixels, to a tenth of the box's height, at which the label's
        /// text fits its box.
        /// </summary>
        private float FittingSize(Label TheLabel)
        {
            Size oBox = TheLabel.ClientSize;
            if (string.IsNullOrEmpty(TheLabel.Text) || oBox.Width <= 0 || oBox.Height <= 0) {
                return float.MaxValue;
            }
            TextFormatFlags eFlags = m_bWordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            float fLow = 1f, fHigh = oBox.Height;
            while (fHigh - fLow > Math.Max(0.5f, oBox.Height / 100f)) {
                float fTry = (fLow + fHigh) / 2;
                using (Font oFont = new Font(TheLabel.Font.FontFamily, fTry, TheLabel.Font.Style, GraphicsUnit.Pixel)) {
                    Size oNeeded = TextRenderer.MeasureText(TheLabel.Text, oFont, new Size(oBox.Width, int.MaxValue), eFlags);
                    if (oNeeded.Width <= oBox.Width && oNeeded.Height <= oBox.Height) {
                        fLow = fTry;
                    }
                    else {
                        fHigh = fTry;
                    }
                }
            }
            return fLow;
        }
    }
}
