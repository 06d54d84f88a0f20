/*
 * Holds one port's settings; OpenCOMPort reads PortId, PortPos and DefaultBaudRate from it.
 */
using System;
using System.Collections;
using System.Windows.Forms;


namespace SELDAVO
{
	public class PortSetting
	{
		public String PortId;
		public int PortPos;
		public ArrayList CommandSetList;
		public int DefaultBaudRate;
		
		public PortSetting()
		{
		}
	}
}
