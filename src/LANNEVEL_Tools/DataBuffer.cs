#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;

#endregion

namespace LANNEVEL_Tools
{
    /// <summary>
    /// The data of a command or a telemetry: the fill methods append to its end, the get methods read
    /// from Offset on. Shorts and longs are big endian; bits are read from the low bit of a byte up.
    /// </summary>
    public class DataBuffer
    {
        private List<byte> data;
        private int offset = 0;
        private int bitOffset = 0;

        public DataBuffer()
        {
            data = new List<byte>();
        }

        public DataBuffer(byte[] buffer)
        {
            data = new List<byte>(buffer);
        }

        #region Fill

        public void fillByte(int value)
        {
            data.Add((byte)value);
        }

        public void fillShort(uint value)
        {
            fillByte((int)(value >> 8));
            fillByte((int)value);
        }

        public void fillLong(uint value)
        {
            fillShort(value >> 16);
            fillShort(value);
        }

        public void fillArray(byte[] array)
        {
            data.AddRange(array);
        }

        /// <summary>
        /// Writes exactly length bytes: the text, then zeros; false (and nothing written) when it does not fit.
        /// </summary>
        public bool fillString(string text, int length)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            if (bytes.Length > length)
                return false;

            fillArray(bytes);
            fillArray(new byte[length - bytes.Length]);
            return true;
        }

        public byte[] GetDataBuffer()
        {
            return data.ToArray();
        }

        #endregion

        #region Get

        public int Offset
        {
            get { return offset; }
            set
            {
                offset = value;
                bitOffset = 0;
            }
        }

        public int RemainingBytes
        {
            get { return data.Count - offset; }
        }

        /// <summary>
        /// A byte relative to the read position.
        /// </summary>
        public byte this[int index]
        {
            get { return data[offset + index]; }
        }

        public bool getBit()
        {
            bool bit = ((data[offset] >> bitOffset) & 1) != 0;
            if (++bitOffset == 8)
                Offset++;
            return bit;
        }

        public byte getByte()
        {
            if (bitOffset != 0)
                Offset++;
            return data[offset++];
        }

        public uint getShort()
        {
            uint value = getByte();
            return (value << 8) | getByte();
        }

        public uint getLong()
        {
            uint value = getShort();
            return (value << 16) | getShort();
        }

        /// <summary>
        /// Reads length bytes; the text ends at the first zero.
        /// </summary>
        public string getString(int length)
        {
            if (bitOffset != 0)
                Offset++;
            length = Math.Min(length, RemainingBytes);
            byte[] bytes = data.GetRange(offset, length).ToArray();
            offset += length;

            int end = Array.IndexOf(bytes, (byte)0);
            return Encoding.ASCII.GetString(bytes, 0, end < 0 ? length : end);
        }

        public string getIp()
        {
            return getByte() + "." + getByte() + "." + getByte() + "." + getByte();
        }

        public string getHexStr(int count, string separator)
        {
            string[] bytes = new string[count];
            for (int i = 0; i < count; i++)
                bytes[i] = getByte().ToString("X2");
            return string.Join(separator, bytes);
        }

        #endregion
    }
}
