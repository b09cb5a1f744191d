using System.Collections.Generic;

namespace SELBERO.PF.R200Prt.General
{
    /// <summary>
    /// The drawing of one switch mode (or analog mode): which set points can be moved, the points
    /// that get a dotted guide line, and the corners of the output line from left to right.
    /// </summary>
    internal class SwitchMode
    {
        private int m_Mode;
        private bool m_SetPoint1Enabled;
        private bool m_SetPoint2Enabled;
        private List<enumSwitchXPoint> m_LineList;
        private SwitchModePoint[] m_PointList;

        public SwitchMode(int mode, bool setPoint1Enabled, bool setPoint2Enabled, List<enumSwitchXPoint> lineList, SwitchModePoint[] pointList)
        {
            m_Mode = mode;
            m_SetPoint1Enabled = setPoint1Enabled;
            m_SetPoint2Enabled = setPoint2Enabled;
            m_LineList = lineList;
            m_PointList = pointList;
        }

        /// <summary>The mode code of the device.</summary>
        public int Mode
        {
            get { return m_Mode; }
        }

        /// <summary>True when set point 1 is used and can be dragged.</summary>
        public bool SetPoint1Enabled
        {
            get { return m_SetPoint1Enabled; }
        }

        /// <summary>True when set point 2 is used and can be dragged.</summary>
        public bool SetPoint2Enabled
        {
            get { return m_SetPoint2Enabled; }
        }

        /// <summary>The points that get a dotted guide line.</summary>
        public List<enumSwitchXPoint> LineList
        {
            get { return m_LineList; }
        }

        /// <summary>The corners of the output line from left to right.</summary>
        public SwitchModePoint[] PointList
        {
            get { return m_PointList; }
        }
    }
}
