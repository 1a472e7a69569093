// STAND-IN for the maker's web remote options control (GALRARIX.HttpRemote), which can't be had
// here. Safety Scoreboard Standard hides its tab; this holds the properties its designer sets and
// starts no server.
using System.Net;
using System.Windows.Forms;

namespace GALRARIX.HttpRemote {
    public class RemoteOptions : UserControl
    {
        public IPEndPoint LocalEndPoint { get; set; }
        public string Password { get; set; }
        public int Port { get; set; }
        public bool PortAuto { get; set; }
        public bool Running { get; set; }
        public string Username { get; set; }
    }
}
