/*
 * Bundles a command's address, command name and data strings, plus a client number, for event
 * handlers; every value can be replaced after construction.
 */
using System;
using System.Windows.Forms;
using Settings = SELDAVO.Properties.Settings;//DQM TEST

namespace SELDAVO
{
    public class CommandEventArgs : System.EventArgs
    {
        private string strAddr = "";
        private string strCmd = "";
        private string strCmdData = "";
        /// <summary>
        /// The constructor doesn't take a client number, so it stays 0 until ClientNumber is
        /// assigned.
        /// </summary>
        private int intClientNumber = 0;

        public CommandEventArgs(string Addr, string Cmd, string CmdData)
        {
            strAddr = Addr;
            strCmd = Cmd;
            strCmdData = CmdData;
        }

        public string Addr
        {
            get { return strAddr; }
            set { strAddr = value; }
        }

        public string Cmd
        {
            get { return strCmd; }
            set { strCmd = value; }
        }

        public string CmdData
        {
            get { return strCmdData; }
            set { strCmdData = value; }
            }

        public int ClientNumber
        {
            get { return intClientNumber; }
            set { intClientNumber = value; }
        }

        }

}
