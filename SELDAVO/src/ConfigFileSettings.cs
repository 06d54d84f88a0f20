using System;

namespace SELDAVO
{
/// <summary>
/// Options kept in settings.cfg: whether the second external analog input is installed, and its text.
/// </summary>
[Serializable]
public class ConfigFileSettings
{
    private bool bExtAnalogInput2Installed = false;
    private string strExtAnalogInput2Text = "";

    public ConfigFileSettings()
    {
    }

    public bool ExtAnalogInput2Installed
    {
        get
        {
            return bExtAnalogInput2Installed;
        }

        set
        {
            bExtAnalogInput2Installed = value;
        }
    }

    public string ExtAnalogInput2Text
    {
        get
        {
            return strExtAnalogInput2Text;
        }

        set
        {
            strExtAnalogInput2Text = value;
        }
    }
}
}
