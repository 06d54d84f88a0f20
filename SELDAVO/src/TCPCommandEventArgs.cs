using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace SELDAVO
{
/// <summary>
/// Summary description for TCPCommandEventArgs.
/// </summary>
public class TCPCommandEventArgs : EventArgs
{
    byte[] byCommandArray;
    uint byCmdType;
    int intCmdLength;
    byte[] byCmdData;
    int intCmdDataLength;    // This is the length of the CmdData
    // Private Objects for the serial command case
    int intSerCmdDelay;
    string strCmd;
    int intChan;
    Object objData;
    CommandEventArgs SerCmdEvArgs;
    int intClientNumber;
    string strClientName = "";

    /// <summary>
    /// A command the status console received from the client of SockPkt. A name message (0x84)
    /// carries the client's name.
    /// </summary>
    public TCPCommandEventArgs(byte[] CmdArray, SocketPacket SockPkt) : this(CmdArray)
    {
        intClientNumber = SockPkt.m_clientNumber;
        strClientName = (byCmdType == 0x84) ? strCmd : SockPkt.m_clientName;
        if (SerCmdEvArgs != null)
        {
            SerCmdEvArgs.ClientNumber = intClientNumber;
        }
    }
public TCPCommandEventArgs(byte[] CmdArray) : base()// Constructor
    {
        BinaryFormatter bf = new BinaryFormatter();
        MemoryStream mem;
        int intOffset=1; // For when we use the larger command header.

        byCommandArray = CmdArray;
        byCmdType = byCommandArray[0];
        if (byCmdType == 6) 
        {
            byCmdType = (uint)((byCommandArray[0] << 24)+(byCommandArray[1] << 16)+ (byCommandArray[2] << 8)+(byCommandArray[3]));
            intOffset = 4;
        }
        intCmdLength = BitConverter.ToInt32(byCommandArray, intOffset);
        byCmdData = new byte[intCmdLength - intOffset -4 - 1];
        intCmdDataLength = byCmdData.Length;
        for (int intLoop = 0; intLoop < intCmdDataLength; intLoop++)
        {
            byCmdData[intLoop] = byCommandArray[intLoop + (4 + intOffset)];
        }

        intSerCmdDelay = 0;
        strCmd = "";
        intChan = -1;
        objData = null;
        SerCmdEvArgs = null;
        switch (byCmdType)
        {
            case 0:
                // 0x00 - Serial command

                mem = new MemoryStream();
                mem.Write(byCmdData, 0, byCmdData.Length);
                mem.Seek(0, SeekOrigin.Begin);
                objData = bf.Deserialize(mem);
                mem.Close();

                mem = new MemoryStream();
                mem.Write(byCmdData, 0, 54);
                mem.Seek(0, SeekOrigin.Begin);
                intSerCmdDelay = (int)bf.Deserialize(mem);
                mem.Close();
                mem = new MemoryStream();
                mem.Write(byCmdData, 54, byCmdData.Length - 54);
                mem.Seek(0, SeekOrigin.Begin);
                strCmd = (string)bf.Deserialize(mem);
                mem.Close();
                SerCmdEvArgs = new CommandEventArgs(strCmd.Substring(1,4), strCmd.Substring(5,4), strCmd.Substring(9,strCmd.Length - 10)); // Cmd = "[nnnn<Cmd>vvvvvv]" string
                break;
            case 192:
                // 0xC0 - Serial command without address

                mem = new MemoryStream();
                mem.Write(byCmdData, 0, byCmdData.Length);
                mem.Seek(0, SeekOrigin.Begin);
                objData = bf.Deserialize(mem);
                mem.Close();

                mem = new MemoryStream();
                mem.Write(byCmdData, 0, 54);
                mem.Seek(0, SeekOrigin.Begin);
                intSerCmdDelay = (int)bf.Deserialize(mem);
                mem.Close();
                mem = new MemoryStream();
                mem.Write(byCmdData, 54, byCmdData.Length - 54);
                mem.Seek(0, SeekOrigin.Begin);
                strCmd = (string)bf.Deserialize(mem);
                mem.Close();
                SerCmdEvArgs = new CommandEventArgs("0001",strCmd.Substring(0,2),strCmd.Substring(2,strCmd.Length-2));
                break;
            case 0x40:
                // 0x40 - Comments

                mem = new MemoryStream();
                mem.Write(byCmdData, 0, byCmdData.Length);
                mem.Seek(0, SeekOrigin.Begin);
                objData = bf.Deserialize(mem);
                mem.Close();
                break;
            case 0x92:
                // 0x92 - Over The Air Connection

                mem = new MemoryStream();
                mem.Write(byCmdData, 0, 54);
                mem.Seek(0, SeekOrigin.Begin);
                intChan = (int)bf.Deserialize(mem);
                mem.Close();

                mem = new MemoryStream();
                mem.Write(byCmdData, 54, byCmdData.Length - 54);
                mem.Seek(0, SeekOrigin.Begin);
                objData = bf.Deserialize(mem);
                if (objData.GetType() == Type.GetType("System.String"))
                {
                    strCmd = (string)objData;
                }
                mem.Close();
                break;
            default:
                mem = new MemoryStream();
                mem.Write(byCmdData, 0, byCmdData.Length);
                mem.Seek(0, SeekOrigin.Begin);
                objData = bf.Deserialize(mem);
                if (objData.GetType() == Type.GetType("System.String"))
                {
                    strCmd = (string)objData;
                }
                mem.Close();
                break;
        }
    }
    #region Accessors
    public byte[] Cmd
    {
        get
        {
            return byCommandArray;
        }
        set
        {
            byCommandArray = value;
        }
    }

    public uint CmdType
    {
        get
        {
            return byCmdType;
        }
        set
        {
            byCmdType = value;
        }
    }

    public int CmdLength
    {
        get
        {
            return intCmdLength;
        }
        set
        {
            intCmdLength = value;
        }
    }
    public byte[] CmdData
    {
        get
        {
            return byCmdData;
        }
        set
        {
            byCmdData = value;
        }
    }
    public object DataObj
    {
        get
        {
            return objData;
        }
        set
        {
            objData = value;
        }
    }
    public int SerCmdDelay
    {
        get
        {
            return intSerCmdDelay;
        }
        set
        {
            intSerCmdDelay = value;
        }
    }

    public string StringCmd
    {
        get
        {
            return strCmd;
        }
        set
        {
            strCmd = value;
        }
    }
    public int Chan
    { 
        get
        {
            return intChan;
        }
        set
        {
            intChan = value;
        }
    }
    public int ClientNumber
    {
        get
        {
            return intClientNumber;
        }
        set
        {
            intClientNumber = value;
        }
    }
    public string ClientName
    {
        get
        {
            return strClientName;
        }
        set
        {
            strClientName = value;
        }
    }
    public CommandEventArgs CmdEvArgs
    {
        get
        {
            return SerCmdEvArgs;
        }
        set
        {
            SerCmdEvArgs = value;
        }
    }
    #endregion
}
}
