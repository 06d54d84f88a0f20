using System;
using System.Windows.Forms;
using SELDAVO;

namespace SELDAVO_Controls
{
    /// <summary>
    /// The second bit-sync/BERT board's panel.
    /// </summary>
    public class BsBertCtrl : UserControl
    {
        private SELDAVO.SELDAVO Creater;
        public BS_Data bsd;
        public Label lblBERstatus = new Label();
        public Label lblBERAvg = new Label();

        public BsBertCtrl(SELDAVO.SELDAVO creater, Func<SigGenSettings> presets, Constants consts, string firmwareName)
        {
            Creater = creater;
            bsd = creater.bsd2;
        }

        public GroupBox GroupBoxInternalData()
        {
            return new GroupBox();
        }

        public void TsMenuChange(object sender, TSMenuStateEventArgs e)
        {
        }

        public void TsButtonPress(object sender, StringEventArgs e)
        {
        }

        public void Client_TCPCommand(object sender, TCPCommandEventArgs e)
        {
        }

        public bool BER_ON { get; set; }
        public decimal numUpDnBitRate_Value { get; set; }
        public decimal lblBS0rate_Value { get; set; }
        public string cboFS_Pat_value { get; set; }
        public int cboBERperiod_Value { get; set; }
        public int cboPolarity0_Value { get; set; }
        public int cboCode0Input_Value { get; set; }
        public int cboLoopBW_Value { get; set; }
        public int cboData0Polarity_Value { get; set; }
        public int cboPatternCode_Value { get; set; }
        public int cboTestPeriod_Value { get; set; }
        public int cboClk0Phase_Value { get; set; }
        public int cboViterbi0_Value { get; set; }
        public int txtFS_WL_Value { get; set; }
        public int cboFS_BPW_Value { get; set; }
        public int cboFS_WPF_Value { get; set; }
        public int cboFS_Thresh_Value { get; set; }
        public int cboPNPattern_Value { get; set; }
        public int cboPNCode_Value { get; set; }
        public int cmbDesc_Value { get; set; }
        public int cboCode0Output_Value { get; set; }
        public int cboFec_value { get; set; }
        public int rsEncCodeRate { get; set; }
        public bool chkAGC_Value { get; set; }
        public bool chkDC_Value { get; set; }
        public bool chkFilt_Value { get; set; }
        public bool chkHiZ_Value { get; set; }
        public bool chkG2Inv_value { get; set; }
        public bool rsEncAsmEn { get; set; }
        public uint rsEncAsm { get; set; }
    }
}
