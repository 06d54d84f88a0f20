/*
 * Drives a board over a serial link using Modbus RTU. Send turns fields of the shared BS_Data
 * object into register words and writes them with function 16. Read fetches registers with
 * function 3 and decodes them back into the same object. Most register traffic goes through
 * WritePCB or readPCB, which use slave address 1 and subtract one from the register number, then
 * through SendFc16Cmd or SendFc3Query, which frame the request with BuildMessage and GetCRC and
 * accept a fixed-length reply only if its CRC matches. Transactions are serialized by locking the
 * port, and helpers split 32-bit values into low-word-first register pairs and join them back.
 */
using System;
using System.Threading;
using System.Text;
using System.Net.Sockets;
using System.IO.Ports; // enumerate ports
using System.Windows.Forms;

namespace SELDAVO
{
    // How to use:
    // BSBERT bsberT = new BSBERT(BS_Data.Instance, "COM7");
    // bsberT.NewCard += new BSBERT.NewCardEventHandler(bsberT_NewCard);
    public class BSBERT
    {
        // member variables
        private SerialPort sp = new SerialPort();
        public bool isPortOpen { get { return sp.IsOpen; } }
        /// <summary>
        /// Returns the result of bsd.scopy() on each access, not the bsd reference itself.
        /// </summary>
        public BS_Data bsdCopy { get { return bsd.scopy(); } }
        /// <summary>
        /// Holds the text of the last open, close or read outcome; spOpen, spClose and SendFc3Query
        /// overwrite it, while writes through SendFc16Cmd never set it themselves.
        /// </summary>
        public string modbusStatus = "";
        /// <summary>
        /// Kept from the constructor so SendFc16Cmd can try to reopen the same port when it finds
        /// it closed.
        /// </summary>
        private string portName;
        /// <summary>
        /// Set by RestartBERT; while set, each CONT_ERR read stores its error count as the
        /// baseline, and the CONT_ERR read that finds iFirstCounter past 2 clears it.
        /// </summary>
        private bool bFirstErrors = false;
        /// <summary>
        /// Counts baseline captures since RestartBERT reset it to 0.
        /// </summary>
        private int iFirstCounter = 0;
        /// <summary>
        /// Shared settings and status object: Send reads its fields to build register words and
        /// Read writes decoded register values back into it, so both directions work on one state.
        /// </summary>
        private BS_Data bsd;

        /// <summary>
        /// Backing store for fsOutputOn; SetOutput_Mux reads it to choose mux value 7.
        /// </summary>
        private bool _fsoutput = false;

        /// <summary>
        /// Marks BS0 enabled in the shared data before any write, opens the port, then writes the
        /// output mux registers. If the open fails, the mux writes return false inside WritePCB
        /// without raising anything, and modbusStatus ends up holding an open error.
        /// </summary>
        public BSBERT(BS_Data mycreator, string port)
        {
            bsd = mycreator;
            bsd.xbBS0enable = true;

            portName = port;
            spOpen(port);
            SetOutput_Mux();
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the object and closes the port if it is still
        /// open; when it is not open spClose just returns false.
        /// </summary>
        ~BSBERT()
        {
            spClose();
        }



        /// <summary>
        /// Configures 115200 baud, 8 data bits, no parity and one stop bit, then opens. When the
        /// port is already open, the settings and the portName argument are ignored and true is
        /// returned. Open failures are caught, reported in modbusStatus and turned into false.
        /// </summary>
        public bool spOpen(String portName)
        {
            String[] ports = SerialPort.GetPortNames();
            if (!sp.IsOpen)
            {
                sp.PortName = portName;
                sp.BaudRate = 115200;
                sp.Parity = Parity.None;
                sp.StopBits = StopBits.One;
                sp.DataBits = 8;

                // The read timeout bounds each single ReadByte in GetResponse, so a silent device
                // costs about one second per attempt before a TimeoutException ends it.
                sp.ReadTimeout = 1000;
                sp.WriteTimeout = 1000;
                try
                {
                    sp.Open();
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error opening " + portName + ": " + ex.Message;
                    return false;
                }
                modbusStatus = portName + " opened successfully";
                return true;
            }
            else
            {
                modbusStatus = portName + " already opened";
                return true;
            }
        }

        /// <summary>
        /// Returns true only when an open port was closed. It returns false when the port was
        /// already closed or Close threw, and only the throwing case writes modbusStatus.
        /// </summary>
        public bool spClose()
        {
            if (sp.IsOpen)
            {
                try
                {
                    sp.Close();
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error closing " + sp.PortName + ": " + ex.Message;
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        //Retrieve data from target
        private bool SendFc3Query(byte address, UInt16 start, UInt16 registers, ref UInt16[] values)
        {
            // Reads holding registers with function 3. values must have room for at least
            // registers entries. On success, entry i gets the word from reply bytes 3+2i (high)
            // and 4+2i (low). A closed port returns false without any I/O.
            if (sp.IsOpen)
            {
                // Locking the port object keeps each request and its reply together when callers
                // on several threads share this instance; otherwise one caller could consume
                // another's reply bytes.
                lock (sp)
                {
                    // Stale bytes from an earlier, timed-out reply would otherwise be read as the
                    // start of this reply and shift every field.
                    sp.DiscardOutBuffer();
                    sp.DiscardInBuffer();

                    // A function 3 request is always 8 bytes: address, function, start high and
                    // low, count high and low, then CRC low and high.
                    Byte[] message = new Byte[8];

                    // The expected reply is address, function, byte count, 2 bytes per register
                    // and 2 CRC bytes; for 2 registers that is 9 bytes.
                    byte[] returnMessage = new Byte[5 + 2 * registers];

                    //Build outgoing message 
                    BuildMessage(address, 3, start, registers, ref message);

                    try
                    {
                        System.Threading.Thread.Sleep(1);
                        sp.Write(message, 0, message.Length);
                        // A read timeout inside GetResponse throws and lands in the catch below,
                        // which records the message and fails the query.
                        GetResponse(ref returnMessage);
                    }
                    catch (Exception ex)
                    {
                        modbusStatus = "Error in read event: " + ex.Message;
                        return false;
                    }

                    // Data is copied only when the CRC of the received bytes matches their last
                    // two bytes, so a corrupted reply leaves values as they were.
                    if (CheckResponse(returnMessage))
                    {
                        // (Length - 5) / 2 recovers the register count from the reply size.
                        // Example: reply bytes 0x12 and 0x34 at positions 3 and 4 give values[0] =
                        // 0x1234.
                        for (int i = 0; i < (returnMessage.Length - 5) / 2; i++)
                        {
                            values[i] = returnMessage[2 * i + 3];
                            values[i] <<= 8;
                            values[i] += returnMessage[2 * i + 4];
                        }
                        return true;
                    }
                    else return false;
                }
            }
            else return false;
        }

        //Send data to target
        private bool SendFc16Cmd(Byte address, ushort start, ushort registers, ushort[] values)
        {
            // Writes registers with function 16. A closed port triggers a reopen attempt, and this
            // write is dropped with false.
            if (sp.IsOpen)
            {

                lock (sp)
                {

                    sp.DiscardOutBuffer();
                    sp.DiscardInBuffer();


                    // Request layout is 7 header bytes (address, function, start, count, byte
                    // count), 2 bytes per register and 2 CRC bytes, so one register gives 11
                    // bytes. The normal reply echoes address, function, start and count plus CRC
                    // in 8 bytes.
                    Byte[] message = new Byte[9 + 2 * registers];
                    Byte[] messageReceived = new Byte[8];

                    // The byte count and data must be placed before BuildMessage runs, because its
                    // CRC covers every byte except the last two. The count is truncated to a byte,
                    // so registers must stay at or below 127 for it to be exact.
                    message[6] = (Byte)(registers * 2);
                    //Add bytes to message body
                    for (int i = 0; i < registers; i++)
                    {
                        // Each value goes out high byte first; values must hold at least registers
                        // entries.
                        message[7 + 2 * i] = (Byte)(values[i] >> 8);
                        message[8 + 2 * i] = (Byte)(values[i]);
                    }
                    //Build outgoing message 
                    BuildMessage(address, 16, start, registers, ref message);

                    try
                    {
                        sp.Write(message, 0, message.Length);
                        GetResponse(ref messageReceived);

                    }

                    catch (Exception)
                    {
                        // Exceptions, including read timeouts, end the write with false here
                        // without touching modbusStatus.
                        return false;

                    }
                    if (CheckResponse(messageReceived))
                    {
                        return true;
                    }
                    else return false;
                }
            }
            else
            {
                // Only reopens; the write itself is not retried, so a later call is the first that
                // can reach the device.
                spOpen(portName);
                return false;
            }
        }

        //Read PCB with read command
        public UInt16[] readPCB(int intIndex, UInt16 iNoReg)
        {
            // Reads iNoReg registers from slave 1, starting at one-based register intIndex, into a
            // new array of that length.
            Byte id = 1;
            UInt16[] shTemp = new UInt16[System.Convert.ToInt32(iNoReg)];

            // Register numbers are one-based, so intIndex 12 becomes wire address 11. intIndex
            // must be at least 1: Convert.ToUInt16 throws OverflowException on a negative value,
            // and this conversion sits outside the try.
            UInt16 start = System.Convert.ToUInt16(intIndex - 1);
            UInt16 noReg = System.Convert.ToUInt16(iNoReg);

            try
            {
                System.Threading.Thread.Sleep(1);
                // This tries three times for a CRC-valid reply, so a closed port, an unplugged or
                // silent card, or error replies end the read. Each failed attempt costs up to the
                // 1000 ms read timeout.
                int tries = 0;
                while (!SendFc3Query(System.Convert.ToByte(id), start, noReg, ref shTemp) && ++tries < 3)
                {

                }
            }
            catch { }
            // If the query throws or never succeeds, the array is returned still zero-filled, so
            // callers cannot tell a failed read from registers that are all zero.
            return shTemp;
        }

        //Write to PCB
        public void WritePCB(int intIndex, ushort iNoReg, UInt16[] shMessage)
        {

            // Writes iNoReg words from shMessage to slave 1 at one-based register intIndex. The
            // result of SendFc16Cmd is discarded and exceptions are swallowed, so callers get no
            // sign that a write failed.
            Byte id = System.Convert.ToByte(1);
            UInt16 start = System.Convert.ToUInt16(intIndex - 1);
            try
            {
                SendFc16Cmd(id, start, iNoReg, shMessage);
            }
            catch { }
        }

        /// <summary>
        /// Computes the Modbus CRC-16 (initial value 0xFFFF, reflected polynomial 0xA001) over
        /// every byte except the last two, which are the CRC slot in both requests and replies.
        /// </summary>
        private void GetCRC(byte[] message, ref byte[] CRC)
        {
            UInt16 crc = 0xFFFF;
            byte crcHigh = 0xFF, crcLow = 0xFF, nextByte;
            for (int x = 0; x < (message.Length - 2); x++)
            {
                crc = (UInt16)(crc ^ (message[x])); //XOR byte into least sig. byte of crc

                for (int i = 8; i != 0; i--)
                {    //Loop over each bit
                    nextByte = (byte)(crc & 0x0001);
                    crc = (UInt16)(crc >> 1);           //Shift right and fill MSB with 0
                    // Shifting right and XOR-ing with 0xA001 when the dropped bit was 1 processes
                    // each byte least significant bit first.
                    if (nextByte != 0)
                        crc ^= 0xA001; //Do the XOR
                }
            }
            crcHigh = (byte)((crc >> 8) & 0xFF); crcLow = (byte)(crc & 0xFF);
            // CRC[0] takes the low byte because Modbus RTU sends the low CRC byte before the high
            // one.
            CRC[1] = (byte)crcHigh; CRC[0] = (byte)crcLow;
            return;
        }

        /// <summary>
        /// Fills the six header bytes and the trailing CRC in place; any bytes between them must
        /// already be set, since the CRC covers them. Example: address 1, function 3, start 11,
        /// count 2 gives 01 03 00 0B 00 02 followed by the CRC.
        /// </summary>
        private void BuildMessage(byte address, byte type, UInt16 start, UInt16 registers, ref byte[] message)
        {
            byte[] CRC = new byte[2];

            message[0] = address;
            message[1] = type;

            //shift index to remove high byte
            //indicate starting register 0x00
            message[2] = (byte)(start >> 8);
            message[3] = (byte)start;
            message[4] = (byte)(registers >> 8);
            message[5] = (byte)registers;

            GetCRC(message, ref CRC);
            message[message.Length - 2] = CRC[0];
            message[message.Length - 1] = CRC[1];
        }

        /// <summary>
        /// Recomputes the CRC over the reply minus its last two bytes and compares it with them;
        /// the address, function and byte-count bytes are not examined.
        /// </summary>
        private bool CheckResponse(byte[] response)
        {
            byte[] CRC = new byte[2];
            GetCRC(response, ref CRC);
            if (CRC[0] == response[response.Length - 2] && CRC[1] == response[response.Length - 1])
                return true;
            return false;
        }

        /// <summary>
        /// Reads exactly response.Length bytes one ReadByte at a time, each bounded by the port
        /// read timeout. A reply shorter than the array ends in a TimeoutException that reaches the
        /// caller.
        /// </summary>
        private void GetResponse(ref byte[] response)
        {
            for (int i = 0; i < response.Length; i++)
            {
                // virtual COM port doesn't have availible bytes.. just try reading it
                response[i] = (byte)sp.ReadByte();
            }
        }

        // READ will read settings from the PCB and populate the member variables
        // Send will take member values and send them to the PCB
        public void Send(BData.SEND cmd)
        {
            // Dispatches on the enum member's name with an empty val, so it suits commands that
            // take their input from bsd. Cases that parse val with Convert.ToUInt16 throw
            // FormatException on the empty string.
            Send(cmd.ToString(), "");
        }
        /// <summary>
        /// Builds one or more register words for cmd and writes them through WritePCB; most cases
        /// read bsd, some parse val. shOutput and arrSend16 start at zero, which the += and |=
        /// steps rely on. An unknown cmd writes nothing, and parse errors in val are not caught
        /// here.
        /// </summary>
        public void Send(String cmd, String val = "")
        {
            ushort[] shOutput = new ushort[1];
            UInt16[] arrSend16 = new UInt16[2];
            switch (cmd)
            {
                // Register 1 flags are bit 0 BS0, bit 4 PN, bit 8 BERT and bit 12 frame sync.
                // Example: BS0 and BERT enabled gives 1 + 256 = 257.
                case "SYSOPT":
                    if (bsd.xbBS0enable)
                        shOutput[0] = 1;
                    if (bsd.xbPNenable)
                        shOutput[0] += 16;
                    if (bsd.xbBERTenable)
                        shOutput[0] += 256;
                    if (bsd.xbFSenable)
                        shOutput[0] += 4096;

                    WritePCB(1, 1, shOutput);
                    break;
                // DEC0_CFG -- clk
                case "DUALDEC":        //bsd.xintClk0Phase
                    // Phases 1 and 3 set bit 0 of the register-2 word; phases 2 and 3 set bit 0 of
                    // the word written to register 110. Example: phase 3 sets both.
                    int iCombo = bsd.xintClk0Phase;
                    switch (iCombo)
                    {
                        case 0:
                            shOutput[0] = 0;
                            arrSend16[0] = (UInt16)0;
                            break;
                        case 1:
                            shOutput[0] = 1;
                            arrSend16[0] += 0;
                            break;
                        case 2:
                            arrSend16[0] += 1;
                            break;
                        case 3:
                            shOutput[0] = 1;
                            arrSend16[0] += 1;
                            break;
                    }   //bsd.xintClk0Phase
                    WritePCB(110, 1, arrSend16);
                    if (bsd.xbclk0SEL)
                        shOutput[0] += 4;
                    if (bsd.xintDat0INV == 1)
                        shOutput[0] += 8;

                    // dec0code 4, 5, 6 = DEC1 as I-channel output
                    if (bsd.xintDEC0code >= 4 && bsd.xintDEC0code <= 6)
                    {
                        shOutput[0] += 256;
                        // Decoder codes 4..6 set bit 8 and place (code - 4) in bits 10-11.
                        shOutput[0] += (UInt16)((bsd.xintDEC0code - 4) * 1024);
                    }
                    else if (bsd.xintDEC0code >= 8)
                    {
                        // Codes 8 and up set bit 9 and put (code - 8) in bits 10-11; code 9 gives
                        // 512 + 1024 = 1536.
                        shOutput[0] += 512;
                        shOutput[0] += (UInt16)((bsd.xintDEC0code - 8) * 1024);
                    }
                    else
                    {
                        // Codes 0 to 3 land only in bits 10-11 as code * 1024; code 3 gives 3072.
                        shOutput[0] += (UInt16)(bsd.xintDEC0code * 1024);
                    }

                    // Viterbi enable is bit 14 (16384).
                    if (bsd.xbVit0)
                        shOutput[0] += 16384;

                    //descram 0x01 = 16, 0x02 = 4096, 0x04 = 32768
                    if ((((UInt16)bsd.xintDescram0 & 0x01) == 0x01))
                        shOutput[0] += 16;
                    if ((((UInt16)bsd.xintDescram0 & 0x02) == 0x02))
                        shOutput[0] += 4096;
                    if ((((UInt16)bsd.xintDescram0 & 0x04) == 0x04))
                        shOutput[0] += 32768;

                    WritePCB(2, 1, shOutput);
                    break;
                // COAXOUT, 422OUT, FSOUT, FS422OUT and ENCOUT each write val, parsed as 0 to
                // 65535, to registers 3, 4, 5, 6 and 7 in that order.
                case "COAXOUT":
                    shOutput[0] += System.Convert.ToUInt16(val);
                    WritePCB(3, 1, shOutput);
                    break;
                case "422OUT":
                    shOutput[0] += System.Convert.ToUInt16(val);
                    WritePCB(4, 1, shOutput);
                    break;
                case "FSOUT":
                    shOutput[0] += System.Convert.ToUInt16(val);
                    WritePCB(5, 1, shOutput);
                    break;
                case "FS422OUT":
                    shOutput[0] += System.Convert.ToUInt16(val);
                    WritePCB(6, 1, shOutput);
                    break;
                case "ENCOUT":
                    shOutput[0] += System.Convert.ToUInt16(val);
                    WritePCB(7, 1, shOutput);
                    break;
                // DEC0_CFG
                case "DEC0_CFG":
                    // Bit 2 (value 4) is set only for decoder codes 0 to 3; higher codes leave it
                    // clear.
                    if (bsd.xintDEC0code > 3)
                        arrSend16[0] = (UInt16)(0);
                    else
                        arrSend16[0] = (UInt16)(4);

                    shOutput[0] = 0;

                    // Phases 2 and 3 set bit 1 of the register-10 word; phases 1 and 3 set bit 0
                    // of a separate word, and Read rebuilds the phase from these two bits.
                    switch (bsd.xintClk0Phase)
                    {
                        case 0: shOutput[0] = 0; arrSend16[0] += 0; break;
                        case 2: shOutput[0] = 0; arrSend16[0] += 2; break;
                        case 1: shOutput[0] = 1; arrSend16[0] += 0; break;
                        case 3: shOutput[0] = 1; arrSend16[0] += 2; break;
                        default: break;
                    }
                    // Bits 4-7 of the separate word take the low four bits of the encoder mode.
                    // Example: phase 1 with mode 3 gives 1 + 48 = 49, written to both 110 and 109.
                    shOutput[0] += (UInt16)((bsd.xintENC0mode & 15) << 4);      // add encoder
                    WritePCB(110, 1, shOutput);
                    WritePCB(109, 1, shOutput);

                    // Codes 1 to 3 use only bits 10-11, codes 4 to 7 add bit 8, and codes 8 to 11
                    // add bit 9. Example: code 5 gives 256 + 2048 = 2304. Codes outside 0 to 11
                    // add nothing.
                    switch (bsd.xintDEC0code)
                    {
                        case 1:
                            arrSend16[0] += (UInt16)Math.Pow(2, 11);
                            break;
                        case 2:
                            arrSend16[0] += (UInt16)(Math.Pow(2, 10) + Math.Pow(2, 11));
                            break;
                        case 3:
                            arrSend16[0] += (UInt16)Math.Pow(2, 10);
                            break;
                        case 4:
                            arrSend16[0] += (UInt16)Math.Pow(2, 8);
                            break;
                        case 5:
                            arrSend16[0] += (UInt16)(Math.Pow(2, 8) + Math.Pow(2, 11));
                            break;
                        case 6:
                            arrSend16[0] += (UInt16)(Math.Pow(2, 8) + Math.Pow(2, 10) + Math.Pow(2, 11));
                            break;
                        case 7:
                            arrSend16[0] += (UInt16)(Math.Pow(2, 8) + Math.Pow(2, 10));
                            break;
                        case 8:
                            arrSend16[0] += (UInt16)Math.Pow(2, 9);
                            break;
                        case 9:
                            arrSend16[0] += (UInt16)(Math.Pow(2, 9) + Math.Pow(2, 10));
                            break;
                        case 10:
                            arrSend16[0] += (UInt16)(Math.Pow(2, 9) + Math.Pow(2, 10) + Math.Pow(2, 11));
                            break;
                        case 11:
                            arrSend16[0] += (UInt16)(Math.Pow(2, 9) + Math.Pow(2, 11));
                            break;
                        case 0:
                            break;
                    }
                    // Data inversion is bit 3.
                    if (bsd.xintDat0INV == 1)
                        arrSend16[0] += 8;      //0x0008
                    if (bsd.xbVit0)
                        arrSend16[0] += (UInt16)Math.Pow(2, 14);       //0x4000

                    //descramble flags
                    if ((((UInt16)bsd.xintDescram0 & 0x01) == (UInt16)0x01))
                        arrSend16[0] += 16;      //0x0010
                    if ((((UInt16)bsd.xintDescram0 & 0x02) == 0x02))
                        arrSend16[0] += 4096;    //0x1000
                    if ((((UInt16)bsd.xintDescram0 & 0x04) == 0x04))
                        arrSend16[0] += 32768;   //0x8000

                    // The same word goes to register 10 and to register 2; only arrSend16[0] is
                    // sent.
                    WritePCB(10, 1, arrSend16);
                    WritePCB(2, 1, arrSend16);
                    break;
                // Builds the DEC1 word in arrSend16[0] with the DUALDEC bit layout for clock
                // select, inversion, decoder code, Viterbi and descrambler. Phases 2 and 3 set bit
                // 1 here, and phase bit 0 and the encoder mode collect in arrSend16[1].
                case "DEC1_CFG":
                    switch (bsd.xintClk1Phase)
                    {
                        case 1: arrSend16[1] = 1; break;
                        case 2: arrSend16[0] += 2; break;
                        case 3: arrSend16[0] += 2; arrSend16[1] = 1; break;
                        case 0: break;
                        default: break;
                    }
                    if (bsd.xbclk1SEL)
                        arrSend16[0] += 4;              //0x0004
                    if (bsd.xintDat1INV == 1)
                        arrSend16[0] += 8;              //0x0008

                    // dec1code 4, 5, 6 = DEC1 as I-channel output
                    if (bsd.xintDEC1code >= 4 && bsd.xintDEC1code <= 6)
                    {
                        arrSend16[0] += 256;
                        arrSend16[0] += (UInt16)((bsd.xintDEC1code - 4) * 1024);
                    }
                    else if (bsd.xintDEC1code >= 8)
                    {
                        arrSend16[0] += 512;
                        arrSend16[0] += (UInt16)((bsd.xintDEC1code - 8) * 1024);
                    }
                    else
                    {
                        arrSend16[0] += (UInt16)(bsd.xintDEC1code * 1024);
                    }

                    if (bsd.xbVit1)
                        arrSend16[0] += 16384;

                    if ((((UInt16)bsd.xintDescram1 & 0x01) == 0x01))
                        arrSend16[0] += 16;      //0x0010
                    if ((((UInt16)bsd.xintDescram1 & 0x02) == 0x02))
                        arrSend16[0] += 4096;    //0x1000
                    if ((((UInt16)bsd.xintDescram1 & 0x04) == 0x04))
                        arrSend16[0] += 32768;   //0x8000

                    arrSend16[1] += (UInt16)((bsd.xintENC1mode & 15) << 4);

                    // Only the first word is written, to register 30: register 31 holds BS1_CFG.
                    WritePCB(30, 1, arrSend16);
                    break;
                case "BS0_CFG":
                    // Register 11 holds bit 0 DC, bit 1 AGC, bit 2 CF, bit 3 MF, bit 4 always set
                    // and bit 5 high-impedance input. Example: only high impedance on gives 16 +
                    // 32 = 48.
                    if (bsd.xbDC0enable)
                        shOutput[0] += 1;
                    if (bsd.xbAGC0enable)
                        shOutput[0] += 2;
                    if (bsd.xbCF0enable)
                        shOutput[0] += 4;
                    if (bsd.xbMF0enable)
                        shOutput[0] += 8;
                    shOutput[0] += (UInt16)16;
                    if (bsd.xbHighZ0in)
                        shOutput[0] += (UInt16)32;      //0x0020

                    WritePCB(11, 1, shOutput);
                    break;
                case "BS1_CFG":
                    // Register 31 uses the BS0 layout, but bit 4 follows xbSE1in instead of being
                    // forced on.
                    if (bsd.xbDC1enable)
                        shOutput[0] += 1;
                    if (bsd.xbAGC1enable)
                        shOutput[0] += 2;
                    if (bsd.xbCF1enable)
                        shOutput[0] += 4;
                    if (bsd.xbMF1enable)
                        shOutput[0] += 8;
                    if (bsd.xbSE1in)
                        shOutput[0] += (UInt16)16;         //0x0010
                    if (bsd.xbHighZ1in)
                        shOutput[0] += (UInt16)32;      //0x0020

                    WritePCB(31, 1, shOutput);
                    break;
                case "BS0_Rate":
                    // Example: a rate of 1,000,000 with a decoder code above 3 and Viterbi on
                    // becomes 4,000,000 = 0x003D0900, sent as 0x0900 to register 12 and 0x003D to
                    // register 13.
                    uint iRate = (UInt32)bsd.xintBS0Rate;
                    // if DEC0 using higher output rate - i.e. positions Q0 to Q1
                    if (bsd.xintDEC0code > 3)
                        iRate *= 2;
                    // if using Viterbi decoder double the rate
                    if (bsd.xbVit0)
                        iRate *= 2;

                    arrSend16 = splitInt(iRate, 2);
                    WritePCB(12, 2, arrSend16);
                    break;
                case "BS1_Rate":
                    // Sent unscaled, low word to register 32 and high word to 33.
                    uint iRate1 = (UInt32)bsd.xintBS1Rate;
                    arrSend16 = splitInt(iRate1, 2);
                    WritePCB(32, 2, arrSend16);
                    break;
                case "LBW0":
                    // Index 0 to 4 picks a loop bandwidth fraction; any other index leaves 0 and
                    // writes 0. Example: index 4 is 0.0225, which LJUF turns into 1474.
                    int idxLBW0 = bsd.xintBS0LoopBW;
                    double dVal0 = 0;
                    switch (idxLBW0)
                    {
                        case 0: dVal0 = 0.0001; break;
                        case 1: dVal0 = 0.0010; break;
                        case 2: dVal0 = 0.0100; break;
                        case 3: dVal0 = 0.0150; break;
                        case 4: dVal0 = 0.0225; break;
                        default: break;
                    }
                    shOutput[0] = LJUF(dVal0);
                    WritePCB(14, 1, shOutput);
                    break;
                case "LBW1":
                    int idx = val.IndexOf("%");
                    if (idx != -1)
                        val = val.Substring(0, idx);
                    double dVal = Convert.ToDouble(val);
                    shOutput[0] = LJUF(dVal);
                    WritePCB(34, 1, shOutput);
                    break;
                case "BER_IN":
                    // Register 80 gets 1 when val is exactly "0" and 3 for any other text, the
                    // empty string included.
                    if (val == "0")
                        shOutput[0] = 1;
                    else
                        shOutput[0] = 3;
                    WritePCB(80, 1, shOutput);
                    break;
                case "BER_Reset":
                    // Bit 4 is always set and bit 0 mirrors BERT enable: 17 when enabled, 16
                    // otherwise.
                    shOutput[0] = (UInt16)(16 + (bsd.xbBERTenable ? 1 : 0));
                    WritePCB(81, 1, shOutput);
                    break;
                case "BER_START":
                    // start BERT
                    shOutput[0] = 1;
                    // Register 81 is set to 1 first. Register 1 then gets the BS0 and BERT bits
                    // (257) plus the PN and frame-sync bits from bsd; bsd.xbBERTenable itself is
                    // not changed.
                    WritePCB(81, 1, shOutput);
                    shOutput[0] = 257;
                    if (bsd.xbPNenable)
                        shOutput[0] += 16;
                    if (bsd.xbFSenable)
                        shOutput[0] += 4096;
                    WritePCB(1, 1, shOutput);
                    break;
                case "BER_STOP":
                    // stop BERT
                    shOutput[0] = (UInt16)(1 | ((bsd.xbPNenable ? 1 : 0) * 16) | ((bsd.xbFSenable ? 1 : 0) * 4096));
                    // The stop word is the SYSOPT value with BERT bit 8 left out and BS0 forced
                    // on. Register 81 is cleared afterwards, the reverse of the BER_START order.
                    WritePCB(1, 1, shOutput);
                    shOutput[0] = 0;
                    WritePCB(81, 1, shOutput);
                    break;
                case "BER_LEN":
                    UInt32 iLen = 0;
                    bool bT = bsd.xbBERTenable;
                    UInt16 init = 0;
                    UInt16 sysVal = (ushort)(1 | ((bsd.xbPNenable ? 1 : 0) * 16) | ((bsd.xbFSenable ? 1 : 0) * 4096));
                    // Index 0 to 6 selects 10^(3+index), so index 3 gives 1,000,000 = 0x000F4240,
                    // sent as 0x4240 then 0x000F to registers 82-83; any other index sends 0.
                    int bidx = bsd.xintBERlen;
                    if ((bidx >= 0) && (bidx <= 6))
                        iLen = (UInt32)(Math.Pow(10, (3 + bidx)));

                    arrSend16 = splitInt(iLen, 2);

                    // loop twice to detect problems where length is written and BERT writes
                    for (int i = 0; i < 2; i++)
                    {
                        //FIRST - stop BERT
                        if (bT)
                        {
                            // With BERT enabled, each pass stops it (register 81 to 0, register 1
                            // without bit 8), writes the length, then restarts it with 0x0011 in
                            // register 81 and bit 8 set in register 1.
                            WritePCB(81, 1, new ushort[] { init });
                            WritePCB(1, 1, new ushort[] { sysVal });
                        }

                        WritePCB(82, 2, arrSend16);

                        //LAST - restart BERT
                        if (bT)
                        {
                            WritePCB(81, 1, new ushort[] { (UInt16)(init | 0x0011) });
                            WritePCB(1, 1, new ushort[] { (UInt16)(sysVal | 0x0100) });
                        }
                    }
                    break;
                case "BER_POLY":
                    // Index 0 to 11 selects the two words for registers 92-93 and the value for
                    // register 94; returnPoly maps the first word back to the index on reading. An
                    // unknown index writes zeros.
                    switch (bsd.xintBERPOLY.ToString())
                    {
                        case "0": arrSend16[0] = 0; arrSend16[1] = 66; shOutput[0] = 23; break;
                        case "1": arrSend16[0] = 8; arrSend16[1] = 64; shOutput[0] = 23; break;
                        case "2": arrSend16[0] = 24576; arrSend16[1] = 0; shOutput[0] = 15; break;       //0x6000
                        case "3": arrSend16[0] = 16385; arrSend16[1] = 0; shOutput[0] = 15; break;       //0x4001
                        case "4": arrSend16[0] = 1280; arrSend16[1] = 0; shOutput[0] += 11; break;    //0x0500
                        case "5": arrSend16[0] = 1026; arrSend16[1] = 0; shOutput[0] = 11; break;    //0x0402
                        case "6": arrSend16[0] = 272; arrSend16[1] = 0; shOutput[0] = 9; break;    //0x0110
                        case "7": arrSend16[0] = 264; arrSend16[1] = 0; shOutput[0] = 9; break;    //0x0108
                        case "8": arrSend16[0] = 96; arrSend16[1] = 0; shOutput[0] = 7; break;    //0x0060
                        case "9": arrSend16[0] = 65; arrSend16[1] = 0; shOutput[0] = 7; break;    //0x0041
                        case "10": arrSend16[0] = 48; arrSend16[1] = 0; shOutput[0] = 6; break;    //0x0030
                        case "11": arrSend16[0] = 33; arrSend16[1] = 0; shOutput[0] = 6; break;    //0x0021
                        default: break;
                    }
                    WritePCB(94, 1, shOutput);
                    WritePCB(92, 2, arrSend16);
                    break;
                case "PN_POLY":
                    // Uses the BER_POLY table, but the index comes from val rather than bsd; the
                    // two words go to 95-96 and the extra value to 97.
                    arrSend16[1] = 0;
                    switch (val)
                    {
                        case "0": arrSend16[0] = 0; arrSend16[1] = 66; shOutput[0] = 23; break;
                        case "1": arrSend16[0] = 8; arrSend16[1] = 64; shOutput[0] = 23; break;
                        case "2": arrSend16[0] = 24576; shOutput[0] = 15; break;       //0x6000
                        case "3": arrSend16[0] = 16385; shOutput[0] = 15; break;       //0x4001
                        case "4": arrSend16[0] = 1280; shOutput[0] += 11; break;    //0x0500
                        case "5": arrSend16[0] = 1026; shOutput[0] = 11; break;    //0x0402
                        case "6": arrSend16[0] = 272; shOutput[0] = 9; break;    //0x0110
                        case "7": arrSend16[0] = 264; shOutput[0] = 9; break;    //0x0108
                        case "8": arrSend16[0] = 96; shOutput[0] = 7; break;    //0x0060
                        case "9": arrSend16[0] = 65; shOutput[0] = 7; break;    //0x0041
                        case "10": arrSend16[0] = 48; shOutput[0] = 6; break;    //0x0030
                        case "11": arrSend16[1] = 0; arrSend16[0] = (UInt16)33; shOutput[0] = 6; break;  //0x0021
                        default: break;
                    }
                    WritePCB(95, 2, arrSend16);
                    WritePCB(97, 1, shOutput);
                    break;
                case "PN_RATE":
                    // The int overload of splitInt sends the rate low word first to 98-99.
                    // Register 8 then gets 6 at 220000 and above and 5 below, the rule
                    // SetOutput_Mux also applies; 250000 selects 6.
                    UInt16[] arr = splitInt(bsd.xintPNRATE, 2);
                    WritePCB(98, 2, arr);

                    //force rate to correct issue with rsync
                    
                    if (bsd.xintPNRATE >= 220000)
                        WritePCB(8, 1, new ushort[] { 6 });
                    else
                        WritePCB(8, 1, new ushort[] { 5 });
                    break;
                case "FS_BPW":
                    // FS_BPW, FS_WPF, FS_SWL, FS_THR and FS_IN each write val, parsed as 0 to
                    // 65535, to registers 100, 101, 104, 105 and 108.
                    shOutput[0] += System.Convert.ToUInt16(val);
                    WritePCB(100, 1, shOutput);
                    break;
                case "FS_WPF":
                    shOutput[0] += System.Convert.ToUInt16(val);
                    WritePCB(101, 1, shOutput);
                    break;
                case "FS_SW":
                    // arrSend16 is replaced by the bsd.xuintFSYNC array itself, which must hold at
                    // least two words; they go to 102-103 as they are.
                    arrSend16 = bsd.xuintFSYNC;
                    WritePCB(102, 2, arrSend16);
                    break;
                case "FS_SWL":
                    shOutput[0] += System.Convert.ToUInt16(val);
                    WritePCB(104, 1, shOutput);
                    break;
                case "FS_THR":
                    shOutput[0] += System.Convert.ToUInt16(val);
                    WritePCB(105, 1, shOutput);
                    break;
                case "VIT_MEAN":
                    // Writes a fixed value to register 106; nothing in bsd affects it.
                    shOutput[0] = (UInt16)10923;
                    WritePCB(106, 1, shOutput);
                    break;
                case "PCM_ENC":
                    // val fills the low bits. bsd adds LDPC rate in bits 5-6, PN inversion in bit
                    // 7, FEC in bits 8-9, G2 inversion in bit 10, LDPC block size in bit 11,
                    // randomizer in bits 12-13, 103 errors in bit 14 and single error in bit 15.
                    shOutput[0] = System.Convert.ToUInt16(System.Convert.ToUInt16(val));

                    if (bsd.xbSingleError)
                        shOutput[0] += (UInt16)Math.Pow(2, 15);

                    if (bsd.xb103Errors)
                        shOutput[0] += (UInt16)Math.Pow(2, 14);

                    if (bsd.xbPNinv)
                        shOutput[0] += (UInt16)Math.Pow(2, 7);

                    shOutput[0] |= (UInt16)((bsd.FEC & 0x03) << 8);

                    if (bsd.VitG2Inv)
                        shOutput[0] |= (UInt16)((bsd.VitG2Inv ? 1 : 0) << 10);

                    shOutput[0] |= (UInt16)((bsd.ldpcRate & 0x03) << 5);
                    shOutput[0] |= (UInt16)((bsd.ldpcBlockSize & 0x01) << 11);
                    shOutput[0] |= (UInt16)((bsd.ldpcRandomizer & 0x03) << 12);

                    WritePCB(107, 1, shOutput);

                    // A single error is a pulse: the word is written with bit 15 set, then again
                    // with it cleared. Resetting bsd.xbSingleError keeps the next PCM_ENC from
                    // injecting another.
                    if (bsd.xbSingleError)
                    {
                        bsd.xbSingleError = false;
                        shOutput[0] -= (UInt16)Math.Pow(2, 15);
                        WritePCB(107, 1, shOutput);
                    }
                    break;
                case "FS_IN":
                    shOutput[0] += System.Convert.ToUInt16(val);
                    WritePCB(108, 1, shOutput);
                    break;
                case "RS_ENC":
                    // Register 125 takes bit 0 from the low bit of the code rate and bit 1 from
                    // ASM enable.
                    shOutput[0] = (UInt16)((bsd.rsEncCodeRate & 0x01) | ((bsd.rsEncAsmEn ? 1 : 0) * 2));
                    WritePCB(125, 1, shOutput);
                    break;
                case "RS_ASM":
                    arrSend16 = new UInt16[2];
                    // The 32-bit ASM is split low word first into registers 126 and 127;
                    // 0x12345678 gives 0x5678, then 0x1234.
                    arrSend16[0] = (UInt16)(bsd.rsEncASM & (0xFFFF));
                    arrSend16[1] = (UInt16)((bsd.rsEncASM >> 16) & (0xFFFF));
                    WritePCB(126, 2, arrSend16);
                    break;
                default:
                    break;
            }

        }
        // close send
        

        /***************************************************
         * READ      -       reads settings from the PCB
        ***************************************************/
        public void Read(string cmd)
        {
            // Reads the registers for cmd and stores decoded values in bsd. A failed read returns
            // zeros from readPCB, which are decoded like real data. An unknown cmd reads nothing.
            UInt16 shIndex = (UInt16)0;
            UInt16[] shArray;
            bool bs;
            int iMuxTypes = 0;
            int myDecInfo = 0;
            int iTemp = 0;
            uint val;
            Double d1;
            ulong lval;
            Byte[] byArray;
            UInt32 fsVal;
            switch (cmd)
            {
                case "SYSOPT":
                    // Only the PN, BERT and frame-sync flags are taken from register 1;
                    // xbBS0enable is left as it was.
                    shArray = readPCB(1, 1);
                    bsd.xbPNenable = (shArray[0] & 0x0010) == 0x0010;
                    bsd.xbBERTenable = (shArray[0] & 0x0100) == 0x0100;
                    bsd.xbFSenable = (shArray[0] & 0x1000) == 0x1000;
                    break;
                case "COAXOUT":
                    shArray = readPCB(3, 1);
                    bsd.xintBSOut = System.Convert.ToInt32(shArray[0]);
                    break;
                case "422OUT":
                    shArray = readPCB(4, 1);
                    bsd.xint422Out = System.Convert.ToInt32(shArray[0]);
                    break;
                case "FSOUT":
                    shArray = readPCB(5, 1);
                    bsd.xintBSOut = System.Convert.ToInt32(shArray[0]);
                    break;
                case "FS422OUT":
                    shArray = readPCB(6, 1);
                    bsd.xintBSOut = System.Convert.ToInt32(shArray[0]);
                    break;
                case "ENCOUT":
                    shArray = readPCB(7, 1);
                    bsd.xintENCOut = System.Convert.ToInt32(shArray[0]);
                    break;
                // DEC0_CFG
                case "DEC0_CFG":
                    shArray = readPCB(10, 2);

                    // Phase is rebuilt from bit 1 of the first word and bit 0 of register 110, with
                    // 1 and 2 swapped back. This is the inverse of the DEC0_CFG write mapping.
                    if ((shArray[0] & 2) == 2)
                        shIndex = 1;
                    // Register 110 is fetched in a second transaction, separate from the
                    // two-register read starting at 10.
                    if ((readPCB(110, 1)[0] & 1) == 1)
                        shIndex += 2;
                    
                    switch (Convert.ToUInt32(shIndex))
                    {
                        case 0: bsd.xintClk0Phase = 0; break;
                        case 1: bsd.xintClk0Phase = 2; break;
                        case 2: bsd.xintClk0Phase = 1; break;
                        case 3: bsd.xintClk0Phase = 3; break;
                        default: break;
                    }

                    // A set bit 3 makes xintDat0INV 1; a clear bit leaves the previous value in
                    // place.
                    if ((shArray[0] & (UInt16)Math.Pow(2, 3)) == (UInt16)Math.Pow(2, 3))
                        bsd.xintDat0INV = 1;
                    // The decoder code is rebuilt from bits 10 and 11 (worth 1 and 2), plus 4 for
                    // bit 8 or, only when bit 8 is clear, 8 for bit 9. Example: bits 9 and 10 set
                    // give 1 + 8 = 9.
                    bool bt06 = (shArray[0] & 0x100) == 0x100;
                    bool bt07 = (shArray[0] & 0x200) == 0x200;
                    if ((shArray[0] & (UInt16)Math.Pow(2, 10)) == (UInt16)Math.Pow(2, 10))
                        myDecInfo = 1;
                    if ((shArray[0] & (UInt16)Math.Pow(2, 11)) == (UInt16)Math.Pow(2, 11))
                        myDecInfo += 2;
                    if (bt06 == true)
                        myDecInfo += 4;
                    else
                        if (bt07 == true)
                        myDecInfo += 8;
                    bsd.xintDEC0code = myDecInfo;

                    // Descrambler flags: bit 4 gives 1 and bit 12 adds 2, while bit 15 overwrites
                    // the total with 4, so bits 4 and 15 together read back as 4.
                    if ((shArray[0] & (UInt16)Math.Pow(2, 4)) == (UInt16)Math.Pow(2, 4))
                        iMuxTypes = 1;
                    if ((shArray[0] & (UInt16)Math.Pow(2, 12)) == (UInt16)Math.Pow(2, 12))
                        iMuxTypes += (UInt16)Math.Pow(2, 1);
                    if ((shArray[0] & (UInt16)Math.Pow(2, 15)) == (UInt16)Math.Pow(2, 15))
                        iMuxTypes = 4;
                    bsd.xintDescram0 = iMuxTypes;
                    break;
                // DEC1_CFG
                case "DEC1_CFG":
                    // Registers 30 and 31 are read together; phase bit 0 comes from bit 0 of the
                    // second word.
                    shArray = readPCB(30, 2);

                    if ((shArray[0] & 2) == 2)
                        shIndex = 1;
                    if ((shArray[1] & 1) == 1)
                        shIndex += 2;
                    switch (Convert.ToUInt32(shIndex))
                    {
                        case 0: bsd.xintClk1Phase = 0; break;
                        case 1: bsd.xintClk1Phase = 2; break;
                        case 2: bsd.xintClk1Phase = 1; break;
                        case 3: bsd.xintClk1Phase = 3; break;
                        default: break;
                    }
                    bsd.xbclk1SEL = (shArray[0] & 4) == 4;
                    if ((shArray[0] & 8) == 8)
                        bsd.xintDat1INV = 1;

                    // The decoder code and descrambler flags are decoded as in DEC0_CFG, applied
                    // to the DEC1 word.
                    bs = (shArray[0] & 0x100) == 0x100;
                    bool b7 = (shArray[0] & 0x200) == 0x200;
                    if ((shArray[0] & (UInt16)Math.Pow(2, 10)) == (UInt16)Math.Pow(2, 10))
                        myDecInfo = 1;
                    if ((shArray[0] & (UInt16)Math.Pow(2, 11)) == (UInt16)Math.Pow(2, 11))
                        myDecInfo += 2;
                    if (bs == true)
                        myDecInfo += 4;
                    else
                        if (b7 == true)
                        myDecInfo += 8;
                    bsd.xintDEC1code = myDecInfo;

                    if ((shArray[0] & (UInt16)Math.Pow(2, 4)) == (UInt16)Math.Pow(2, 4))
                        iTemp = 1;
                    if ((shArray[0] & (UInt16)Math.Pow(2, 12)) == (UInt16)Math.Pow(2, 12))
                        iTemp += (UInt16)Math.Pow(2, 1);
                    if ((shArray[0] & 0x8000) == 0x8000)
                        iTemp = 4;
                    bsd.xintDescram1 = iTemp;
                    break;
                case "BS0_CFG":
                    shArray = readPCB(11, 1);
                    bsd.xbDC0enable = (shArray[0] & 1) == 1;             // 0x0001
                    bsd.xbAGC0enable = (shArray[0] & 2) == 2;            // 0x0002
                    bsd.xbCF0enable = (shArray[0] & 4) == 4;             // 0x0004
                    bsd.xbMF0enable = (shArray[0] & 8) == 8;             // 0x0008
                    // Reported as true whatever bit 4 holds, since BS0_CFG always sets that bit
                    // when writing.
                    bsd.xbSE0in = true;                     // 0x0010
                    bsd.xbHighZ0in = (shArray[0] & 0x20) == 0x20;         // 0x0020
                    break;
                case "BS1_CFG":
                    shArray = readPCB(31, 1);
                    bsd.xbDC1enable = (shArray[0] & 1) == 1;             // 0x0001
                    bsd.xbAGC1enable = (shArray[0] & 2) == 2;            // 0x0002
                    bsd.xbCF1enable = (shArray[0] & 4) == 4;             // 0x0004
                    bsd.xbMF1enable = (shArray[0] & 8) == 8;             // 0x0008
                    bsd.xbSE1in = (shArray[0] & 0x10) == 0x10;            // 0x0010
                    bsd.xbHighZ1in = (shArray[0] & 0x20) == 0x20;         // 0x0020
                    break;
                case "BS0_Rate":
                    shArray = readPCB(12, 2);
                    // combineShorts treats register 12 as the low word, so 0x0900 and 0x003D give
                    // 4,000,000.
                    val = combineShorts(shArray[0], shArray[1]);
                    bsd.xintBS0Rate = (int)val;
                    break;
                case "BS1_Rate":
                    shArray = readPCB(32, 2);
                    val = combineShorts(shArray[0], shArray[1]);
                    bsd.xintBS1Rate = (int)val;
                    break;
                case "LBW0":
                    shArray = readPCB(14, 1);
                    break;
                case "LBW1":
                    shArray = readPCB(34, 1);
                    d1 = (double)shArray[0] / 65536;
                    break;
                case "FPGAV":
                    shArray = readPCB(57, 1);
                    bsd.xintFPGA = shArray[0];
                    break;
                case "CPUV":
                    shArray = readPCB(59, 1);
                    bsd.xintCPU = shArray[0];
                    break;
                case "STATUS":
                    shArray = readPCB(64, 1);
                    // Register 64: bit 0 is BS0 lock and bit 4 is frame-sync lock.
                    bsd.xbBS0Lock = (shArray[0] & 1) == 1;
                    bsd.xbFSLock = (shArray[0] & 16) == 16;
                    break;
                case "BER_IN":
                    shArray = readPCB(80, 1);
                    bsd.xintBERinput = shArray[0];
                    break;
                case "BER_STATUS":
                    shArray = readPCB(81, 1);

                    // Register 81 bits 5 and 6 give BERT lock and loss.
                    bsd.xbBERTLock = (shArray[0] & (UInt16)0x0020) == (UInt16)0x0020;
                    bsd.xbBERTloss = (shArray[0] & (UInt16)0x0040) == (UInt16)0x0040;
                    break;
                case "BER_LEN":
                    shArray = readPCB(82, 2);
                    // The stored length is assumed to be a power of ten. For 1,000,000, log10 is 6
                    // and the index is 3. A stored 0 is Free Run, index 7, as BER_LEN sends it.
                    val = combineShorts(shArray[0], shArray[1]);
                    bsd.xintBERlen = val == 0 ? 7 : Convert.ToInt32(Math.Log10(val)) - 3;
                    break;
                case "TEST_ERRORS":
                    shArray = readPCB(84, 2);
                    // Registers 84-85 are joined low word first.
                    val = combineShorts(shArray[0], shArray[1]);
                    bsd.xintTestErrors = val;
                    break;
                case "CONT_BITS":
                    shArray = readPCB(86, 3);
                    // Registers 86-88 form a 48-bit count with register 86 lowest.
                    bsd.xulBits = combine3shorts(shArray);
                    break;
                case "CONT_ERR":
                    shArray = readPCB(89, 3);
                    lval = combine3shorts(shArray);
                    bsd.xulCErrors = lval;

                    // After RestartBERT, the first three CONT_ERR reads (counter 0..2) are
                    // captured as the baseline error count the test BER subtracts, and capture
                    // stops on the fourth.
                    if (bFirstErrors)
                    {
                        if (iFirstCounter <= 2)
                        {
                            bsd.xintTestFirstErrors = (uint)lval;
                            iFirstCounter++;
                        }
                        else
                            bFirstErrors = false;
                    }
                    break;
                case "BER_POLY":
                    shArray = readPCB(92, 1);
                    // Only register 92 is read; returnPoly maps it back to the index.
                    bsd.xintBERPOLY = returnPoly(shArray[0]);
                    break;
                case "PN_POLY":
                    shArray = readPCB(95, 1);
                    bsd.xintPNPOLY = returnPoly(shArray[0]);
                    break;
                case "PN_RATE":
                    shArray = readPCB(98, 2);
                    bsd.xintPNRATE = (int)combineShorts(shArray[0], shArray[1]);
                    break;
                case "FS_BPW":
                    shArray = readPCB(100, 1);
                    bsd.xstrBPW = shArray[0].ToString();
                    break;
                case "FS_WPF":
                    shArray = readPCB(101, 1);
                    bsd.xstrWPF = shArray[0].ToString();
                    break;
                case "FS_SW":
                    shArray = readPCB(102, 2);
                    // Buffer.BlockCopy lays the two words out in memory order and BitConverter
                    // reads them back, so on a little-endian machine register 102 is the low half:
                    // [0x1234, 0xABCD] shows as "ABCD1234".
                    byArray = new byte[shArray.Length * sizeof(UInt16)];
                    Buffer.BlockCopy(shArray, 0, byArray, 0, shArray.Length * sizeof(UInt16));
                    fsVal = BitConverter.ToUInt32(byArray, 0);
                    bsd.xstrFSYNC = fsVal.ToString("X");
                    break;
                case "FS_Thresh":
                    shArray = readPCB(105, 1);
                    bsd.xintFS_thresh = Convert.ToInt32(shArray[0]);
                    break;
                case "PN_PCM":
                    shArray = readPCB(107, 1);
                    // Register 107 bit 7 is PN inversion and bits 0-3 the PCM code. When inverted,
                    // 0 becomes 3, 1 becomes 2, 2 becomes 1, 4 becomes 7, 5 becomes 6 and 6
                    // becomes 5; other codes pass through.
                    bsd.xbPNinv = (shArray[0] & 0x80) == 0x80;
                    bsd.xintPNPCM = (int)(shArray[0] & 0x0F);
                    if (bsd.xbPNinv)
                    {
                        iTemp = (int)bsd.xintPNPCM;
                        switch (iTemp)
                        {
                            case 0: bsd.xintPNPCM = 3; break;
                            case 1: bsd.xintPNPCM = 2; break;
                            case 2: bsd.xintPNPCM = 1; break;
                            case 4: bsd.xintPNPCM = 7; break;
                            case 5: bsd.xintPNPCM = 6; break;
                            case 6: bsd.xintPNPCM = 5; break;
                            default: break;
                        }
                    }
                    break;
                case "FS_IN":
                    shArray = readPCB(108, 1);
                    bsd.xintFSin = shArray[0];
                    break;
                case "Version":
                    // Stores the versions from registers 57 and 59, then raises NewCard
                    // synchronously on the calling thread with a card record named BSBERT carrying
                    // bsd.xstrVersions. With no handler attached, nothing is raised.
                    shArray = readPCB(57, 1);
                    bsd.xintFPGA = Convert.ToInt32(shArray[0]);
                    shArray = readPCB(59, 1);
                    bsd.xintCPU = Convert.ToInt32(shArray[0]);
                    UserTypes.CardInfoType newCard = new UserTypes.CardInfoType(0, 0, "BSBERT");
                    newCard.Version = bsd.xstrVersions;
                    if (NewCard != null)
                    {
                        NewCard(this, newCard);
                    }
                    break;
                case "FramerCounts":
                    // Registers 124-135 are read as six low-word-first pairs: lock count, unlock
                    // count, DQM, DQM maximum, minimum and smoothed.
                    shArray = readPCB(124, 12);
                    // the counters are declared as 64 bits, but since we are modulo ignoring the overflow.
                    bsd.framerLockCount = combineShorts(shArray[0], shArray[1]);
                    bsd.framerUnlockCount = combineShorts(shArray[2], shArray[3]);
                    bsd.framerDQM = combineShorts(shArray[4], shArray[5]);
                    bsd.framerDQMMax = combineShorts(shArray[6], shArray[7]);
                    bsd.framerDQMMin = combineShorts(shArray[8], shArray[9]);
                    bsd.framerDQMSmoothed = combineShorts(shArray[10], shArray[11]);
                    break;
                default: break;
            }		// close switch (cmd) with cases
        }		// close Read()


        /// <summary>
        /// Signature for NewCard; the second argument describes the card reported by a Version
        /// read.
        /// </summary>
        public delegate void NewCardEventHandler(object sender, UserTypes.CardInfoType newCard);

        /// <summary>
        /// Raised from Read("Version").
        /// </summary>
        public event NewCardEventHandler NewCard;

        /// <summary>
        /// Writes register 81 with bit 0 for BERT enable, bit 1 for 103 errors and bit 3 when
        /// freezing. Example: freezing with BERT enabled and no 103 errors writes 9; unfreezing
        /// then writes 1.
        /// </summary>
        public void freezeBerUpdate(bool freeze)
        {
            ushort tmp = (ushort)(bsd.xbBERTenable ? 1 : 0);
            if (bsd.xb103Errors)
                tmp |= 0x0002;

            if (freeze)
                tmp |= 0x0008;

            WritePCB(81, 1, new ushort[] { tmp });
        }

        /// <summary>
        /// Three separate transactions, so status, bit count and error count are not sampled at one
        /// instant; the CONT_ERR read also feeds the baseline capture after RestartBERT.
        /// </summary>
        public void readBER()
        {
            Read("BER_STATUS");
            Read("CONT_BITS");
            Read("CONT_ERR");
        }

        /// <summary>
        /// Writes SYSOPT with BS0 cleared and then set, keeping the other flags from bsd, and
        /// leaves xbBS0enable true.
        /// </summary>
        public void toggleBS()
        {
            // simulate deselecting/selecting checkbox
            bsd.xbBS0enable = false;
            Send("SYSOPT", "");
            bsd.xbBS0enable = true;
            Send("SYSOPT", "");
        }

        /// <summary>
        /// Does nothing unless BERT is enabled. Otherwise it sends BER_Reset (register 81 = 17)
        /// under a wait cursor and arms the baseline capture, so the next three CONT_ERR reads
        /// record the starting error count.
        /// </summary>
        public void RestartBERT()
        {
            if (bsd.xbBERTenable)
            {
                Cursor.Current = Cursors.WaitCursor;

                Send("BER_Reset", "");

                bsd.xbBERTenable = true;
                bFirstErrors = true;
                iFirstCounter = 0;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reverses the first word of the BER_POLY and PN_POLY tables; any word not in the table, a
        /// zero from a failed read included, gives index 0.
        /// </summary>
        private int returnPoly(UInt16 val)
        {
            int myret = 0;
            switch (val)
            {
                case 0: myret = 0; break;
                case 8: myret = 1; break;
                case 24576: myret = 2; break;       //0x6000
                case 16385: myret = 3; break;       //0x4001
                case 1280: myret = 4; break;    //0x0500
                case 1026: myret = 5; break;    //0x0402
                case 272: myret = 6; break;    //0x0110
                case 264: myret = 7; break;    //0x0108
                case 96: myret = 8; break;   //0x0060
                case 65: myret = 9; break;    //0x0041
                case 48: myret = 10; break; //0x0030
                case 33: myret = 11; break; //0x0021
                default: break;
            }
            return myret;
        }

        /// <summary>
        /// Scales a fraction to 16-bit fixed point with 16 fractional bits, truncating toward zero:
        /// 0.0225 gives 1474.56, stored as 1474. Inputs must be at least 0 and below 1 to fit.
        /// </summary>
        private UInt16 LJUF(double dNum)
        {

            return (UInt16)(dNum * 0x00010000);
        }


        /// <summary>
        /// Splits a 32-bit value into iLen words, low word first on a little-endian machine; iLen
        /// must be 1 or 2 because the source has only 4 bytes. Example: 250000 = 0x0003D090 gives
        /// 0xD090, then 0x0003.
        /// </summary>
        private UInt16[] splitInt(int original, int iLen)
        {
            UInt16[] tempA = new UInt16[iLen];

            byte[] work = BitConverter.GetBytes(original);
            for (int i = 0; i <= iLen - 1; i++)
            {
                tempA[i] = (UInt16)BitConverter.ToUInt16(work, i * 2);
            }
            return tempA;
        }

        /// <summary>
        /// The same split for UInt32 input, used for rates, lengths and similar unsigned values.
        /// </summary>
        private UInt16[] splitInt(UInt32 original, int iLen)
        {
            UInt16[] tempA = new UInt16[iLen];

            byte[] work = BitConverter.GetBytes(original);
            for (int i = 0; i <= iLen - 1; i++)
            {
                tempA[i] = (UInt16)BitConverter.ToUInt16(work, i * 2);
            }
            return tempA;
        }

        //assuming first argument is word 0 (value 0 in the register set)
        private UInt32 combineShorts(UInt16 firstHalf, UInt16 secondHalf)
        {
            // Reverses splitInt: firstHalf becomes the low 16 bits, so 0x4240 and 0x000F give
            // 1,000,000.
            byte[] t1 = BitConverter.GetBytes(firstHalf);
            byte[] t2 = BitConverter.GetBytes(secondHalf);
            byte[] tA = { t1[0], t1[1], t2[0], t2[1] };
            return BitConverter.ToUInt32(tA, 0);
        }

        /// <summary>
        /// Packs three words, lowest first, into the low 48 bits of a ulong with a zero top word;
        /// shArray needs at least three entries.
        /// </summary>
        private ulong combine3shorts(UInt16[] shArray)
        {
            UInt16 overflow = 0;
            byte[] t1 = BitConverter.GetBytes(shArray[0]);
            byte[] t2 = BitConverter.GetBytes(shArray[1]);
            byte[] t3 = BitConverter.GetBytes(shArray[2]);
            byte[] tO = BitConverter.GetBytes(overflow);
            byte[] tA = { t1[0], t1[1], t2[0], t2[1], t3[0], t3[1], tO[0], tO[1] };
            return BitConverter.ToUInt64(tA, 0);
        }


        /// <summary>
        /// Setting it rewrites the output mux registers at once, even when the value is unchanged.
        /// </summary>
        public bool fsOutputOn
        {
            get { return _fsoutput; }
            set { _fsoutput = value; SetOutput_Mux(); }
        }

        /// <summary>
        /// Picks one mux value for registers 3, 4, 7 and 6: 7 with frame-sync output on, 0 when it
        /// is off and the BS0 rate is below 100, otherwise 1. Register 5 is not written. Register 8
        /// then gets 6 or 5 by the 220000 PN-rate threshold.
        /// </summary>
        public void SetOutput_Mux()
        {
            UInt16[] muxSend = new ushort[1];
            UInt16 mux = 1;

            if (_fsoutput)
                mux = 7;

            if (!_fsoutput && bsd.xintBS0Rate < 100)
                mux = 0;

            // set output mux
            muxSend[0] = mux;

            WritePCB(3, 1, muxSend);
            WritePCB(4, 1, muxSend);
            WritePCB(7, 1, muxSend);
            WritePCB(6, 1, muxSend);

            // set PN encoder source according to PN rate
            if (bsd.xintPNRATE >= 220000)
                mux = 6;
            else
                mux = 5;

            muxSend[0] = mux;
            WritePCB(8, 1, muxSend);
        }

        /// <summary>
        /// Writes fixed start-up values. Registers 2 and 10 get 4, bit 2 alone, the DEC0_CFG form
        /// for codes 0 to 3 with all else off. Registers 80 and 108 get 1, and register 11 gets 19,
        /// which is DC, AGC and the bit 4 that BS0_CFG always sets.
        /// </summary>
        public void setDefaults()
        {
            UInt16[] myArr = new UInt16[1];
            myArr[0] = 4;
            WritePCB(2, 1, myArr);
            myArr[0] = 4;
            WritePCB(10, 1, myArr);
            WritePCB(2, 1, myArr);
            myArr[0] = 1;
            WritePCB(80, 1, myArr);
            WritePCB(108, 1, myArr);
            myArr[0] = 19;
            WritePCB(11, 1, myArr);
        }

    }	// close class
}			// close namespace
