/*
 * Runs a firmware update as a state machine over the device command channel. It erases a block at
 * the start and again at each 2048-byte boundary, and writes the image in chunks of up to 256
 * bytes. Each chunk is read back and compared before the next step. SendFile starts the cycle;
 * AckRecived, decodeFirmwareData and NackRecived are called as replies arrive and advance or stop
 * it through FirmwareWriteSM. All steps share the image, its start address and the cursor
 * currentAddress, and only an acknowledgement for the last sent command id counts.
 */
using System;
using System.Windows.Forms;
using LANNEVEL_Tools;

namespace SNMPConsole
{
    public class UpdateFirmware
    {
        /// <summary>
        /// Each waiting state names the reply that lets FirmwareWriteSM take its next step.
        /// </summary>
        enum UpdateState
        {
            Idle,
            WaitingForEraseAck,
            WaitingForDataAck,
            WaitingForDataTel
        };

        public const int WrightBlockSize = 256;
        public const int EraseBlockSize = 2048;

        private MainForm mainForm;
        private byte[] data;
        private uint startAddress;
        private uint currentAddress;
        /// <summary>
        /// Set by a matching acknowledgement and cleared at the end of every FirmwareWriteSM call,
        /// so an acknowledgement only counts for the step in which it arrives.
        /// </summary>
        private bool lastCommandAcknolaged = false;
        /// <summary>
        /// Starts at -1 so no acknowledgement matches before the first command is sent.
        /// </summary>
        private int lastCommandId = -1;
        private bool DataValidated = false;
        private UpdateState state = UpdateState.Idle;


        public UpdateFirmware(MainForm mainForm)
        {
            this.mainForm = mainForm;
        }

        public bool Busy
        {
            get
            {
                return state != UpdateState.Idle;
            }
        }

        /// <summary>
        /// A call made while an update is running is ignored; otherwise the cursor starts at the
        /// given address and the first erase is sent.
        /// </summary>
        public void SendFile(uint address, byte[] data)
        {
            if (Busy)
                return;

            startAddress = address;
            this.data = data;
            currentAddress = address;
            FirmwareWriteSM();
        }

        private void cmd_EraseBlock(uint address)
        {
            DataBuffer buffer = new DataBuffer();

            // The command is a short code and a 32-bit constant, followed by the block address.
            buffer.fillShort(515u);
            buffer.fillLong(1460941364u);
            buffer.fillLong(address);
            mainForm.SendCommandWithID(buffer, "Erase Firmware block " + address.ToString("X8"));
        }

        private void cmd_WriteFirmwareDataBlock(uint address, byte[] data)
        {
            if (data.Length > WrightBlockSize)
                throw new Exception("Max Block length is " + WrightBlockSize + " bytes");

            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(514u);
            buffer.fillLong(1997812276u);
            buffer.fillLong(address);
            // The write command carries the address, the byte count and then the payload bytes.
            buffer.fillLong((uint)data.Length);
            for (uint a = 0; a < data.Length; a++) buffer.fillByte(data[a]);
            mainForm.SendCommandWithID(buffer, "Write Firmware block " + address.ToString("X8"));
        }

        private void cmd_getFirmwareDataBlock(uint address, uint length)
        {
            DataBuffer buffer = new DataBuffer();
            buffer.fillShort(513u);
            buffer.fillLong(387225604u);
            buffer.fillLong(address);
            buffer.fillLong(length);
            mainForm.SendCommandWithID(buffer, "Read Firmware block " + address.ToString("X8"));
        }

        public void AckRecived(int CommandId)
        {
            // Replies to other commands are ignored.
            if (lastCommandId != CommandId)
                return;

            lastCommandAcknolaged = true;
            // In WaitingForDataTel the acknowledgement does not advance the update, because that
            // state waits for the read-back data in decodeFirmwareData.
            if (state == UpdateState.WaitingForDataAck || state == UpdateState.WaitingForEraseAck)
                FirmwareWriteSM();
        }

        public void NackRecived(int CommandId)
        {
            // Any negative acknowledgement stops the update, whatever its command id.
            state = UpdateState.Idle;
            mainForm.progressLabel.Text = "Idle (fail)";
        }

        public void decodeFirmwareData(DataBuffer buffer)
        {

            // The reply holds the address, the length and then that many data bytes.
            uint address = buffer.getLong();
            uint length = buffer.getLong();

            if (buffer.RemainingBytes < length)
                return;
            // A read-back for any address other than the cursor is dropped, so data from an
            // earlier block is not taken as a match.
            if (address != currentAddress)
                return;

            for (int a = 0; a < length; a++)
            {
                // The image index is the cursor's offset from the start address plus the byte
                // position.
                if (buffer.getByte() != data[currentAddress - startAddress + a])
                {
                    state = UpdateState.Idle;
                    mainForm.progressLabel.Text = "Idle (fail)";
                    MessageBox.Show("wright error at address " + address.ToString("X8"));
                    return;
                }
            }

            // The cursor moves only after the whole chunk has matched, by the length the device
            // reported.
            currentAddress += length;
            DataValidated = true;
            FirmwareWriteSM();
        }

        private void WrightNextBlock()
        {
            if (FirmwareWriteEnded())
                return;

            long length;
            // For a 600-byte image at offset 512, 512+256 is not below 600, so the last chunk is
            // 600-512 = 88 bytes.
            if ((currentAddress - startAddress + WrightBlockSize) < data.Length)
                length = WrightBlockSize;
            else
                length = data.Length - (currentAddress - startAddress);

            byte[] block = new byte[length];
            Array.Copy(data, currentAddress - startAddress, block, 0, block.Length);
            this.cmd_WriteFirmwareDataBlock(currentAddress, block);
            // The id is read right after sending so that AckRecived can match the reply to this
            // write.
            lastCommandId = UpsV3_Frame.CommandCounter;
            mainForm.progressLabel.Text = currentAddress.ToString("X8");
        }

        private void EraseNextBlock()
        {
            if (FirmwareWriteEnded())
                return;

            this.cmd_EraseBlock(currentAddress);
            lastCommandId = UpsV3_Frame.CommandCounter;
            mainForm.progressLabel.Text = currentAddress.ToString("X8");
        }

        private bool FirmwareWriteEnded()
        {
            // The update is finished once the cursor reaches the start address plus the image
            // length.
            return (currentAddress >= (startAddress + data.Length));
        }

        private void FirmwareWriteSM()
        {
            switch (state)
            {
                case UpdateState.Idle:
                    EraseNextBlock();
                    state = UpdateState.WaitingForEraseAck;
                    break;

                case UpdateState.WaitingForEraseAck:
                    if (lastCommandAcknolaged)
                    {
                        WrightNextBlock();
                        state = UpdateState.WaitingForDataAck;
                    }
                    break;

                case UpdateState.WaitingForDataAck:
                    if (lastCommandAcknolaged)
                    {
                        // Uses the same length rule as WrightNextBlock, so the read-back covers
                        // exactly the bytes just written.
                        if ((currentAddress - startAddress + WrightBlockSize) < data.Length)
                            cmd_getFirmwareDataBlock(currentAddress, WrightBlockSize);
                        else
                            cmd_getFirmwareDataBlock(currentAddress, (uint)(data.Length - (currentAddress - startAddress)));
                        state = UpdateState.WaitingForDataTel;
                        // Cleared so that an earlier verification cannot advance the update before
                        // this chunk is checked.
                        DataValidated = false;
                    }
                    break;

                case UpdateState.WaitingForDataTel:
                    if (DataValidated)
                    {
                        if (FirmwareWriteEnded())
                        {
                            mainForm.progressLabel.Text = "Idle";
                            state = UpdateState.Idle;
                        }
                        else if ((currentAddress % EraseBlockSize) == 0)
                        {
                            // A cursor on a 2048-byte boundary means the next write begins a new
                            // erase block; e.g. from start 0, after verifying offset 0x700 the
                            // cursor is 0x800.
                            EraseNextBlock();
                            state = UpdateState.WaitingForEraseAck;
                        }

                        else
                        {
                            WrightNextBlock();
                            state = UpdateState.WaitingForDataAck;
                        }
                    }

                    break;
            }

            // Runs after every state, so an acknowledgement that did not advance the update is not
            // carried over to the next command.
            lastCommandAcknolaged = false;
        }
    }
}
