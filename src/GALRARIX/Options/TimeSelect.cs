using System.Windows.Forms;

namespace GALRARIX.Options {
    /// <summary>
    /// Chooses a time of day.
    /// </summary>
    public class TimeSelect : DateTimePicker
    {
    }
}
