using System;
using System.Windows.Forms;

namespace SELDAVO
{
/// <summary>
/// Summary description for SystemSettings.
/// </summary>
[Serializable]
public class SystemSettings
{
    private SigGenSettings[] SigGenSetting = new SigGenSettings[2];

    public SystemSettings(SELDAVO myCreater)
    {
        int intSigGenCnt;

        for (intSigGenCnt = 0; intSigGenCnt < 2; intSigGenCnt++)
        {

            if (myCreater.SigGen[intSigGenCnt] != null)
            {
                try
                {
                    SigGenSetting[intSigGenCnt] = myCreater.SigGen[intSigGenCnt].Presets;
                }
                catch (Exception ex1234)
                {
                    MessageBox.Show(ex1234.Data + " " + ex1234.Message + " " + ex1234.Source + " SigGen " + intSigGenCnt);
                }
            }
        }
    }

    public SigGenSettings GetSigGenSetting(int chan)
    {
        return SigGenSetting[chan];
    }

    public void SetSigGenSetting(SigGenSettings SigGenPreset, int chan)
    {
        SigGenSetting[chan] = SigGenPreset;
    }

}
}
