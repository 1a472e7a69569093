using System.Windows.Forms;

namespace GALRARIX.Common {
    /// <summary>
    /// Holds back a control's layout and drawing between Cover and Uncover, so that moving
    /// many controls redraws once. Covers nest.
    /// </summary>
    public class RedrawCover
    {
        private readonly Control m_oTarget;
        private int m_iDepth;

        public RedrawCover(ref Control Target)
        {
            m_oTarget = Target;
        }

        public void Cover()
        {
            m_iDepth++;
            m_oTarget.SuspendLayout();
        }

        public void Uncover()
        {
            m_iDepth--;
            m_oTarget.ResumeLayout();
            if (m_iDepth == 0) {
                m_oTarget.Invalidate(true);
            }
        }
    }
}
