using System;

namespace SELDAVO
{
/// <summary>
/// Summary description for SystemNaming.
/// </summary>
[Serializable]
public class SystemNaming
{
    private string strSysName = "System Name";
    private string strChan1Name = "SigGen 1 Name";
    private string strChan2Name = "SigGen 2 Name";
    private string strCalPassword = "CAL_PASSWORD_PLACEHOLDER";

    public SystemNaming()
    {
    }

    public string SysName
    {
        get
        {
            return strSysName;
        }

        set
        {
            strSysName = value;
        }
    }

    public string Chan1Name
    {
        get
        {
            return strChan1Name;
        }

        set
        {
            strChan1Name = value;
        }
    }

    public string Chan2Name
    {
        get
        {
            return strChan2Name;
        }

        set
        {
            strChan2Name = value;
        }
    }
    public string CalPassword
    {
        get
        {
            return strCalPassword;
        }

        set
        {
            strCalPassword = value;
        }
    }
}
}
