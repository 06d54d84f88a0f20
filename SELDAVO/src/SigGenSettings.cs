/*
 * Holds one channel's settings as a plain binary-serializable set of fields: generator output,
 * fader, modulation, subcarriers, demodulation balance, multi-ray, auto BERT, and two parallel
 * data-path sets. Each setting is exposed through a get/set property that reads or writes its
 * field with no checks or side effects. The instance number passed to the constructor is kept in
 * Tag, which has no property. Persistence uses the runtime's field-based serialization, so the
 * private field names, not the property names, form the stored format. Fields marked OptionalField
 * let streams written before those fields existed still load.
 */
using System;
using System.Runtime.Serialization;


namespace SELDAVO
{
	/// <summary>
	/// Formatter serialization stores every instance field by name, including Tag and fmDeviation.
	/// Renaming, retyping or removing a field that lacks OptionalField makes previously saved
	/// streams fail to load. Adding a new field without OptionalField makes streams that lack it
	/// fail as well.
	/// </summary>
	[Serializable()]
	public class SigGenSettings
	{
		/// <summary>
		/// Set only by the constructor and exposed by no property, yet serialized with the rest, so
		/// a deserialized object carries the instance number it was saved with.
		/// </summary>
		int Tag = 0;

		// CHANNEL GENERAL SETTINGS
		decimal decOutputFreq = 2250M;
		decimal decOutputGain = -100M;
		decimal decFaderDepth = 0M;
		decimal decFaderPhase = 0M;
		decimal decFaderRate = 1000M;
		int intReference = 1;
		int intOutput = 0;
		bool boolFaderON = false;
		int intHighPowerOutput = 0;
		/// <summary>
		/// VersionAdded records which serialized version introduced the field, and a stream without
		/// the field still deserializes. On that path neither the constructor nor any field
		/// initializer runs, so a missing field is left at its type default (false, 0 or null), not
		/// the value written here.
		/// </summary>
		[OptionalField(VersionAdded = 6)]
		private bool extAmpConnected = false;
		[OptionalField(VersionAdded = 7)]
		private int extAmpOnOff = 0;
		[OptionalField(VersionAdded = 7)]
		private int extAmpOnOtherConnected = 0;

		/// <summary>
		/// The four-element arrays are created by initializers only for newly constructed objects;
		/// an object loaded from a stream older than version 7 has these arrays null. The setters
		/// accept an array of any length, so nothing here keeps the five multi-ray arrays the same
		/// size.
		/// </summary>
		[OptionalField(VersionAdded = 7)]
		private bool[] multiRayEnable = new bool[4];
		[OptionalField(VersionAdded = 7)]
		private int[] multiRayDelay = new int[4];
		[OptionalField(VersionAdded = 7)]
		private int[] multiRayFrequency = new int[4];
		[OptionalField(VersionAdded = 7)]
		private decimal[] multiRayPhase = new decimal[4];
		/// <summary>
		/// A new object starts with every magnitude at 1 and every phase, delay and frequency at 0.
		/// For example, index 2 begins with enable false, delay 0 and magnitude 1.
		/// </summary>
		[OptionalField(VersionAdded = 7)]
		private decimal[] multiRayMagnitude = new decimal[] { 1M, 1M, 1M, 1M };
		[OptionalField(VersionAdded = 7)]
		private int multiRayMagAdjStyle = 0;
		/// <summary>
		/// No initializer, so the auto BERT start, stop, step and both limits are zero both in a
		/// new object and in one loaded from an older stream.
		/// </summary>
		[OptionalField(VersionAdded = 7)]
		private decimal autoBertStartLevel;
		[OptionalField(VersionAdded = 7)]
		private decimal autoBertStopLevel;
		[OptionalField(VersionAdded = 7)]
		private decimal autoBertStep;
		[OptionalField(VersionAdded = 7)]
		private int autoBertBitCountLimit;
		[OptionalField(VersionAdded = 7)]
		private decimal autoBertErrorCountLimit;

		// CHANNEL MODULATION SETTINGS
		decimal decBitRate = 1000000M;
		/// <summary>
		/// Mode, modulation data source, reference and output are stored as plain integer codes,
		/// and this class imposes no range on any of them.
		/// </summary>
		int intMode = 0;
		int intModDataSource = 1;
		
		// FM Deviation
		decimal decDeviation = 1.57M;

		// System sub-carriers
		[OptionalField(VersionAdded = 2)]
		private int sc1CenterFreq = 1200000; // Hz
		[OptionalField(VersionAdded = 2)]
		private int sc1Rate = 10000; // Hz
		[OptionalField(VersionAdded = 2)]
		private int sc1Deviation = 3000; // Hz
		/// <summary>
		/// Both subcarrier enables and the main enable start true in new objects. They come back
		/// false when loaded from a stream written before version 2, because the initializer is
		/// skipped.
		/// </summary>
		[OptionalField(VersionAdded = 2)]
		private bool sc1Enable = true;
		[OptionalField(VersionAdded = 2)]
		private int sc2CenterFreq = 1200000; // Hz
		[OptionalField(VersionAdded = 2)]
		private int sc2Rate = 10000; // Hz
		[OptionalField(VersionAdded = 2)]
		private int sc2Deviation = 3000; // Hz
		[OptionalField(VersionAdded = 2)]
		private bool sc2Enable = true;
		[OptionalField(VersionAdded = 8)]
		private int rsEncCodeRate = 0;
		/// <summary>
		/// The initializer value applies only to new objects. From a stream older than version 8
		/// this field loads as 0, with rsEncAsmEn false and rsEncCodeRate 0.
		/// </summary>
		[OptionalField(VersionAdded = 8)]
		uint rsEncAsm = 0xE1CE5A45;
		[OptionalField(VersionAdded = 8)]
		bool rsEncAsmEn = false;
		[OptionalField(VersionAdded = 2)]
		private bool scMainEnable = true;

		// Demodulation Settings
		[OptionalField(VersionAdded = 2)]
		private decimal demodBalanceI = 0.0M;
		[OptionalField(VersionAdded = 2)]
		private decimal demodBalanceQ = 0.0M;

		// MAP65 Settings
		int intRefVoltage = 1250304;

		// Channel 0 Data Settings
		[OptionalField(VersionAdded = 3)]
		decimal decBitRate2 = 1000000M;
		/// <summary>
		/// Fields without OptionalField, such as this one and the other unsuffixed data-path
		/// fields, must be present in every stream being loaded. Each has a version 3 optional twin
		/// ending in 2 that belongs to the second data set.
		/// </summary>
		decimal decBS0Rate = 1M;
		[OptionalField(VersionAdded = 3)]
		decimal decBS0Rate2 = 1M;
		int intLoopBW = 3;			// Clock Recovery Bandwidth
		[OptionalField(VersionAdded = 3)]
		int intLoopBW2 = 3;			// Clock Recovery Bandwidth
		int intData0Polarity = 0;
		[OptionalField(VersionAdded = 3)]
		int intData0Polarity2 = 0;
		int intCode0Input = 0;		// PN sequence input selection
		[OptionalField(VersionAdded = 3)]
		int intCode0Input2 = 0;		// PN sequence input selection
		int intCode0Output = 0;		// PN sequence output selection
		[OptionalField(VersionAdded = 3)]
		int intCode0Output2 = 0;		// PN sequence output selection
		int intPattern = 0;				// Pattern selection
		[OptionalField(VersionAdded = 3)]
		int intPattern2 = 0;				// Pattern selection
		string strFS_Pat = "EB90";
		[OptionalField(VersionAdded = 3)]
		string strFS_Pat2 = "EB90";
		int intFS_WordLen = 16;
		[OptionalField(VersionAdded = 3)]
		int intFS_WordLen2 = 16;
		int intFS_BPW = 8;
		[OptionalField(VersionAdded = 3)]
		int intFS_BPW2 = 8;
		int intFS_WPF = 1024;
		[OptionalField(VersionAdded = 3)]
		int intFS_WPF2 = 1024;
		int intFS_Thresh = 15;
		[OptionalField(VersionAdded = 3)]
		int intFS_Thresh2 = 15;
		int intPNPattern = 3;
		[OptionalField(VersionAdded = 3)]
		int intPNPattern2 = 3;
		int intPNCode = 0;
		[OptionalField(VersionAdded = 3)]
		int intPNCode2 = 0;
		int intBitSyncSource = 0;
		[OptionalField(VersionAdded = 3)]
		int intBitSyncSource2 = 0;
		int intBitSyncSourceType = 0;
		[OptionalField(VersionAdded = 3)]
		int intBitSyncSourceType2 = 0;
		int intBERperiod = 0;
		[OptionalField(VersionAdded = 3)]
		int intBERperiod2 = 0;
		int intClk0Phase = 0;
		[OptionalField(VersionAdded = 3)]
		int intClk0Phase2 = 0;
		int intViterbi0 = 0;
		[OptionalField(VersionAdded = 3)]
		int intViterbi02 = 0;
		/// <summary>
		/// Only one scramble field exists, with no 2-suffixed twin, unlike intDescramb and
		/// intDescramb2 below.
		/// </summary>
		[OptionalField(VersionAdded = 3)]
		int intScramble = 0;
		int intDescramb = 0;
		[OptionalField(VersionAdded = 3)]
		int intDescramb2 = 0;
		/// <summary>
		/// The generator FEC selection and its G2 inversion flag are single values with no
		/// second-set copies; a stream older than version 3 loads them as 0 and false.
		/// </summary>
		[OptionalField(VersionAdded = 3)]
		int bsGenFec = 0;
		[OptionalField(VersionAdded = 3)]
		bool bsGenVitG2Inv = false;
		bool bAGCON = false;
		bool bDCON = false;
		bool bHiZON = false;
		bool bFiltON = false;
		[OptionalField(VersionAdded = 3)]
		bool bAGCON2 = false;
		[OptionalField(VersionAdded = 3)]
		bool bDCON2 = false;
		[OptionalField(VersionAdded = 3)]
		bool bHiZON2 = false;
		[OptionalField(VersionAdded = 3)]
		bool bFiltON2 = false;

		// LDPC modes
		[OptionalField(VersionAdded = 4)]
		private int ldpcRate = 0;
		[OptionalField(VersionAdded = 4)]
		private int ldpcBlockSize = 0;
		[OptionalField(VersionAdded = 4)]
		private int ldpcRandomizer = 0;

		// Deinterleave
		[OptionalField(VersionAdded = 5)]
		private bool deInterlace = false;

		/// <summary>
		/// This is the only constructor, so creating an object requires an instance number. Every
		/// other field takes the initializer defaults above.
		/// </summary>
		public SigGenSettings(int instance)
		{
			Tag = instance;
		}


		/// <summary>
		/// Each property below is a direct pass-through to its backing field, with no validation,
		/// range check or change notification. Any value a caller sets is stored and serialized
		/// exactly as given.
		/// </summary>
		public bool ExtAmpConnected
		{
			get { return extAmpConnected; }
			set { extAmpConnected = value; }
		}

		// Carries output enable and the two Not CST
		public int ExtAmpOnOff
		{
			get { return extAmpOnOff; }
			set { extAmpOnOff = value; }
		}

		public int ExtAmpOnOtherConnected
		{
			get { return extAmpOnOtherConnected; }
			set { extAmpOnOtherConnected = value; }
		}

		// CHANNEL GENERAL SETTINGS
		public decimal OutputFreq
		{
			get { return decOutputFreq; }
			set { decOutputFreq = value; }
		}

		public decimal OutputGain
		{
			get { return decOutputGain; }
			set { decOutputGain = value; }
		}

		public decimal FaderDepth
		{
			get { return decFaderDepth; }
			set { decFaderDepth = value; }
		}

		public decimal FaderPhase
		{
			get { return decFaderPhase; }
			set { decFaderPhase = value; }
		}

		public decimal FaderRate
		{
			get { return decFaderRate; }
			set { decFaderRate = value; }
		}

		public int Reference
		{
			get { return intReference; }
			set { intReference = value; }
		}

		public int Output
		{
			get { return intOutput; }
			set { intOutput = value; }
		}

		public bool FaderON
		{
			get { return boolFaderON; }
			set { boolFaderON = value; }
		}

		public int HighPowerOutput
		{
			get { return intHighPowerOutput; }
			set { intHighPowerOutput = value; }
		}

		
		// CHANNEL MODULATION SETTINGS
		public decimal BitRate
		{
			get { return decBitRate; }
			set { decBitRate = value; }
		}

		public int Mode
		{
			get { return intMode; }
			set { intMode = value; }
		}

		public int ModDataSource
		{
			get { return intModDataSource; }
			set { intModDataSource = value; }
		}

		// FM Deviation
		public decimal Deviation
		{
			get { return decDeviation; }
			set { decDeviation = value; }
		}

		/// <summary>
		/// Declared among the properties but still an ordinary instance field, so it is serialized
		/// like the rest. It is separate from decDeviation, which holds its own decimal value.
		/// </summary>
		[OptionalField(VersionAdded = 2)]
		private int fmDeviation = 0;

		public int FmDeviation
		{
			get { return fmDeviation; }
			set { fmDeviation = value; }
		}

		public int SubCarrier1CenterFreq
		{
			get { return sc1CenterFreq; }
			set { sc1CenterFreq = value; }
		}

		public int SubCarrier1Rate
		{
			get { return sc1Rate; }
			set { sc1Rate = value; }
		}

		public int SubCarrier1Deviation
		{
			get { return sc1Deviation; }
			set { sc1Deviation = value; }
		}

		public bool SubCarrier1Enable
		{
			get { return sc1Enable; }
			set { sc1Enable = value; }
		}

		public int SubCarrier2CenterFreq
		{
			get { return sc2CenterFreq; }
			set { sc2CenterFreq = value; }
		}

		public int SubCarrier2Rate
		{
			get { return sc2Rate; }
			set { sc2Rate = value; }
		}

		public int SubCarrier2Deviation
		{
			get { return sc2Deviation; }
			set { sc2Deviation = value; }
		}

		public bool SubCarrier2Enable
		{
			get { return sc2Enable; }
			set { sc2Enable = value; }
		}

		public bool SubCarrierMainEnable
		{
			get { return scMainEnable; }
			set { scMainEnable = value; }
		}

		public decimal DemodBalanceI
		{
			get { return demodBalanceI; }
			set { demodBalanceI = value; }
		}

		public decimal DemodBalanceQ
		{
			get { return demodBalanceQ; }
			set { demodBalanceQ = value; }
		}

		//
		// CHANNEL MODE SPECIFIC SETTINGS
		//
		public int Scramble
		{
			get { return intScramble; }
			set { intScramble = value; }
		}

		public int Data0Polarity
		{
			get { return intData0Polarity; }
			set { intData0Polarity = value; }
		}
	
		public int Code0Input
		{
			get { return intCode0Input; }
			set { intCode0Input = value; }
		}

		public int LoopBW
		{
			get { return intLoopBW; }
			set { intLoopBW = value; }
		}
	
		public int Code0Output
		{
			get { return intCode0Output; }
			set { intCode0Output = value; }
		}
	
		public int Pattern
		{
			get { return intPattern; }
			set { intPattern = value; }
		}
	
		public int BitSyncSource
		{
			get { return intBitSyncSource; }
			set { intBitSyncSource = value; }
		}
	
		public int BitSyncSourceType
		{
			get { return intBitSyncSourceType; }
			set { intBitSyncSourceType = value; }
		}

		public int BERperiod
		{
			get { return intBERperiod; }
			set { intBERperiod = value; }
		}

		/// <summary>
		/// Sits under the MAP65 heading and has no OptionalField, so every stream being loaded must
		/// contain it.
		/// </summary>
		public int RefVoltage
		{
			get {return intRefVoltage;}
			set {intRefVoltage = value;}
		}


		/// <summary>
		/// The x-prefixed properties expose the first data set's fields under names that differ
		/// from the field names. That difference does not affect saved streams, because only fields
		/// are serialized.
		/// </summary>
		public decimal xdecBS0Rate
		{
			get { return decBS0Rate; }
			set { decBS0Rate = value; }
		}

		public int xintClk0Phase
		{
			get { return intClk0Phase; }
			set { intClk0Phase = value; }
		}

		public int xintViterbi0
		{
			get { return intViterbi0; }
			set{intViterbi0 = value;}
		}

		public string xstrFS_Pat
		{
			get { return strFS_Pat; }
			set { strFS_Pat = value; }
		}

		public int xintFS_WordLen
		{
			get{ return intFS_WordLen;}
			set {intFS_WordLen = value;}
		}

		public int xintFS_BPW
		{
			get {return intFS_BPW;}
			set {intFS_BPW = value;}
		}

		public int xintFS_WPF
		{
			get { return intFS_WPF; }
			set { intFS_WPF = value; }
		}

		public int xintFS_Thresh
		{
			get { return intFS_Thresh; }
			set { intFS_Thresh = value; }
		}

		public int xintPNPattern
		{
			get { return intPNPattern; }
			set { intPNPattern = value; }
		}

		public int xintPNCode
		{
			get { return intPNCode; }
			set { intPNCode = value; }
		}

		public bool xbAGCON
		{
			get { return bAGCON; }
			set { bAGCON = value; }
		}

		public bool xbHiZON
		{
			get { return bHiZON; }
			set { bHiZON = value; }
		}

		public bool xbFILTON
		{
			get { return bFiltON; }
			set { bFiltON = value; }
		}

		public bool xbDCON
		{
			get { return bDCON; }
			set { bDCON = value; }
		}

		public int xintDescramb
		{
			get { return intDescramb; }
			set { intDescramb = value; }
		}

		//
		// Data set 2
		//

		public decimal BitRate2
		{
			// Second data set: each property reads or writes its 2-suffixed field independently of
			// the first-set counterpart. A stream older than version 3 loads these as 0, false or
			// null, so strFS_Pat2 can be null rather than the initializer's string.
			get { return decBitRate2; }
			set { decBitRate2 = value; }
		}

		public int Data0Polarity2
		{
			get { return intData0Polarity2; }
			set { intData0Polarity2 = value; }
		}

		public int Code0Input2
		{
			get { return intCode0Input2; }
			set { intCode0Input2 = value; }
		}

		public int LoopBW2
		{
			get { return intLoopBW2; }
			set { intLoopBW2 = value; }
		}

		public int Code0Output2
		{
			get { return intCode0Output2; }
			set { intCode0Output2 = value; }
		}

		public int Pattern2
		{
			get { return intPattern2; }
			set { intPattern2 = value; }
		}

		public int BitSyncSource2
		{
			get { return intBitSyncSource2; }
			set { intBitSyncSource2 = value; }
		}

		public int BitSyncSourceType2
		{
			get { return intBitSyncSourceType2; }
			set { intBitSyncSourceType2 = value; }
		}

		public int BERperiod2
		{
			get { return intBERperiod2; }
			set { intBERperiod2 = value; }
		}

		public decimal xdecBS0Rate2
		{
			get { return decBS0Rate2; }
			set { decBS0Rate2 = value; }
		}

		public int xintClk0Phase2
		{
			get { return intClk0Phase2; }
			set { intClk0Phase2 = value; }
		}

		public int xintViterbi02
		{
			get { return intViterbi02; }
			set { intViterbi02 = value; }
		}

		public string xstrFS_Pat2
		{
			get { return strFS_Pat2; }
			set { strFS_Pat2 = value; }
		}

		public int xintFS_WordLen2
		{
			get{ return intFS_WordLen2;}
			set {intFS_WordLen2 = value;}
		}

		public int xintFS_BPW2
		{
			get {return intFS_BPW2;}
			set {intFS_BPW2 = value;}
		}

		public int xintFS_WPF2
		{
			get { return intFS_WPF2; }
			set { intFS_WPF2 = value; }
		}

		public int xintFS_Thresh2
		{
			get { return intFS_Thresh2; }
			set { intFS_Thresh2 = value; }
		}

		public int xintPNPattern2
		{
			get { return intPNPattern2; }
			set { intPNPattern2 = value; }
		}

		public int xintPNCode2
		{
			get { return intPNCode2; }
			set { intPNCode2 = value; }
		}

		public bool xbAGCON2
		{
			get { return bAGCON2; }
			set { bAGCON2 = value; }
		}

		public bool xbHiZON2
		{
			get { return bHiZON2; }
			set { bHiZON2 = value; }
		}

		public bool xbFILTON2
		{
			get { return bFiltON2; }
			set { bFiltON2 = value; }
		}

		public bool xbDCON2
		{
			get { return bDCON2; }
			set { bDCON2 = value; }
		}

		public int xintDescramb2
		{
			get { return intDescramb2; }
			set { intDescramb2 = value; }
		}

		public int xintBsGenFec
		{
			get { return bsGenFec; }
			set { bsGenFec = value; }
		}

		/// <summary>
		/// Reads and writes bsGenVitG2Inv, even though the property name differs from the field
		/// name.
		/// </summary>
		public bool bBsGenG2Inv
		{
			get { return bsGenVitG2Inv; }
			set { bsGenVitG2Inv = value; }
		}

		public int xintLdpcRate
		{
			get { return ldpcRate; }
			set { ldpcRate = value; }
		}

		public int xintLdpcBlockSize
		{
			get { return ldpcBlockSize; }
			set { ldpcBlockSize = value; }
		}

		public int xintLdpcRandomizer
		{
			get { return ldpcRandomizer; }
			set { ldpcRandomizer = value; }
		}

		/// <summary>
		/// Reads and writes deInterlace, which was added in version 5, so older streams load it as
		/// false.
		/// </summary>
		public bool xbDeinterleave
		{
			get { return deInterlace; }
			set { deInterlace = value; }
		}

		// Multi path

		public bool[] MultiRayEnable
		{
			// Returns the stored array itself rather than a copy, so writing an element through
			// the result changes these settings directly. A new object's array has four entries,
			// while an object loaded from a stream older than version 7 returns null.
			get { return multiRayEnable; }
			set { multiRayEnable = value; }
		}

		public int[] MultiRayDelay
		{
			get { return multiRayDelay; }
			set { multiRayDelay = value; }
		}

		public int[] MultiRayFrequency
		{
			get { return multiRayFrequency; }
			set { multiRayFrequency = value; }
		}

		public decimal[] MultiRayPhase
		{
			get { return multiRayPhase; }
			set { multiRayPhase = value; }
		}

		public decimal[] MultiRayMagnitude
		{
			get { return multiRayMagnitude; }
			set { multiRayMagnitude = value; }
		}

		/// <summary>
		/// A plain integer selector with no range check here; it defaults to 0 in new objects and
		/// in older loaded streams alike.
		/// </summary>
		public int MultiRayMagAdjStyle
		{
			get { return multiRayMagAdjStyle; }
			set { multiRayMagAdjStyle = value; }
		}

		// Auto Bert

		public decimal AutoBertStartLevel
		{
			get { return autoBertStartLevel; }
			set { autoBertStartLevel = value; }
		}

		public decimal AutoBertStopLevel
		{
			get { return autoBertStopLevel; }
			set { autoBertStopLevel = value; }
		}

		/// <summary>
		/// The property name AutoBertStepLevel maps to the field autoBertStep.
		/// </summary>
		public decimal AutoBertStepLevel
		{
			get { return autoBertStep; }
			set { autoBertStep = value; }
		}
		
		public int AutoBertBitCountLimit
		{
			get { return autoBertBitCountLimit; }
			set { autoBertBitCountLimit = value; }
		}

		/// <summary>
		/// Stored as a decimal, whereas the matching bit count limit is an int.
		/// </summary>
		public decimal AutoBertErrorCountLimit
		{
			get { return autoBertErrorCountLimit; }
			set { autoBertErrorCountLimit = value; }
		}

		public int RsEncCodeRate
		{
			get { return rsEncCodeRate; }
			set { rsEncCodeRate = value; }
		}

		public bool RsEncAsmEn
		{
			get { return rsEncAsmEn; }
			set { rsEncAsmEn = value; }
		}

		/// <summary>
		/// Unsigned because the initializer's hexadecimal literal has its top bit set and would not
		/// fit an int without a cast. The value is stored and returned unchanged.
		/// </summary>
		public uint RsEncAsm
		{
			get { return rsEncAsm; }
			set { rsEncAsm = value; }
		}
	}
}
