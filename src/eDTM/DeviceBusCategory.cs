namespace eDTM
{
    /// <summary>
    /// Kind of communication of a bus category.
    /// </summary>
    public enum enumCommunicationType
    {
        IoLink = 0,
    }

    /// <summary>
    /// A bus category the DTM supports.
    /// </summary>
    public class DeviceBusCategory
    {
        private string m_Guid;
        private string m_Name;
        private enumCommunicationType m_Type;

        public DeviceBusCategory(string guid, string name, enumCommunicationType type)
        {
            m_Guid = guid;
            m_Name = name;
            m_Type = type;
        }

        public string Guid
        {
            get { return m_Guid; }
        }

        public string Name
        {
            get { return m_Name; }
        }

        public enumCommunicationType Type
        {
            get { return m_Type; }
        }
    }
}
