#region Using Directives

using System;
using System.Collections.Generic;

#endregion

namespace LANNEVEL_Tools
{
    public interface IFrame
    {
        string Description { get; set; }
        byte[] GetDataBuffer();
        bool CsumOk();
        string ToHexString();
    }

    /// <summary>
    /// A frame of a serial protocol; a BinarySerialPort cuts its byte stream into frames of the kind
    /// that it is given.
    /// </summary>
    public abstract class BasicFrame : IFrame
    {
        public string Description { get; set; }

        public abstract byte[] GetDataBuffer();
        public abstract byte[] GetFrameBuffer();
        public abstract bool CsumOk();

        /// <summary>
        /// Cuts a frame of this kind from the head of the stream: returns its length in bytes,
        /// 0 when more bytes are needed, -1 when no frame starts at the head.
        /// </summary>
        public abstract int Cut(List<byte> stream, out BasicFrame frame);

        public string ToHexString()
        {
            return BitConverter.ToString(GetFrameBuffer()).Replace('-', ' ');
        }

        /// <summary>
        /// CRC-16/CCITT (polynomial 0x1021, initial value 0xFFFF).
        /// </summary>
        public static int CalcCRC(byte[] data)
        {
            int crc = 0xFFFF;
            foreach (byte b in data)
            {
                crc ^= b << 8;
                for (int i = 0; i < 8; i++)
                    crc = ((crc & 0x8000) != 0) ? ((crc << 1) ^ 0x1021) & 0xFFFF : (crc << 1) & 0xFFFF;
            }
            return crc;
        }
    }

    /// <summary>
    /// UPS V3 frame: start marker A5 5A, data length (2 bytes), counter (1 byte), data, CRC (2 bytes)
    /// of length, counter and data.
    /// </summary>
    public class UpsV3_Frame : BasicFrame
    {
        const byte StartMarker1 = 0xA5;
        const byte StartMarker2 = 0x5A;
        const int HeaderLength = 5;
        const int MaxDataLength = 1024;

        public static int CommandCounter = 0;

        private byte[] data;
        private int crc = -1;

        public int Counter { get; set; }

        public UpsV3_Frame() : this(new byte[0])
        {
        }

        public UpsV3_Frame(byte[] data)
        {
            this.data = data;
        }

        public void PrepareForTransmition()
        {
            CommandCounter = (CommandCounter + 1) & 0xFF;
            Counter = CommandCounter;
            crc = CalcCRC(body());
        }

        private byte[] body()
        {
            byte[] buffer = new byte[3 + data.Length];
            buffer[0] = (byte)(data.Length >> 8);
            buffer[1] = (byte)data.Length;
            buffer[2] = (byte)Counter;
            data.CopyTo(buffer, 3);
            return buffer;
        }

        public override byte[] GetDataBuffer()
        {
            return data;
        }

        public override byte[] GetFrameBuffer()
        {
            byte[] body = this.body();
            int crc = (this.crc < 0) ? CalcCRC(body) : this.crc;
            byte[] buffer = new byte[body.Length + 4];
            buffer[0] = StartMarker1;
            buffer[1] = StartMarker2;
            body.CopyTo(buffer, 2);
            buffer[buffer.Length - 2] = (byte)(crc >> 8);
            buffer[buffer.Length - 1] = (byte)crc;
            return buffer;
        }

        public override bool CsumOk()
        {
            return crc < 0 || crc == CalcCRC(body());
        }

        public override int Cut(List<byte> stream, out BasicFrame frame)
        {
            frame = null;
            if (stream[0] != StartMarker1 || (stream.Count > 1 && stream[1] != StartMarker2))
                return -1;
            if (stream.Count < HeaderLength)
                return 0;

            int length = (stream[2] << 8) | stream[3];
            if (length > MaxDataLength)
                return -1;
            int frameLength = HeaderLength + length + 2;
            if (stream.Count < frameLength)
                return 0;

            UpsV3_Frame upsFrame = new UpsV3_Frame(stream.GetRange(HeaderLength, length).ToArray());
            upsFrame.Counter = stream[4];
            upsFrame.crc = (stream[frameLength - 2] << 8) | stream[frameLength - 1];
            frame = upsFrame;
            return frameLength;
        }
    }
}
