// Stand-in for the frame's communication channel to an IO-Link device: the port of an IO-Link
// master with the simulated sensor plugged in. It carries the DTM's ISDU reads and writes and its
// process data to the sensor while a connection is open.
using Jigfdt.Fdt100;

namespace Stubs.Sensor
{
    /// <summary>
    /// An IO-Link master port with one sensor; it serves one connection at a time.
    /// </summary>
    public class SimulatedIoLinkPort : IFdtCommunication
    {
        private object m_Lock = new object();
        private SimulatedSensor m_Sensor;
        private string m_Reference;
        private int m_Connections;

        /// <summary>A port with the given sensor plugged in.</summary>
        public SimulatedIoLinkPort(SimulatedSensor sensor)
        {
            m_Sensor = sensor;
        }

        /// <summary>The sensor on the port.</summary>
        public SimulatedSensor Sensor
        {
            get { return m_Sensor; }
        }

        /// <summary>True while a connection is open.</summary>
        public bool IsConnected
        {
            get { lock (m_Lock) { return m_Reference != null; } }
        }

        public string ConnectRequest()
        {
            lock (m_Lock)
            {
                if (m_Reference != null)
                {
                    return null;
                }
                m_Reference = "Port 1, connection " + ++m_Connections;
                return m_Reference;
            }
        }

        public void DisconnectRequest(string communicationReference)
        {
            lock (m_Lock)
            {
                if (IsOpen(communicationReference))
                {
                    m_Reference = null;
                }
            }
        }

        public byte[] ReadParameter(string communicationReference, ushort index, byte subindex)
        {
            return IsOpen(communicationReference) ? m_Sensor.Read(index, subindex) : null;
        }

        public bool WriteParameter(string communicationReference, ushort index, byte subindex, byte[] data)
        {
            return IsOpen(communicationReference) && m_Sensor.Write(index, subindex, data);
        }

        public byte[] ReadProcessData(string communicationReference, bool input)
        {
            return IsOpen(communicationReference) ? m_Sensor.ReadProcessData(input) : null;
        }

        public bool WriteProcessData(string communicationReference, byte[] data)
        {
            return IsOpen(communicationReference) && m_Sensor.WriteProcessData(data);
        }

        private bool IsOpen(string communicationReference)
        {
            lock (m_Lock)
            {
                return communicationReference != null && communicationReference == m_Reference;
            }
        }
    }
}
