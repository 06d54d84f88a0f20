/*
 * Provides small helper types for the forms: a range-checked setter for NumericUpDown controls,
 * event-argument classes that carry command strings and command records between components, and
 * UDP and amplifier-gain definitions for the signal generator form. SlavingEventArgs copies an
 * incoming command record and, for card type 0, splits its bracketed command string into address,
 * type and data fields. StringEventArgs carries a text payload with an optional copied command.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms.DataVisualization.Charting;

namespace SELDAVO
{
    public class NumericUpDownHelper
    {
        /// <summary>
        /// Assigns the value and returns true only when it lies within Minimum..Maximum inclusive;
        /// otherwise returns false and leaves the control unchanged, so the setter never sees an
        /// out-of-range value. Example: with a range of 0..100, passing 150 returns false.
        /// </summary>
        public static bool numerUpDnValue(NumericUpDown ctrl, decimal val)
        {
            bool ret = true;
            if ((val >= ctrl.Minimum) && (val <= ctrl.Maximum))
            {
                ctrl.Value = val;
            }
            else
            {
                ret = false;
            }
            return ret;
        }
    }

    public class SlavingEventArgs : EventArgs
    {
        private UserTypes.CommandType CT  ;
        private string strCmd   =   "[0000ZZZZ000000]" ;
        private int intDelay    = 0 ;
        private int intCardType = 0 ;
        private string strAddr  =   "0000" ;
        private string strCmdType   =   "ZZZZ" ;
        private string strCmdData   =   "000000" ;
        private string strCardAddr  =   "0000" ;

        public SlavingEventArgs(UserTypes.CommandType IncomingCmdType)
        {
            try
            {
                // Builds a new record from the incoming fields, so later changes to the caller's
                // object do not reach these args.
                CT  =  new UserTypes.CommandType(IncomingCmdType.Command, IncomingCmdType.Delay, IncomingCmdType.CardType, IncomingCmdType.CardAddr);
                strCmd              = CT.Command ;
                intDelay            = CT.Delay ;
                intCardType         = CT.CardType ;
                strCardAddr         = CT.CardAddr ;
                // Only card type 0 commands are split; for other card types Addr, CmdType and
                // CmdData keep their defaults. Example: "[0001FREQ001000]" gives Addr "0001",
                // CmdType "FREQ" and CmdData "001000".
                if (intCardType == 0)
                {
                    strAddr            = strCmd.Substring(1, 4);
                    strCmdType      = strCmd.Substring(5, 4);
                    strCmdData      = strCmd.Substring(9, 6);
                }
            }
            catch
            {
                // Reached when the command string is too short for the substrings or the incoming
                // record is null; the three parsed fields fall back to defaults, while fields
                // assigned before the failure keep their values.
                strAddr             = "0000";
                strCmdType          = "ZZZZ";
                strCmdData          = "000000";
            }
        }

        public string Cmd
        {
            get { return strCmd; }
            set { strCmd = value; }
        }

        public string Addr
        {
            get { return strAddr; }
            set { strAddr = value; }
        }
        public string CmdType
        {
            get { return strCmdType; }
            set { strCmdType = value; }
        }
        public string CmdData
        {
            get { return strCmdData; }
            set { strCmdData = value; }
        }
        public int Delay
        {
            get { return intDelay ; }
            set { intDelay  =  value ; }
        }
        
        
        public int CardType
        {
            get { return intCardType; }
            set { intCardType = value; }
        }
        
        public string CardAddr
        {
            get { return strCardAddr; }
            set { strCardAddr = value; }
        }
    }



    public class StringEventArgs :EventArgs
    {
        string strData1 = "";
        UserTypes.CommandType lastCT;

        public StringEventArgs(string Data1, UserTypes.CommandType CT)
        {
            strData1 = Data1;
            // Only Command and Delay are passed to the new record; the incoming card type and card
            // address are not passed.
            lastCT = new UserTypes.CommandType(CT.Command, CT.Delay );
        }

        /// <summary>
        /// CT stays null when this constructor is used.
        /// </summary>
        public StringEventArgs(string Data1)
        {
            strData1 = Data1;
        }

        public string Data1
        {
            get { return strData1 ; }
            set { strData1 = value ; }
        }

        public UserTypes.CommandType CT
        {
            get { return lastCT; }
            set { lastCT = value; }
        }
    }

    public partial class SignalGenerator : Form
    {
        #region variable declaration
        readonly public static decimal EXT_AMP_1_GAIN = 20M;  //External amp defined 20 db gain
        readonly public static decimal EXT_AMP_2_GAIN = 37M;  //External amp defined 37 db gain
        
        /// <summary>
        /// Pairs a remote endpoint with a UdpClient so both can be handled together as one object.
        /// </summary>
        public class UdpState
        {
            public System.Net.IPEndPoint e;
            public UdpClient u;
        }
        #endregion
    }

}
