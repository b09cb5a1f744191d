// Stand-in for the IO-Link distance sensor the DTM configures: a plain simulated device. It keeps
// the parameters written to it per ISDU index and subindex in the record layouts the DTM's
// commands use (big-endian), answers the direct parameter page (index 0) and the system commands
// (index 2), and computes its measurement from a simulated distance that moves through its range.
//
// Records: a subindex write k > 0 sets field k of a multi-field record (60/62/72 set points 4+4,
// 61/63 polarity 1 + mode 1 + hysteresis 4, 64/65 off delay 2 + on delay 2 + mode 1, 73 analog
// mode 1 + substituted value 1) or bit k-1 of a flag record (12, 104, 120; the data is one byte
// 0/1). Writes of the wrong length, to read-only or unknown indexes are refused (false); reads of
// unknown indexes answer null.
// Measurement: distances in device units are mm x resolution factor; the measured value is the
// distance plus the measurement offset (index 98).
// Process data, one byte each way: input bit 0 switching signal 1, bit 1 switching signal 2;
// output bit 0 hold (the distance stays where it is; active when index 104 bit 1 is set), bit 1
// emitter off (no measurement; active when index 104 bit 0 is set).
// Bulk data, index 237, 10 bytes: [0..3] measured value, or 2147483640 above range, 2147483644 no
// value, 2147483656 below range; [4] signal quality 0 (none) to 3 (very good); [5] bit 0/1 the
// switching signals; [6..9] 0.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace Stubs.Sensor
{
    /// <summary>
    /// A simulated IO-Link distance sensor with two switching signals and an analog output.
    /// All members may be called from any thread.
    /// </summary>
    public class SimulatedSensor
    {
        #region constants

        /// <summary>Time the simulated distance takes from the range minimum to the maximum and back.</summary>
        private const double CPERIODMS = 20000;

        private const uint CABOVERANGE = 2147483640;
        private const uint CNOVALUE = 2147483644;
        private const uint CBELOWRANGE = 2147483656;

        /// <summary>Field lengths of the writable records of fixed layout.</summary>
        private static readonly Dictionary<ushort, int[]> s_Layouts = new Dictionary<ushort, int[]>
        {
            { 12, new[] { 2 } }, { 58, new[] { 1 } }, { 60, new[] { 4, 4 } }, { 61, new[] { 1, 1, 4 } },
            { 62, new[] { 4, 4 } }, { 63, new[] { 1, 1, 4 } }, { 64, new[] { 2, 2, 1 } }, { 65, new[] { 2, 2, 1 } },
            { 66, new[] { 4 } }, { 67, new[] { 4 } }, { 72, new[] { 4, 4 } }, { 73, new[] { 1, 1 } },
            { 97, new[] { 1 } }, { 98, new[] { 4 } }, { 99, new[] { 1 } }, { 104, new[] { 1 } },
            { 113, new[] { 1 } }, { 114, new[] { 1 } }, { 117, new[] { 1 } }, { 118, new[] { 1 } },
            { 120, new[] { 2 } }, { 125, new[] { 1 } }, { 126, new[] { 1 } }, { 127, new[] { 1 } },
        };

        /// <summary>Records whose subindexes address single bits.</summary>
        private static readonly ushort[] s_BitRecords = { 12, 104, 120 };

        /// <summary>The tag texts (application, function, location), at most 32 bytes each.</summary>
        private static readonly ushort[] s_TextRecords = { 24, 25, 26 };

        #endregion

        #region members

        private object m_Lock = new object();
        private Stopwatch m_Clock = Stopwatch.StartNew();
        private Dictionary<ushort, byte[]> m_Records = new Dictionary<ushort, byte[]>();
        private int m_RangeMin;
        private int m_RangeMax;
        private int m_ResFactor;
        private ushort m_VendorId;
        private uint m_DeviceId;
        private float? m_FixedDistance;
        private float m_HeldDistance;
        private byte m_Output;
        private bool m_Communicating = true;
        private bool[] m_TwoPointOn = new bool[2];

        #endregion

        /// <summary>
        /// Creates a sensor with the given identification, sensing range in mm and resolution
        /// factor (device units per mm), with its factory settings.
        /// </summary>
        public SimulatedSensor(ushort vendorId, uint deviceId, int rangeMin, int rangeMax, int resFactor)
        {
            m_VendorId = vendorId;
            m_DeviceId = deviceId;
            m_RangeMin = rangeMin;
            m_RangeMax = rangeMax;
            m_ResFactor = resFactor;
            RestoreFactorySettings();
        }

        #region properties

        /// <summary>The vendor id in the direct parameter page; set another to be another device.</summary>
        public ushort VendorId
        {
            get { lock (m_Lock) { return m_VendorId; } }
            set { lock (m_Lock) { m_VendorId = value; } }
        }

        /// <summary>The device id (24 bits) in the direct parameter page.</summary>
        public uint DeviceId
        {
            get { lock (m_Lock) { return m_DeviceId; } }
            set { lock (m_Lock) { m_DeviceId = value; } }
        }

        /// <summary>Holds the distance (mm) at this value; null lets it move through the range.</summary>
        public float? FixedDistance
        {
            get { lock (m_Lock) { return m_FixedDistance; } }
            set { lock (m_Lock) { m_FixedDistance = value; } }
        }

        /// <summary>The distance of the target in mm, as the sensor sees it now.</summary>
        public float Distance
        {
            get { lock (m_Lock) { return CurrentDistance(); } }
        }

        /// <summary>Temperature indication (index 225): 0 normal, 1 low, 2 high, 3 out of range.</summary>
        public byte TemperatureIndication { get; set; }

        /// <summary>Feature flags (index 239): bit 0 analog output, bit 1 configurable in/output, bit 2 configurable input.</summary>
        public ushort FeatureFlags { get; set; } = 0x0002;

        /// <summary>False after back-to-box until the sensor is power cycled.</summary>
        public bool Communicating
        {
            get { lock (m_Lock) { return m_Communicating; } }
        }

        #endregion

        #region ISDU

        /// <summary>ISDU read of a record (subindex 0) or one of its fields; null on error.</summary>
        public byte[] Read(ushort index, byte subindex)
        {
            lock (m_Lock)
            {
                byte[] record = m_Communicating ? ReadRecord(index) : null;
                if (record == null || subindex == 0)
                {
                    return record;
                }
                if (Array.IndexOf(s_BitRecords, index) >= 0)
                {
                    return subindex <= record.Length * 8 ? new byte[] { (byte)((GetNumber(record) >> (subindex - 1)) & 1) } : null;
                }
                int[] fields;
                if (!s_Layouts.TryGetValue(index, out fields) || subindex > fields.Length)
                {
                    return null;
                }
                byte[] field = new byte[fields[subindex - 1]];
                Array.Copy(record, Offset(fields, subindex), field, 0, field.Length);
                return field;
            }
        }

        /// <summary>ISDU write of a record (subindex 0), a field or a bit; false when the sensor refuses it.</summary>
        public bool Write(ushort index, byte subindex, byte[] data)
        {
            lock (m_Lock)
            {
                int[] fields;
                if (!m_Communicating || data == null)
                {
                    return false;
                }
                if (index == 2)
                {
                    return subindex == 0 && data.Length == 1 && SystemCommand(data[0]);
                }
                if (Array.IndexOf(s_TextRecords, index) >= 0)
                {
                    if (subindex != 0 || data.Length > 32)
                    {
                        return false;
                    }
                    m_Records[index] = (byte[])data.Clone();
                    return true;
                }
                if (!s_Layouts.TryGetValue(index, out fields))
                {
                    return false;
                }
                byte[] record = m_Records[index];
                if (subindex == 0 && data.Length == record.Length)
                {
                    Array.Copy(data, record, data.Length);
                    return true;
                }
                if (Array.IndexOf(s_BitRecords, index) >= 0)
                {
                    if (subindex == 0 || subindex > record.Length * 8 || data.Length != 1 || data[0] > 1)
                    {
                        return false;
                    }
                    int bit = subindex - 1;
                    int pos = record.Length - 1 - bit / 8;
                    record[pos] = (byte)((record[pos] & ~(1 << (bit % 8))) | (data[0] << (bit % 8)));
                    return true;
                }
                if (subindex == 0 || subindex > fields.Length || data.Length != fields[subindex - 1])
                {
                    return false;
                }
                Array.Copy(data, 0, record, Offset(fields, subindex), data.Length);
                return true;
            }
        }

        private byte[] ReadRecord(ushort index)
        {
            byte[] record;
            switch (index)
            {
                case 0:
                    // Direct parameter page 1: cycle times 3.5/2.3 ms, revision 1.1, 8 bit process
                    // data each way (input with SIO support), vendor id, device id.
                    return new byte[] { 0, 0x23, 0x17, 0x01, 0x11, 0x48, 0x08, (byte)(m_VendorId >> 8), (byte)m_VendorId,
                        (byte)(m_DeviceId >> 16), (byte)(m_DeviceId >> 8), (byte)m_DeviceId, 0, 0, 0, 0 };
                case 16:
                    return Text("Simulation");
                case 18:
                    return Text("Distance sensor " + m_DeviceId);
                case 19:
                    return Text(m_DeviceId.ToString());
                case 20:
                    return Text("Simulated IO-Link distance sensor");
                case 21:
                    return Text("SIM" + m_DeviceId.ToString("X6"));
                case 22:
                case 23:
                    return Text("1.0");
                case 36:
                    // Device status: 3 functional check (emitter off), 2 out of specification, 0 OK.
                    return new byte[] { (byte)(EmitterOff ? 3 : Measured() == null ? 2 : 0) };
                case 224:
                    return Number((int)m_Clock.Elapsed.TotalHours, 4);
                case 225:
                    return new byte[] { TemperatureIndication };
                case 232:
                    record = new byte[10];
                    Put(record, 0, m_RangeMin * m_ResFactor);
                    Put(record, 4, m_RangeMax * m_ResFactor);
                    record[9] = 50;
                    return record;
                case 237:
                    return BulkData();
                case 238:
                    return new byte[] { (byte)((EmitterOff ? 1 : 0) | (m_Records[126][0] != 0 ? 2 : 0)) };
                case 239:
                    return Number(FeatureFlags, 2);
            }
            return m_Records.TryGetValue(index, out record) ? (byte[])record.Clone() : null;
        }

        /// <summary>Runs a system command (index 2); false refuses it.</summary>
        private bool SystemCommand(byte command)
        {
            switch (command)
            {
                case 0x41:
                case 0x42:
                    // Teach set point 1/2 of the switching signal selected in TI select (index 58).
                    byte channel = m_Records[58][0];
                    return (channel == 1 || channel == 2) && Teach((ushort)(channel == 1 ? 60 : 62), command == 0x41 ? 0 : 4);
                case 0xAB:
                case 0xAC:
                    return Teach(72, command == 0xAB ? 0 : 4);
                case 0xAA:
                    // The measurement offset is taught so that the current distance measures 0.
                    if (Measured() == null)
                    {
                        return false;
                    }
                    Put(m_Records[98], 0, -Raw(CurrentDistance()));
                    return true;
                case 0x82:
                    RestoreFactorySettings();
                    return true;
                case 0x83:
                    // Back to box: factory settings, and silent until the next power cycle.
                    RestoreFactorySettings();
                    m_Communicating = false;
                    return true;
            }
            return false;
        }

        /// <summary>Sets the set point at offset of a record to the measured value; false without one.</summary>
        private bool Teach(ushort index, int offset)
        {
            int? value = Measured();
            if (value == null)
            {
                return false;
            }
            Put(m_Records[index], offset, value.Value);
            return true;
        }

        /// <summary>Sets every parameter record to its factory value.</summary>
        private void RestoreFactorySettings()
        {
            m_Records.Clear();
            foreach (KeyValuePair<ushort, int[]> layout in s_Layouts)
            {
                int length = 0;
                Array.ForEach(layout.Value, n => length += n);
                m_Records[layout.Key] = new byte[length];
            }
            foreach (ushort index in s_TextRecords)
            {
                m_Records[index] = Text("***");
            }
            int middle = (m_RangeMin + m_RangeMax) / 2 * m_ResFactor;
            foreach (ushort index in new ushort[] { 60, 62, 72 })
            {
                Put(m_Records[index], 0, index == 72 ? m_RangeMin * m_ResFactor : middle);
                Put(m_Records[index], 4, m_RangeMax * m_ResFactor);
            }
            foreach (ushort index in new ushort[] { 61, 63 })
            {
                m_Records[index][1] = 1;            // single point
                Put(m_Records[index], 2, 5);        // hysteresis 5 mm
            }
            Put(m_Records[66], 0, m_ResFactor);     // switch offsets 1 mm
            Put(m_Records[67], 0, m_ResFactor);
            m_Records[58][0] = 1;                   // TI select: switching signal 1
            m_Records[104][0] = 3;                  // process data output controls emitter and hold
        }

        /// <summary>Switches the sensor off and on: it communicates again.</summary>
        public void PowerCycle()
        {
            lock (m_Lock)
            {
                m_Communicating = true;
                m_Output = 0;
            }
        }

        #endregion

        #region process data

        /// <summary>The process data input (true) or output (false) byte; null while silent.</summary>
        public byte[] ReadProcessData(bool input)
        {
            lock (m_Lock)
            {
                if (!m_Communicating)
                {
                    return null;
                }
                int? value = Measured();
                return new byte[] { input ? SwitchingStates(value) : m_Output };
            }
        }

        /// <summary>Sets the process data output byte; false for another length.</summary>
        public bool WriteProcessData(byte[] data)
        {
            lock (m_Lock)
            {
                if (!m_Communicating || data == null || data.Length != 1)
                {
                    return false;
                }
                if (!Hold)
                {
                    m_HeldDistance = CurrentDistance();
                }
                m_Output = data[0];
                return true;
            }
        }

        #endregion

        #region measurement

        private bool EmitterOff
        {
            get { return (m_Output & 2) != 0 && (m_Records[104][0] & 1) != 0; }
        }

        private bool Hold
        {
            get { return (m_Output & 1) != 0 && (m_Records[104][0] & 2) != 0; }
        }

        private float CurrentDistance()
        {
            if (Hold)
            {
                return m_HeldDistance;
            }
            if (m_FixedDistance.HasValue)
            {
                return m_FixedDistance.Value;
            }
            double phase = (m_Clock.Elapsed.TotalMilliseconds % CPERIODMS) / CPERIODMS;
            return (float)(m_RangeMin + (m_RangeMax - m_RangeMin) * (phase < 0.5 ? 2 * phase : 2 - 2 * phase));
        }

        private int Raw(float distance)
        {
            return (int)Math.Round(distance * m_ResFactor);
        }

        /// <summary>The measured value in device units (distance + measurement offset); null when there is none.</summary>
        private int? Measured()
        {
            float distance = CurrentDistance();
            if (EmitterOff || distance < m_RangeMin || distance > m_RangeMax)
            {
                return null;
            }
            return Raw(distance) + (int)GetNumber(m_Records[98]);
        }

        private byte[] BulkData()
        {
            float distance = CurrentDistance();
            int? value = Measured();
            byte[] data = new byte[10];
            Put(data, 0, (int)(value.HasValue ? (uint)value.Value
                : EmitterOff ? CNOVALUE : distance > m_RangeMax ? CABOVERANGE : CBELOWRANGE));
            data[4] = (byte)(value == null ? 0 : Math.Min(3, 1 + (int)(3 * (m_RangeMax - distance) / (m_RangeMax - m_RangeMin))));
            data[5] = SwitchingStates(value);
            return data;
        }

        /// <summary>Bit 0/1: the switching signals for the measured value (all off without one).</summary>
        private byte SwitchingStates(int? value)
        {
            return (byte)((value.HasValue && SwitchingState(0, value.Value) ? 1 : 0) | (value.HasValue && SwitchingState(1, value.Value) ? 2 : 0));
        }

        /// <summary>
        /// The state of switching signal 1 (channel 0) or 2: modes 1 single point (on up to set
        /// point 1), 2 window, 3 two point (on up to the lower set point, off beyond the upper one),
        /// 128 window set point 1 +/- offset, 129 up to set point 1 + offset, 130 from set point 1 -
        /// offset on; polarity 1 inverts it; mode 0 is off.
        /// </summary>
        private bool SwitchingState(int channel, int value)
        {
            byte[] points = m_Records[(ushort)(60 + 2 * channel)];
            byte[] config = m_Records[(ushort)(61 + 2 * channel)];
            int sp1 = (int)GetNumber(points, 0, 4);
            int sp2 = (int)GetNumber(points, 4, 4);
            int offset = (int)GetNumber(m_Records[(ushort)(66 + channel)]);
            bool on;
            switch (config[1])
            {
                case 1:
                    on = value <= sp1;
                    break;
                case 2:
                    on = value >= Math.Min(sp1, sp2) && value <= Math.Max(sp1, sp2);
                    break;
                case 3:
                    on = m_TwoPointOn[channel] = value <= Math.Min(sp1, sp2) || (m_TwoPointOn[channel] && value < Math.Max(sp1, sp2));
                    break;
                case 128:
                    on = Math.Abs(value - sp1) <= offset;
                    break;
                case 129:
                    on = value <= sp1 + offset;
                    break;
                case 130:
                    on = value >= sp1 - offset;
                    break;
                default:
                    return false;
            }
            return on != (config[0] == 1);
        }

        #endregion

        #region helpers

        private static int Offset(int[] fields, int subindex)
        {
            int offset = 0;
            for (int i = 0; i < subindex - 1; i++)
            {
                offset += fields[i];
            }
            return offset;
        }

        private static byte[] Text(string text)
        {
            return Encoding.UTF8.GetBytes(text);
        }

        private static byte[] Number(long value, int length)
        {
            byte[] data = new byte[length];
            for (int i = 0; i < length; i++)
            {
                data[i] = (byte)(value >> (8 * (length - 1 - i)));
            }
            return data;
        }

        private static void Put(byte[] record, int offset, int value)
        {
            Array.Copy(Number(value, 4), 0, record, offset, 4);
        }

        /// <summary>The big-endian number in the record (or in length bytes from offset).</summary>
        private static long GetNumber(byte[] record, int offset = 0, int length = -1)
        {
            long value = 0;
            for (int i = offset; i < offset + (length < 0 ? record.Length : length); i++)
            {
                value = (value << 8) | record[i];
            }
            return value;
        }

        #endregion
    }
}
