/*
 * A Group is the serializable list of systems stored in a group preset file. Each GroupMember
 * pairs a system's IP address and name with its SystemSettings, and loading a preset matches
 * members back to live systems by IP address.
 */
using System;
using System.Collections;

namespace SELDAVO
{
	[Serializable]
	public class Group
	{
		public ArrayList GroupMembersList = ArrayList.Synchronized( new ArrayList() );

		public Group()
		{
		}

		public void AddGroupMember(string strIPAddress, string strSystemName, SystemSettings SysSettings)
		{
			GroupMembersList.Add(new GroupMember(strIPAddress, strSystemName, SysSettings));
		}
	}

	[Serializable]
	public class GroupMember
	{
		public string strSystemName;
		public string strIPAddress;
		public SystemSettings SysSettings;

		public GroupMember(string IPAddress, string SystemName, SystemSettings SysSettings)
		{
			strSystemName = SystemName;
			strIPAddress = IPAddress;
			this.SysSettings = SysSettings;
		}
	}
}
