using System;
using System.Globalization;
using System.Text;

namespace SELBERO.DTM.General
{
    /// <summary>
    /// Conversions between device bytes, words and numbers, and tolerant parsing.
    /// </summary>
    public static class ToolFunctions
    {
        #region bytes and words

        /// <summary>
        /// Joins two bytes big endian into a word: (hi &lt;&lt; 8) | lo.
        /// </summary>
        public static ushort MakeWord(byte hi, byte lo)
        {
            return (ushort)((hi << 8) | lo);
        }

        /// <summary>
        /// Joins two words big endian into an unsigned double word: (hi &lt;&lt; 16) | lo.
        /// </summary>
        public static uint MakeDWord(ushort hiWord, ushort loWord)
        {
            return ((uint)hiWord << 16) | loWord;
        }

        /// <summary>Upper 16 bits of the low 32 bits of a value.</summary>
        public static int HighWord(long value)
        {
            return (int)((value >> 16) & 0xFFFF);
        }

        /// <summary>Lower 16 bits of a value.</summary>
        public static int LowWord(long value)
        {
            return (int)(value & 0xFFFF);
        }

        /// <summary>Upper byte of a word.</summary>
        public static byte HighByte(int value)
        {
            return (byte)((value >> 8) & 0xFF);
        }

        /// <summary>Lower byte of a word.</summary>
        public static byte LowByte(int value)
        {
            return (byte)(value & 0xFF);
        }

        /// <summary>Returns bit number bit (0 = least significant) of a byte as 0 or 1.</summary>
        public static byte GetBit(this byte value, int bit)
        {
            return (byte)((value >> bit) & 1);
        }

        /// <summary>Returns bits from..to (inclusive) of a byte, shifted down to bit 0.</summary>
        public static byte GetBitRange(this byte value, int from, int to)
        {
            int mask = (1 << (to - from + 1)) - 1;
            return (byte)((value >> from) & mask);
        }

        /// <summary>Sets bit number bit of a byte to bitValue (0 or 1).</summary>
        public static void PutBit(ref byte value, int bit, int bitValue)
        {
            if (bitValue != 0)
            {
                value = (byte)(value | (1 << bit));
            }
            else
            {
                value = (byte)(value & ~(1 << bit));
            }
        }

        #endregion

        #region byte arrays

        /// <summary>
        /// Hex text of count bytes of data from offset ("01 A2 ..."); a count of 0 takes all bytes
        /// from offset on.
        /// </summary>
        public static string ConvertByteArrayToString(byte[] data, int offset, int count)
        {
            if (data == null)
            {
                return "";
            }
            if (count <= 0 || offset + count > data.Length)
            {
                count = data.Length - offset;
            }
            StringBuilder text = new StringBuilder();
            for (int i = offset; i < offset + count; i++)
            {
                if (text.Length > 0)
                {
                    text.Append(' ');
                }
                text.Append(data[i].ToString("X2"));
            }
            return text.ToString();
        }

        /// <summary>Hex text of all bytes of data.</summary>
        public static string ConvertByteArrayToString(byte[] data)
        {
            return ConvertByteArrayToString(data, 0, 0);
        }

        /// <summary>
        /// Reads the hex text ConvertByteArrayToString writes back into bytes.
        /// </summary>
        public static byte[] ConvertStringToByteArray(string text)
        {
            string[] parts = (text ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] data = new byte[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                data[i] = byte.Parse(parts[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return data;
        }

        #endregion

        #region parsing

        /// <summary>
        /// Converts a number or a number text to int; 0 when it is none.
        /// </summary>
        public static int ToInt(object value)
        {
            if (value == null)
            {
                return 0;
            }
            string text = value as string;
            if (text == null)
            {
                try
                {
                    return Convert.ToInt32(value, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            double number;
            if (double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return (int)Math.Round(number);
            }
            return 0;
        }

        /// <summary>
        /// Parses a float with '.' or ',' as decimal separator; 0 when it is no number.
        /// </summary>
        public static float ToFloat(string text)
        {
            float number;
            if (float.TryParse((text ?? "").Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            return 0f;
        }

        /// <summary>
        /// Parses the name of an enum member; fallback when the text names none.
        /// </summary>
        public static T ParseEnum<T>(string text, T fallback) where T : struct
        {
            T value;
            if (text != null && Enum.TryParse<T>(text, out value) && Enum.IsDefined(typeof(T), value))
            {
                return value;
            }
            return fallback;
        }

        #endregion
    }
}
