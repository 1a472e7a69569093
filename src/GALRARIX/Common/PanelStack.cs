using System.Windows.Forms;

namespace GALRARIX.Common {
    /// <summary>
    /// A stack of panels of which only CurrentPanel shows.
    /// </summary>
    public class PanelStack : Panel
    {
        private PanelStackPanel[] m_oPanels = new PanelStackPanel[0];
        private PanelStackPanel m_oCurrentPanel;

        public PanelStackPanel[] Panels {
            get { return m_oPanels; }
            set { m_oPanels = value; ShowCurrentPanel(); }
        }

        public PanelStackPanel CurrentPanel {
            get { return m_oCurrentPanel; }
            set { m_oCurrentPanel = value; ShowCurrentPanel(); }
        }

        private void ShowCurrentPanel()
        {
            foreach (PanelStackPanel oPanel in m_oPanels) {
                oPanel.Visible = oPanel == m_oCurrentPanel;
            }
        }
    }

    /// <summary>
    /// A panel of a PanelStack.
    /// </summary>
    public class PanelStackPanel : Panel
    {
        // Under Mono, what a docked panel holds is scaled once with the form already; scaling it
        // again here would make it larger than the panel.
        protected override bool ScaleChildren {
            get { return false; }
        }

        public new bool DoubleBuffered {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }
    }
}
