/*
 * A serializable holder pairs ten file names, all starting as "None", with ten settings slots that
 * start null.
 */
using System;

namespace SELDAVO
{
	/// <summary>
	/// Summary description for OneTouchPresetConfig.
	/// </summary>
    [Serializable()]
	public class OneTouchPresetConfig
	{
		public string[]	strFileNames	= {"None", "None", "None", "None", "None", "None", "None", "None", "None", "None", };
		public SystemSettings[] sysSettings = new SystemSettings[10];

		public OneTouchPresetConfig(){}
	}
}
