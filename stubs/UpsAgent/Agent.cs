// Stand-in for the UPS SNMP agent card (a device, not rebuilt here): it reads the console's frames from a
// serial line and answers them from the settings it keeps in memory.

#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using LANNEVEL_Tools;

#endregion

namespace UpsAgent
{
    public class Agent
    {
        class User
        {
            public int Access, AuthLength, PrivacyLength;
            public string PublicName, SecureName, AuthPassword, PrivacyPassword;
        }

        const int UsersNumber = 8;

        const int ErrUnknownCommand = 2;
        const int ErrAuthentication = 3;
        const int ErrParameter = 4;

        private Stream line;
        private int sentFrames = 0;
        private int recivedFrames = 0;

        private byte dhcp = 0;
        private byte[] ip = { 192, 168, 1, 100 };
        private byte[] subNetMask = { 255, 255, 255, 0 };
        private byte[] defaultGateway = { 192, 168, 1, 1 };
        private string sysDescr = "LANNEVEL UPS SNMP Agent", sysContact = "", sysName = "UPS", sysLocation = "";
        private User[] users = new User[UsersNumber + 1];
        private string defaultContext = "";
        private byte[] engineId = { 0x80, 0x00, 0x1F, 0x88, 0x80, 0x00, 0x1E, 0xC0, 0x12, 0x34, 0x56 };
        private byte[] deviceId = { 0x4C, 0x4E, 0x00, 0x00, 0x12, 0x34, 0x56, 0x78 };
        private byte[] macAddress = { 0x00, 0x1E, 0xC0, 0x12, 0x34, 0x56 };
        private byte[] snmpVersion = { 3, 1, 0 };
        private string getCommunity = "public", setCommunity = "private", trapCommunity = "public";
        private string agentVersion = "SNMP Agent 2.02", bootVersion = "Boot 1.00", upsVersion = "UPS Controller 1.10";

        public Agent(Stream line, string loginPassword)
        {
            this.line = line;
            users[1] = new User { Access = 1, AuthLength = 16, PublicName = "admin", SecureName = "admin", AuthPassword = loginPassword, PrivacyPassword = loginPassword };
        }

        /// <summary>
        /// Reads and answers frames until the line ends.
        /// </summary>
        public void Run()
        {
            foreach (UpsV3_Frame frame in ReadFrames(line))
            {
                recivedFrames++;
                if (frame.CsumOk())
                    Answer(frame);
            }
        }

        /// <summary>
        /// The frames read from the line until it ends; bytes that make no frame are dropped.
        /// </summary>
        public static IEnumerable<UpsV3_Frame> ReadFrames(Stream line)
        {
            UpsV3_Frame basicFrame = new UpsV3_Frame();
            List<byte> stream = new List<byte>();
            byte[] buffer = new byte[1024];
            int count;
            while ((count = line.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < count; i++)
                    stream.Add(buffer[i]);

                while (stream.Count > 0)
                {
                    BasicFrame frame;
                    int length = basicFrame.Cut(stream, out frame);
                    if (length == 0)
                        break;
                    if (length < 0)
                    {
                        stream.RemoveAt(0);
                        continue;
                    }
                    stream.RemoveRange(0, length);
                    yield return (UpsV3_Frame)frame;
                }
            }
        }

        private void Answer(UpsV3_Frame command)
        {
            DataBuffer data = new DataBuffer(command.GetDataBuffer());
            int userId = data.getByte();
            string password = (data.getByte() == 0x80) ? data.getString(16) : null;
            uint id = data.getShort();
            Console.WriteLine("command {0:X4} from user {1}", id, userId);

            if (userId != 0 && (userId > UsersNumber || users[userId] == null || users[userId].AuthPassword != password))
            {
                Ack(command, id, ErrAuthentication, "Wrong user name or password");
                return;
            }

            switch (id)
            {
                case 0x1FB6: SendTelemetry(command, 0x9FB6, IpDhcp()); break;
                case 0x1FB2: SendTelemetry(command, 0x9FB2, SystemData()); break;
                case 0x1FB3: SendTelemetry(command, 0x9FB3, UserProperties(data.getByte())); break;
                case 0x1FB4: SendTelemetry(command, 0x9FB4, Context()); break;
                case 0x1FB5: SendTelemetry(command, 0x9FB5, PhysicalId()); break;
                case 0x1FB7: SendTelemetry(command, 0x9FB7, SnmpVersion()); break;
                case 0x1FB8: SendTelemetry(command, 0x9FB8, Community()); break;
                case 0x1FB9: SendTelemetry(command, 0x9FB9, PhyStatus()); break;
                case 0x1FBF: SendTelemetry(command, 0x9FBF, SwVersion()); break;
                case 0x341E:
                    SendTelemetry(command, 0x9FB6, IpDhcp());
                    SendTelemetry(command, 0x9FB2, SystemData());
                    for (int index = 1; index <= UsersNumber; index++)
                        if (users[index] != null)
                            SendTelemetry(command, 0x9FB3, UserProperties(index));
                    SendTelemetry(command, 0x9FB4, Context());
                    SendTelemetry(command, 0x9FB5, PhysicalId());
                    SendTelemetry(command, 0x9FB7, SnmpVersion());
                    SendTelemetry(command, 0x9FB8, Community());
                    SendTelemetry(command, 0x9FB9, PhyStatus());
                    SendTelemetry(command, 0x9FBF, SwVersion());
                    break;
                case 0x3418:
                    dhcp = data.getByte();
                    if (dhcp == 0)
                    {
                        ip = GetBytes(data, 4);
                        subNetMask = GetBytes(data, 4);
                        defaultGateway = GetBytes(data, 4);
                    }
                    Ack(command, id, 0, "");
                    break;
                case 0x3412:
                    sysDescr = data.getString(32);
                    sysContact = data.getString(32);
                    sysName = data.getString(32);
                    sysLocation = data.getString(32);
                    Ack(command, id, 0, "");
                    break;
                case 0x3413: SetUser(command, data); break;
                case 0x341B:
                    int del = data.getByte();
                    if (del < 2 || del > UsersNumber)
                        Ack(command, id, ErrParameter, "Can't delete user " + del);
                    else
                    {
                        users[del] = null;
                        Ack(command, id, 0, "");
                    }
                    break;
                case 0x3414: ChangePassword(command, data); break;
                case 0x3415:
                    Ack(command, id, 0, "");
                    Thread.Sleep(300);
                    Write(System.Text.Encoding.ASCII.GetBytes("\r\n" + agentVersion + "\r\n" + bootVersion + "\r\nPress any key to halt boot sequence\r\n"));
                    break;
                case 0x3417:
                    defaultContext = data.getString(32);
                    Ack(command, id, 0, "");
                    break;
                case 0x3419:
                    snmpVersion = GetBytes(data, 3);
                    Ack(command, id, 0, "");
                    break;
                case 0x341A:
                    getCommunity = data.getString(32);
                    setCommunity = data.getString(32);
                    trapCommunity = data.getString(32);
                    Ack(command, id, 0, "");
                    break;
                default:
                    Ack(command, id, ErrUnknownCommand, "Unknown command");
                    break;
            }
        }

        private void SetUser(UpsV3_Frame command, DataBuffer data)
        {
            int index = data.getByte();
            if (index < 1 || index > UsersNumber)
            {
                Ack(command, 0x3413, ErrParameter, "Wrong user number " + index);
                return;
            }

            User user = new User();
            user.Access = data.getByte();
            user.AuthLength = data.getByte();
            user.PrivacyLength = data.getByte();
            user.PublicName = data.getString(16);
            user.SecureName = data.getString(16);
            user.AuthPassword = data.getString(16);
            user.PrivacyPassword = data.getString(16);
            users[index] = user;
            Ack(command, 0x3413, 0, "");
        }

        private void ChangePassword(UpsV3_Frame command, DataBuffer data)
        {
            string name = data.getString(16);
            string oldPassword = data.getString(16);
            User user = Array.Find(users, delegate(User u) { return u != null && u.PublicName == name; });
            if (user == null || user.AuthPassword != oldPassword)
            {
                Ack(command, 0x3414, ErrAuthentication, "Wrong user name or password");
                return;
            }
            user.AuthPassword = data.getString(16);
            user.PrivacyPassword = data.getString(16);
            Ack(command, 0x3414, 0, "");
        }

        #region Telemetries

        private DataBuffer IpDhcp()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillByte(dhcp);
            buffer.fillArray(ip);
            buffer.fillArray(subNetMask);
            buffer.fillArray(defaultGateway);
            return buffer;
        }

        private DataBuffer SystemData()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillString(sysDescr, 32);
            buffer.fillString(sysContact, 32);
            buffer.fillString(sysName, 32);
            buffer.fillString(sysLocation, 32);
            return buffer;
        }

        private DataBuffer UserProperties(int index)
        {
            User user = (index >= 1 && index <= UsersNumber && users[index] != null) ? users[index] : new User { PublicName = "", SecureName = "" };
            DataBuffer buffer = new DataBuffer();
            buffer.fillByte(index);
            buffer.fillByte(user.Access);
            buffer.fillByte(user.AuthLength);
            buffer.fillByte(user.PrivacyLength);
            buffer.fillString(user.PublicName, 16);
            buffer.fillString(user.SecureName, 16);
            buffer.fillString("", 32);
            return buffer;
        }

        private DataBuffer Context()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillString(defaultContext, 32);
            buffer.fillByte(engineId.Length);
            buffer.fillArray(engineId);
            return buffer;
        }

        private DataBuffer PhysicalId()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillByte(deviceId.Length);
            buffer.fillArray(deviceId);
            buffer.fillArray(macAddress);
            return buffer;
        }

        private DataBuffer SnmpVersion()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillArray(snmpVersion);
            return buffer;
        }

        private DataBuffer Community()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillString(getCommunity, 32);
            buffer.fillString(setCommunity, 32);
            buffer.fillString(trapCommunity, 32);
            return buffer;
        }

        private DataBuffer PhyStatus()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillByte(2); //auto negotiation complete;
            buffer.fillByte(1); //cable connected;
            buffer.fillByte(1); //full duplex;
            buffer.fillByte(1); //100bps;
            buffer.fillLong((uint)sentFrames);
            buffer.fillLong((uint)recivedFrames);
            return buffer;
        }

        private DataBuffer SwVersion()
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillString(agentVersion, 32);
            buffer.fillString(bootVersion, 32);
            buffer.fillString(upsVersion, 64);
            return buffer;
        }

        #endregion

        private void Ack(UpsV3_Frame command, uint commandId, int error, string text)
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(commandId);
            buffer.fillShort((uint)error);
            buffer.fillString(text, 64);
            SendTelemetry(command, 0x8000, buffer);
        }

        private void SendTelemetry(UpsV3_Frame command, uint id, DataBuffer telemetry)
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillByte(0);
            buffer.fillByte(0);
            buffer.fillShort(id);
            buffer.fillArray(telemetry.GetDataBuffer());

            UpsV3_Frame frame = new UpsV3_Frame(buffer.GetDataBuffer());
            frame.Counter = command.Counter;
            Write(frame.GetFrameBuffer());
            sentFrames++;
        }

        private void Write(byte[] bytes)
        {
            line.Write(bytes, 0, bytes.Length);
            line.Flush();
        }

        private static byte[] GetBytes(DataBuffer data, int count)
        {
            byte[] bytes = new byte[count];
            for (int i = 0; i < count; i++)
                bytes[i] = data.getByte();
            return bytes;
        }
    }
}
