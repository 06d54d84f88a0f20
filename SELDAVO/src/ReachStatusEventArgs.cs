/*
 * Carries six text values as event data, all set together by the constructor and each readable and
 * replaceable afterwards through a matching property; values are stored exactly as passed, with no
 * parsing or checks, so null or empty strings pass through unchanged.
 */
using System;
namespace SELDAVO
{
	/// <summary>
	/// Lets instances be serialized by standard .NET serializers, which works because all six
	/// fields are strings.
	/// </summary>
	[Serializable]
	public class ReachStatusEventArgs:EventArgs
	{
		private string strBERstatus;
		private string strBERseconds;
		private string strBERcurrent;
		private string strBERerrors;
		private string strBSstatus;
		private string strBSrate;

		/// <summary>
		/// The four BER values come first, then the two BS values; since every parameter is a
		/// string, swapped arguments still compile but land in the wrong properties.
		/// </summary>
		public ReachStatusEventArgs(string strStatusBER, string strSecondsBER, string strCurrentBER, 
			string strErrorsBER, string strStatusBS, string strRateBS)
		{
			this.strBERstatus = strStatusBER;
			this.strBERseconds = strSecondsBER;
			this.strBERcurrent = strCurrentBER;
			this.strBERerrors = strErrorsBER;
			this.strBSstatus = strStatusBS;
			this.strBSrate = strRateBS;
		}

		public string BERstatus
		{
			get
			{
				return this.strBERstatus;
			}
			set
			{
				this.strBERstatus = value;
			}
		}

		public string BERseconds
		{
			get
			{
				return this.strBERseconds;
			}
			set
			{
				this.strBERseconds = value;
			}
		}

		public string BERcurrent
		{
			get
			{
				return this.strBERcurrent;
			}
			set
			{
				this.strBERcurrent = value;
			}
		}

		public string BERerrors
		{
			get
			{
				return this.strBERerrors;
			}
			set
			{
				this.strBERerrors = value;
			}
		}

		public string BSstatus
		{
			get
			{
				return this.strBSstatus;
			}
			set
			{
				this.strBSstatus = value;
			}
		}

		public string BSrate
		{
			get
			{
				return this.strBSrate;
			}
			set
			{
				this.strBSrate = value;
			}
		}
	}
}
