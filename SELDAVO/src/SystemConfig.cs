using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;

namespace SELDAVO
{
    /// <summary>
    /// Summary description for SystemConfig.
    /// </summary>
    public class SystemConfig : System.Windows.Forms.Form
    {
        public SELDAVO Creater;
        private System.ComponentModel.Container components = null;
        private SystemCard[] SystemCards = new SystemCard[50];

        public SystemConfig(SELDAVO myCreater)
        {
            InitializeComponent();
            Creater = myCreater;
            Creater.Comm1.Command += new CommandEventHandler(Comm1_CmdHandler);
            Creater.Comm2.CommandXlx += new StringEventHandler(Comm2_CmdHandlerXlx);
            Creater.intCardCount = 0;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            int intChan;

            for (intChan = 0; SystemCards[intChan] != null; intChan++)
            {
                SystemCards[intChan].Dispose();
                SystemCards[intChan] = null;
            }
            e.Cancel = true;
            Hide();
            base.OnClosing(e);
        }
        public void HardClose()
        {
            DestroyHandle();		//This allows the form to ACTUALLY be closed
        }
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            int intChan = 0;
            if (Visible == true)
            {
                for (; Creater.SystemCards[intChan] != null; intChan++)
                {
                    SystemCards[intChan] = new SystemCard();
                    if (intChan == 0)
                    {
                        SystemCards[intChan].Top = 5;
                    }
                    else
                    {
                        SystemCards[intChan].Top = ((SystemCards[intChan].Height + 5) * intChan) + 5;
                    }
                    Controls.Add(SystemCards[intChan]);
                    SystemCards[intChan].Left = 8;
                    SystemCards[intChan].Name = Creater.SystemCards[intChan].Name;
                    SystemCards[intChan].Version = Creater.SystemCards[intChan].Version;
                    string tmpUpperAddr;
                    string tmpLowerAddr;
                    if (Creater.SystemCards[intChan].UpperAddr.ToString().Length == 1)
                        tmpUpperAddr = "0" + Creater.SystemCards[intChan].UpperAddr.ToString();
                    else
                        tmpUpperAddr = Creater.SystemCards[intChan].UpperAddr.ToString();
                    if (Creater.SystemCards[intChan].LowerAddr.ToString().Length == 1)
                        tmpLowerAddr = "0" + Creater.SystemCards[intChan].LowerAddr.ToString();
                    else
                        tmpLowerAddr = Creater.SystemCards[intChan].LowerAddr.ToString();
                    SystemCards[intChan].Address = tmpUpperAddr + tmpLowerAddr;
                    SystemCards[intChan].PartNum = Creater.SystemCards[intChan].PartNum;
                    SystemCards[intChan].RevNum = Creater.SystemCards[intChan].RevNum;
                    SystemCards[intChan].SerNum = Creater.SystemCards[intChan].SerNum;
                }

                if (intChan < 20)
                    Height = ((intChan + 1) * new SystemCard().Height) + 35;
                else
                {
                    Height = (20 * new SystemCard().Height) + 35;
                    Width = 320;
                }

                Form[] chForms = MdiChildren;
                for (intChan = 0; intChan < chForms.Length; intChan++)
                    chForms[intChan].Show();
            }
            base.OnVisibleChanged(e);
        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(296, 686);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.Name = "SystemConfig";
            this.Text = "System Configuration";
        }
        #endregion
        public void Comm2_CmdHandlerXlx(object sender, StringEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new StringEventHandler(Comm2_CmdHandlerXlx), new Object[] { sender, e });
                return;
            }
            if (!Creater.bCardConfigDone)
            {
                if (e.Data1.Contains("Version"))
                {
                    AddCard(0, 0, "I/Q Card");
                    AppendVersion(0, 0, "R" + e.Data1.Substring(e.Data1.IndexOf("Version") + 8, 2));
                    Creater.Comm2.CommandXlx -= new StringEventHandler(Comm2_CmdHandlerXlx);
                }
            }
        }

        public void Comm1_CmdHandler(object sender, CommandEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new CommandEventHandler(Comm1_CmdHandler), new Object[] { sender, e });
                return;
            }
            if (!Creater.bCardConfigDone)
            {
                if (e.Cmd == "RNME")
                {
                    AddCard(Convert.ToInt16(e.Addr.Substring(0, 2)), Convert.ToInt16(e.Addr.Substring(2, 2)), e.CmdData);
                }
                else if (e.Cmd == "RVER")
                {
                    AppendVersion(Convert.ToInt16(e.Addr.Substring(0, 2)), Convert.ToInt16(e.Addr.Substring(2, 2)), e.CmdData);
                }
                else if (e.Cmd == "RPNM")
                {
                    AppendPartNum(Convert.ToInt16(e.Addr.Substring(0, 2)), Convert.ToInt16(e.Addr.Substring(2, 2)), e.CmdData);
                }
                else if (e.Cmd == "RRNM")
                {
                    AppendRevNum(Convert.ToInt16(e.Addr.Substring(0, 2)), Convert.ToInt16(e.Addr.Substring(2, 2)), e.CmdData);
                }
                else if (e.Cmd == "RSNM")
                {
                    AppendSerNum(Convert.ToInt16(e.Addr.Substring(0, 2)), Convert.ToInt16(e.Addr.Substring(2, 2)), e.CmdData);
                }
            }
        }

        public void AddCard(int UpperAddr, int LowerAddr, string Name)
        {
            string strTmpAddr = "";
            Creater.SystemCards[Creater.intCardCount] = new UserTypes.CardInfoType(UpperAddr, LowerAddr, Name);
            Creater.intCardCount++;
            strTmpAddr = "0" + UpperAddr.ToString();
            //Just Add 0 for anything less than 10.
            if (LowerAddr < 10)
            {
                strTmpAddr = strTmpAddr + "0" + LowerAddr.ToString();
            }
            else
            {
                strTmpAddr += LowerAddr.ToString();
            }
            if (LowerAddr == 70) //Com Option
            {
                Creater.CmdOutput.AddToOutputQueue("[" + strTmpAddr + "RVER000000]", 300);
                Creater.CmdOutput.AddToOutputQueue("[" + strTmpAddr + "RPNM000000]", 300);
                Creater.CmdOutput.AddToOutputQueue("[" + strTmpAddr + "RRNM000000]", 300);
                Creater.CmdOutput.AddToOutputQueue("[" + strTmpAddr + "RSNM000000]", 300);
            }
        }

        public void AppendVersion(int UpperAddr, int LowerAddr, string Version)
        {
            for (int intSysArryCnt = 0; Creater.SystemCards[intSysArryCnt].Name != null; intSysArryCnt++)
            {
                if (Creater.SystemCards[intSysArryCnt].UpperAddr == UpperAddr
                    && Creater.SystemCards[intSysArryCnt].LowerAddr == LowerAddr)
                {
                    Creater.SystemCards[intSysArryCnt].Version = Version;
                    break;
                }
            }
        }
        public void AppendPartNum(int UpperAddr, int LowerAddr, string PartNum)
        {
            for (int intSysArryCnt = 0; Creater.SystemCards[intSysArryCnt].Name != null; intSysArryCnt++)
            {
                if (Creater.SystemCards[intSysArryCnt].UpperAddr == UpperAddr
                    && Creater.SystemCards[intSysArryCnt].LowerAddr == LowerAddr)
                {
                    Creater.SystemCards[intSysArryCnt].PartNum = PartNum;
                    break;
                }
            }
        }
        public void AppendRevNum(int UpperAddr, int LowerAddr, string RevNum)
        {
            for (int intSysArryCnt = 0; Creater.SystemCards[intSysArryCnt].Name != null; intSysArryCnt++)
            {
                if (Creater.SystemCards[intSysArryCnt].UpperAddr == UpperAddr
                    && Creater.SystemCards[intSysArryCnt].LowerAddr == LowerAddr)
                {
                    Creater.SystemCards[intSysArryCnt].RevNum = RevNum;
                    break;
                }
            }
        }
        public void AppendSerNum(int UpperAddr, int LowerAddr, string SerNum)
        {
            for (int intSysArryCnt = 0; Creater.SystemCards[intSysArryCnt].Name != null; intSysArryCnt++)
            {
                if (Creater.SystemCards[intSysArryCnt].UpperAddr == UpperAddr
                    && Creater.SystemCards[intSysArryCnt].LowerAddr == LowerAddr)
                {
                    Creater.SystemCards[intSysArryCnt].SerNum = SerNum;
                    break;
                }
            }
        }

        public void GetSystemConfig()
        {
            Creater.CmdOutput.AddToOutputQueue("[0170RNME000000]", 300);
            Creater.CmdOutput2.AddToOutputQueue("\r", 150);
            Creater.CmdOutput2.AddToOutputQueue("\x5", 150);
            
        }
    }
}
