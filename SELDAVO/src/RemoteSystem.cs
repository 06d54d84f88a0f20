/*
 * Holds what the server knows about one connected system: its IP address, client number, card
 * configuration, settings and names. Only the names object is created in the constructor, so
 * SysNames.SysName can be read at once, while card configuration and settings stay null until
 * assigned.
 */
using System;

namespace SELDAVO
{
	[Serializable]
	public class RemoteSystem
	{
		private UserTypes.CardInfoType[] SystemCardConfig;
		private SystemSettings SysSettings;
		private SystemNaming SystemNames;
		private string strIPAddress;
		private int intClientNumber;

		public RemoteSystem(string IPAddr, int ClientNumber)
		{
			strIPAddress = IPAddr;
			intClientNumber = ClientNumber;

			SystemNames = new SystemNaming();
		}

		public UserTypes.CardInfoType[] SysCardConfig
		{
			get { return SystemCardConfig; }
			set { SystemCardConfig = value; }
		}

		public SystemSettings SysSett
		{
			get { return SysSettings; }
			set { SysSettings = value; }
		}

		public SystemNaming SysNames
		{
			get { return SystemNames; }
			set { SystemNames = value; }
		}

		public int ClientNumber
		{
			get { return intClientNumber; }
			set { intClientNumber = value; }
		}

		public string IPAddress
		{
			get { return strIPAddress; }
			set { strIPAddress = value; }
		}
	}
}
