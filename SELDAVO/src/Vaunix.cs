/*
 * Declares P/Invoke entry points into the native attenuator library VNX_atten64.dll, plus
 * constants for building or reading their int arguments and results. Every import uses Cdecl, so
 * the caller removes the arguments from the stack and each managed signature must match its native
 * export exactly, or the stack is left unbalanced. Apart from enumeration, test mode and the
 * library version, every call takes a uint device ID first. The HR-suffixed imports repeat many
 * earlier setters and getters with the same int signatures and are public, whereas the earlier
 * imports are internal to this assembly.
 */
using System.Runtime.InteropServices;

namespace SELDAVO
{
	/// <summary>
	/// Summary description for Vaunix DLL.
	/// </summary>

	public static class Vaunix
	{
		/// <summary>
		/// fnLDA_GetDevInfo has no length parameter, so the native side cannot learn how large the
		/// uint[] it fills is. Callers must allocate enough entries themselves, and this is the
		/// count constant this class offers for that.
		/// </summary>
		public const int MAXDEVICES = 64;
		/// <summary>
		/// Byte count for the buffer passed to fnLDA_GetModelName, which also uses it as its
		/// SizeConst.
		/// </summary>
		public const int MAX_MODELNAME = 32;

		/// <summary>
		/// MODE_RFON is bit 0x10 and MODE_INTREF is bit 0x20, while MODE_SWEEP is 0x0F, all four
		/// low bits. It therefore covers the bits below MODE_RFON rather than naming one flag, and
		/// 15 | 16 | 32 = 63 combines all three with no overlap.
		/// </summary>
		public const int MODE_RFON = 16;
		public const int MODE_INTREF = 32;
		public const int MODE_SWEEP = 15;

		/// <summary>
		/// Nothing in this class turns a returned int into an exception, so callers compare results
		/// against STATUS_OK and the error codes below themselves.
		/// </summary>
		public const int STATUS_OK = 0;
		/// <summary>
		/// These hex literals are uint constants above int.MaxValue, so the cast needs unchecked to
		/// compile. The result keeps bit 31 set, which makes every error code negative while
		/// STATUS_OK is zero.
		/// </summary>
		public const int BAD_PARAMETER = unchecked((int)0x80040000);// (-2147418112) 
		public const int BAD_HID_IO = unchecked((int)0x80030000);// (-2147352576) 
		public const int DEVICE_NOT_READY = unchecked((int)0x80020000); //(-2147287040) 
		public const int INVALID_DEVID = unchecked((int)0x80000000); //(-2147483648) 
	
		/// <summary>
		/// Each mask is a distinct single bit from 0x01 to 0x40, so one int can carry several at
		/// once. Test one with (status &amp; DEV_OPENED) != 0 rather than comparing the whole value
		/// with ==.
		/// </summary>
		public const int DEV_CONNECTED = 0x00000001;
		public const int DEV_OPENED    = 0x00000002;
		public const int SWP_ACTIVE    = 0x00000004;
		public const int SWP_UP        = 0x00000008;
		public const int SWP_REPEAT    = 0x00000010;
		public const int DEV_LOCKED    = 0x00000020;
		public const int DEV_RDTHREAD  = 0x00000040;

		// IMPORT  DLL functions
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static  extern int fnLDA_GetNumDevices();
		/// <summary>
		/// The DLL is loaded on the first call to any of these imports, so a missing library or
		/// export surfaces then, as DllNotFoundException or EntryPointNotFoundException. A C# bool
		/// parameter is marshalled by default as a four-byte Win32 BOOL.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  void fnLDA_SetTestMode(bool mode);
		/// <summary>
		/// The uint[] is blittable, so the marshaller pins it for the call and the native code
		/// writes straight into the managed array; the int result comes back separately.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetDevInfo(uint[] pActiveDevices);
		/// <summary>
		/// Open and close take the same uint ID. Nothing in this class checks that an ID was opened
		/// before use or tracks which IDs are open, so that bookkeeping lies with the caller.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_InitDevice(uint DeviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_CloseDevice(uint DeviceID);
		/// <summary>
		/// The serial number comes back as an int rather than a string, so no buffer is needed.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetSerialNumber(uint DeviceID);
		/// <summary>
		/// The caller supplies and owns the byte[], which is pinned for the call so the native side
		/// fills it in place. Allocate at least MAX_MODELNAME bytes to match the declared
		/// SizeConst.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetModelName(uint deviceID,[MarshalAs(UnmanagedType.LPArray,SizeConst=MAX_MODELNAME)] byte[] pModelName);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetDLLVersion();
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetDeviceStatus(uint deviceID);
		/// <summary>
		/// Only the int type of the value is fixed here; its scale is set by the native library,
		/// and fnLDA_SetAttenuationHR below takes the same int type.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetAttenuation(uint deviceID, int attenuation);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetRampStart(uint deviceID, int rampstart);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetRampEnd(uint deviceID, int rampstop);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetAttenuationStep(uint deviceID, int attenuationstep);
		/// <summary>
		/// The Two variants take the same argument shape as their single counterparts above and
		/// have matching getters further down.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetAttenuationStepTwo(uint deviceID, int attenuationstep2);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetDwellTime(uint deviceID, int dwelltime);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetDwellTimeTwo(uint deviceID, int dwelltime2);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetIdleTime(uint deviceID, int idletime);
		/// <summary>
		/// Index and value are both plain ints, any range check on index happens only in the native
		/// library, and the count is set by the separate fnLDA_SetProfileCount.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetProfileElement(uint deviceID, int index, int attenuation);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetProfileCount(uint deviceID, int profilecount);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetProfileIdleTime(uint deviceID, int idletime);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetProfileDwellTime(uint deviceID,int dwelltime);
		/// <summary>
		/// The mode, go, on, up and bidir_enable arguments in these calls are ints rather than
		/// bools, so each value passes through unchanged and no BOOL conversion applies.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_StartProfile(uint deviceID, int mode);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetRFOn(uint deviceID, int on);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetRampDirection(uint deviceID,int up);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetRampMode(uint deviceID, int mode);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SetRampBidirectional(uint deviceID, int bidir_enable);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_StartRamp(uint deviceID, int go);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_SaveSettings(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetAttenuation(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetRampStart(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetRampEnd(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetDwellTime(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetDwellTimeTwo(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetIdleTime(uint deviceID);
		/// <summary>
		/// Unlike most getters here, this one has no matching setter in this class.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetHoldTime(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetAttenuationStep(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetAttenuationStepTwo(uint deviceID);
		/// <summary>
		/// Returns int rather than bool, matching the int parameter of fnLDA_SetRFOn.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetRF_On(uint deviceID);
		/// <summary>
		/// Takes the same int index as fnLDA_SetProfileElement and returns an int.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetProfileElement(uint deviceID, int index);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetProfileCount(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetProfileDwellTime(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetProfileIdleTime(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetProfileIndex(uint deviceID);
		/// <summary>
		/// Max, min and minimum step are read back per device as ints, which lets callers check
		/// values before passing them to the setters.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetMaxAttenuation(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetMinAttenuation(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetMinAttenStep(uint deviceID);
		/// <summary>
		/// No constants in this class describe the bits of this int, so decoding it is left to the
		/// caller.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		internal static extern  int fnLDA_GetFeatures(uint deviceID);
		//###Attenuator HR integration
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
			 public extern static int fnLDA_SetAttenuationHR(uint deviceID, int attenuation);
		/// <summary>
		/// The only import with a channel argument. Cdecl passes arguments by position, so the
		/// order deviceID, attenuation, channel must match the export.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
			public extern static int fnLDA_SetAttenuationHRQ(uint deviceID, int attenuation,int channel);
		/// <summary>
		/// Same int shape as fnLDA_SetRampStart, but a separate export; nothing here converts a
		/// value between the HR and non-HR forms.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
			CallingConvention=CallingConvention.Cdecl)]
			public extern static int fnLDA_SetRampStartHR(uint deviceID, int rampstart);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
			public extern static int fnLDA_SetRampEndHR(uint deviceID, int rampstop);
		/// <summary>
		/// The managed name has no leading "f", so EntryPoint names the export the runtime looks
		/// up.
		/// </summary>
		[DllImport("./VNX_atten64.dll", EntryPoint = "fnLDA_SetAttenuationStepHR",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
			public extern static int nLDA_SetAttenuationStepHR(uint deviceID, int attenuationstep);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
			public extern static int fnLDA_SetAttenuationStepTwoHR(uint deviceID, int attenuationstep2);
		/// <summary>
		/// Same index and value layout as fnLDA_SetProfileElement, paired with
		/// fnLDA_GetProfileElementHR below.
		/// </summary>
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
			public extern static int fnLDA_SetProfileElementHR(uint deviceID, int index, int attenuation);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
		public extern static int fnLDA_GetAttenuationHR(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
			public extern static int fnLDA_GetRampStartHR(uint deviceID);
		/// <summary>
		/// Export names are matched exactly and case-sensitively, so EntryPoint carries the
		/// spelling with a lowercase g while the managed name keeps the capital G used elsewhere.
		/// </summary>
		[DllImport("./VNX_atten64.dll", EntryPoint = "fnLDA_getRampEndHR",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
			public extern static int fnLDA_GetRampEndHR(uint deviceID);
		/// <summary>
		/// As with nLDA_SetAttenuationStepHR, EntryPoint maps this managed name to the export, so
		/// callers must use the name without the leading f.
		/// </summary>
		[DllImport("./VNX_atten64.dll", EntryPoint = "fnLDA_GetAttenuationStepHR",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
			public extern static int nLDA_GetAttenuationStepHR(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
			public extern static int fnLDA_GetAttenuationStepTwoHR(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
			public extern static int fnLDA_GetProfileElementHR(uint deviceID, int index);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
			public extern static int fnLDA_GetMaxAttenuationHR(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
			public extern static int fnLDA_GetMinAttenuationHR(uint deviceID);
		[DllImport("./VNX_atten64.dll",
		CharSet = System.Runtime.InteropServices.CharSet.Ansi,
		CallingConvention=CallingConvention.Cdecl)]
			public extern static int fnLDA_GetMinAttenStepHR(uint deviceID);
	}

	/// <summary>
	/// Delegate type for a method that takes a command string and an int delay time.
	/// </summary>
	public delegate void delAddQ(string Cmd, int DelayTime);
	/// <summary>
	/// SerialPort.Out has this type and SerialPort.Send matches it, which SetOut relies on when it
	/// binds Send.
	/// </summary>
	public delegate void delOut(string s);
}
