namespace SELBERO.PF.R200Prt.General
{
    /// <summary>
    /// A corner of the output line of a switch mode; ArrowFlag draws an arrowhead at it.
    /// </summary>
    internal class SwitchModePoint
    {
        private enumSwitchXPoint m_X;
        private enumSwitchYPoint m_Y;
        private bool m_ArrowFlag;

        public SwitchModePoint(enumSwitchXPoint x, enumSwitchYPoint y, bool arrowFlag = false)
        {
            m_X = x;
            m_Y = y;
            m_ArrowFlag = arrowFlag;
        }

        public enumSwitchXPoint X
        {
            get { return m_X; }
        }

        public enumSwitchYPoint Y
        {
            get { return m_Y; }
        }

        public bool ArrowFlag
        {
            get { return m_ArrowFlag; }
        }
    }
}
