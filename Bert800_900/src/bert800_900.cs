/*
 * Declares the COM interop types for the Bert800_900 channel interface. Sequential structs packed
 * to 4 bytes either report what a channel can do (capability structs) or hold how it is set up
 * (definition structs), and enums name the options. Most options come in pairs: a singular enum
 * counting up from 0 selects one option, and a plural enum of powers of two forms the bit mask a
 * capability struct reports. In every pair shown, the mask bit equals 1 shifted left by the
 * selection value. Many types appear twice, with and without a tag prefix, with matching members
 * and layout.
 */
namespace Bert800_900;

using System.Runtime.InteropServices;

/// <summary>
/// Sequential keeps field order and Pack = 4 caps alignment at 4 bytes, so reordering, adding or
/// removing a field changes the offsets the COM side reads. InputTypes, Couplings and TermTypes
/// hold masks from the plural enums, so several options can be reported at once, e.g. cSingleEnded
/// | cDifferential = 3.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct TxChannel800_InputCapability
{
    /// <summary>
    /// Each ComAliasName records the type-library alias of the field's type; every alias here names
    /// the unprefixed Bert800_900 type, even inside the tag-prefixed structs.
    /// </summary>
    [ComAliasName("Bert800_900.TxChannel800_InputTypes")]
    public TxChannel800_InputTypes InputTypes;
    [ComAliasName("Bert800_900.TxChannel800_InputCouplings")]
    public TxChannel800_InputCouplings Couplings;
    [ComAliasName("Bert800_900.TxChannel800_InputTerminations")]
    public TxChannel800_InputTerminations TermTypes;
    [ComAliasName("Bert800_900.TxChannel800_Capability")]
    public TxChannel800_Capability TermVoltage;
    [ComAliasName("Bert800_900.TxChannel800_Capability")]
    public TxChannel800_Capability RefVoltage;
    /// <summary>
    /// Pad1 and SeIsAcOnly are two shorts that together fill one 4-byte slot; dropping Pad1 would
    /// move SeIsAcOnly 2 bytes earlier and break the native layout.
    /// </summary>
    public short Pad1;
    public short SeIsAcOnly;
}

/// <summary>
/// The Guid fixes the enum's COM identity, so changing it makes the enum a different type to COM
/// clients.
/// </summary>
[Guid("F84E34D8-75BE-4C46-945B-645130B24C2C")]
public enum TxChannel800_InputClockSource
{
    csInClock = 0,
    csPeerClock = 1,
}

/// <summary>
/// Mask form of InputClockSource: cInClock = 1 &lt;&lt; 0 = 1 and cPeerClock = 1 &lt;&lt; 1 = 2, so
/// a reported value of 3 means both clock sources are available.
/// </summary>
[Guid("E3583965-251B-46EF-AC93-45040318A622")]
public enum TxChannel800_InputClockSources
{
    cInClock = 1,
    cPeerClock = 2,
}

[Guid("AFFE3024-1C72-45B4-92D6-0426DAAFACCC")]
public enum TxChannel800_InputClockState
{
    icMissing = 0,
    icGood = 1,
    icBadEdge = 2,
    icUnknown = 3,
}

[Guid("963C5914-9614-4762-96A3-D384863A813E")]
public enum TxChannel800_InputCoupling
{
    tlDcCoupled = 0,
    tlAcCoupled = 1,
}

/// <summary>
/// This GUID differs from InputCoupling's only in its last digit, as do the Termination and Type
/// pairs; each GUID must still stay unique.
/// </summary>
[Guid("963C5914-9614-4762-96A3-D384863A813F")]
public enum TxChannel800_InputCouplings
{
    cDcCoupled = 1,
    cAcCoupled = 2,
}

[Guid("4C3846E6-09AC-49A5-A251-64DDDFB41B5E")]
public enum TxChannel800_InputDataState
{
    idMissing = 0,
    idPresent = 1,
    idUnknown = 2,
}

/// <summary>
/// Holds one chosen setting per field rather than masks. InputType, Coupling and Termination take
/// single values from the singular enums. TermVoltage and RefVoltage are plain ints, whereas
/// InputCapability gives the same two names Capability-typed fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct TxChannel800_InputDefinition
{
    [ComAliasName("Bert800_900.TxChannel800_InputType")]
    public TxChannel800_InputType InputType;
    [ComAliasName("Bert800_900.TxChannel800_InputCoupling")]
    public TxChannel800_InputCoupling Coupling;
    [ComAliasName("Bert800_900.TxChannel800_InputTermination")]
    public TxChannel800_InputTermination Termination;
    public int TermVoltage;
    public int RefVoltage;
}

[Guid("22FFEC30-AB3A-4A80-B1BA-ABD3B4283443")]
public enum TxChannel800_InputSource
{
    isSync = 0,
    isAsync = 1,
    isSampled = 2,
    isCal = 3,
}

/// <summary>
/// Example: a mask of 5 is cSync | cSampled, the bits 1 &lt;&lt; isSync (0) and 1 &lt;&lt;
/// isSampled (2). A selection s is in a mask m when (m &amp; (1 &lt;&lt; s)) != 0.
/// </summary>
[Guid("6DC6AB94-A7CA-4F61-B9C2-A7A2760B79D6")]
public enum TxChannel800_InputSources
{
    cSync = 1,
    cAsync = 2,
    cSampled = 4,
    cCal = 8,
}

[Guid("E2AB05D1-26A8-47DD-B1BF-E0DD289ECD5C")]
public enum TxChannel800_InputTermination
{
    etNone = 0,
    et100Diff = 1,
    et124Diff = 2,
    et50Gnd = 3,
    et50Ecl = 4,
    et50Var = 5,
}

/// <summary>
/// c50Var = 32 = 1 &lt;&lt; et50Var (5); the six bits together make a full mask of 63.
/// </summary>
[Guid("E2AB05D1-26A8-47DD-B1BF-E0DD289ECD5D")]
public enum TxChannel800_InputTerminations
{
    cNone = 1,
    c100Diff = 2,
    c124Diff = 4,
    c50Gnd = 8,
    c50Ecl = 16,
    c50Var = 32,
}

[Guid("E9F5076E-C22F-41B3-8CE8-640EA725598C")]
public enum TxChannel800_InputType
{
    tlSingleEnded = 0,
    tlDifferential = 1,
}

[Guid("E9F5076E-C22F-41B3-8CE8-640EA725598D")]
public enum TxChannel800_InputTypes
{
    cSingleEnded = 1,
    cDifferential = 2,
}

/// <summary>
/// Has no mask counterpart. Values run 0 to 17, with mtNotPresent = 15 placed before the two demo
/// kinds.
/// </summary>
[Guid("78D50D45-B31D-40CD-9A62-17DC58727233")]
public enum TxChannel800_IoModuleType
{
    mtSerEclCoax = 0,
    mtSerEclTriax = 1,
    mtSerLvdsCoax = 2,
    mtSerLvdsTriax = 3,
    mtSerEclLvdsFw = 4,
    mtSerEclFw = 5,
    mtSerEclLvdsFw2 = 6,
    mtSerEclFw2 = 7,
    mtSerLvdsFw2 = 8,
    mtParEcl = 9,
    mtParTtl = 10,
    mtParLvds = 11,
    mtSerUniversal = 12,
    mtSerUniversal2 = 13,
    mtSerTtl = 14,
    mtNotPresent = 15,
    mtDemoSerial = 16,
    mtDemoParallel = 17,
}

/// <summary>
/// Two Capability-typed fields whose order fixes the layout; tagTxChannel800_Capabilities embeds
/// this struct as OutputSignal.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct TxChannel800_OutputCapability
{
    [ComAliasName("Bert800_900.TxChannel800_Capability")]
    public TxChannel800_Capability ZeroLevel;
    [ComAliasName("Bert800_900.TxChannel800_Capability")]
    public TxChannel800_Capability OneLevel;
}

[Guid("3011FF3F-6AD8-4238-9F11-5A4FD161AD76")]
public enum TxChannel800_OutputClockSource
{
    csInternal = 0,
    csExternal = 1,
    csIntPeer = 2,
    csExtPeer = 3,
}

[Guid("BE179305-5A94-4B1E-97DA-7FA7CB9FBC40")]
public enum TxChannel800_OutputClockSources
{
    cInternal = 1,
    cExternal = 2,
    cIntPeer = 4,
    cExtPeer = 8,
}

/// <summary>
/// Seven 4-byte ints in fixed order make 28 bytes with no padding, so the field list must match the
/// native definition exactly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct TxChannel800_OutputDefinition
{
    public int ZeroLevel;
    public int OneLevel;
    public int Voh;
    public int Vol;
    public int Rbal;
    public int Rterm;
    public int Vterm;
}

[Guid("30F1D0AC-FE0F-4781-A692-8631E802EA7E")]
public enum TxChannel800_Polarities
{
    cPositive = 1,
    cNegative = 2,
}

[Guid("A58F42B0-C139-479A-8F06-3B14646A0E3F")]
public enum TxChannel800_Polarity
{
    ppPositive = 0,
    ppNegative = 1,
}

/// <summary>
/// scsSuccess is 0, so a zeroed or default value of this enum reads as success.
/// </summary>
[Guid("B1616A08-08D1-4060-9C91-D1ABBA9F4F3D")]
public enum TxChannel800_ServerConfigStatus
{
    scsSuccess = 0,
    scsInProgress = 1,
    scsFailed = 2,
    scsTimeOut = 3,
}

[Guid("B225E722-308B-49AA-A52E-CEF1288807A5")]
public enum TxChannel800_SharedSignalMode
{
    srLocal = 0,
    srSlave = 1,
    srMaster = 2,
}

/// <summary>
/// Its three values equal the first three of tagTxBert800_PropertyPageId (input 0, output 1,
/// external clock 2), so ids for the same page match by number.
/// </summary>
public enum tagTxBert800_DefinitionPageId
{
    dpInput = 0,
    dpOutput = 1,
    dpExtClock = 2,
}

/// <summary>
/// Values 4 to 6 are spare. A new pattern should take a spare value rather than move plUserPattern
/// off 7, because the number is what crosses the interop boundary.
/// </summary>
public enum tagTxBert800_Prbs
{
    plPrbs7 = 0,
    plPrbs11 = 1,
    plPrbs15 = 2,
    plPrbs23 = 3,
    plSpare1 = 4,
    plSpare2 = 5,
    plSpare3 = 6,
    plUserPattern = 7,
}

public enum tagTxBert800_PropertyPageId
{
    ppInput = 0,
    ppOutput = 1,
    ppExtClock = 2,
    ppInfo = 3,
    ppLicense = 4,
    ppCheck = 5,
    ppGenerate = 6,
}

public enum tagTxChannel800_AsyncStatus
{
    asLocked = 0,
    asNotLocked = 1,
    asClockFast = 2,
    asClockSlow = 3,
}

/// <summary>
/// Lists everything one channel reports it can do, in native field order. Rate limits come first as
/// uint, then input, output and external-clock sections that embed InputCapability,
/// OutputCapability and Capability structs and masks from the plural enums. Each short flag
/// (OutputDisable, DualChannel, Temperature, Calibration) follows a Pad short so the pair fills one
/// 4-byte slot.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct tagTxChannel800_Capabilities
{
    /// <summary>
    /// Rate limits are unsigned 32-bit, so they cannot hold a negative value. Each Max field comes
    /// before its Min.
    /// </summary>
    public uint InputMaxSyncRate;
    public uint InputMinSyncRate;
    public uint InputMaxAsyncRate;
    public uint InputMinAsyncRate;
    public uint InputMaxBiPhaseRate;
    public uint InputMinBiPhaseRate;
    [ComAliasName("Bert800_900.TxChannel800_InputCapability")]
    public TxChannel800_InputCapability InputSignal;
    [ComAliasName("Bert800_900.TxChannel800_InputSources")]
    public TxChannel800_InputSources InputSources;
    [ComAliasName("Bert800_900.TxChannel800_InputClockSources")]
    public TxChannel800_InputClockSources InputClockSources;
    [ComAliasName("Bert800_900.TxChannel800_ClockEdges")]
    public TxChannel800_ClockEdges InputClockEdges;
    [ComAliasName("Bert800_900.TxChannel800_Polarities")]
    public TxChannel800_Polarities InputDataPolarities;
    [ComAliasName("Bert800_900.TxChannel800_Codings")]
    public TxChannel800_Codings InputDecodings;
    [ComAliasName("Bert800_900.TxChannel800_Capability")]
    public TxChannel800_Capability InputDelay;
    public uint OutputMaxRate;
    public uint OutputMinRate;
    [ComAliasName("Bert800_900.TxChannel800_OutputCapability")]
    public TxChannel800_OutputCapability OutputSignal;
    [ComAliasName("Bert800_900.TxChannel800_OutputClockSources")]
    public TxChannel800_OutputClockSources OutputClockSources;
    [ComAliasName("Bert800_900.TxChannel800_ClockEdges")]
    public TxChannel800_ClockEdges OutputClockEdges;
    [ComAliasName("Bert800_900.TxChannel800_Polarities")]
    public TxChannel800_Polarities OutputDataPolarities;
    [ComAliasName("Bert800_900.TxChannel800_Codings")]
    public TxChannel800_Codings OutputEncodings;
    [ComAliasName("Bert800_900.TxChannel800_Capability")]
    public TxChannel800_Capability OutputDelay;
    public short Pad1;
    public short OutputDisable;
    /// <summary>
    /// OutputDriverImpedance starts on a 4-byte boundary because Pad1 and OutputDisable fill the
    /// slot before it; removing either would misalign it.
    /// </summary>
    public int OutputDriverImpedance;
    [ComAliasName("Bert800_900.TxChannel800_InputCapability")]
    public TxChannel800_InputCapability ExtClockSignal;
    [ComAliasName("Bert800_900.TxChannel800_ClockEdges")]
    public TxChannel800_ClockEdges ExtClockEdges;
    public short Pad2;
    public short DualChannel;
    public short Pad3;
    public short Temperature;
    public short Pad4;
    public short Calibration;
}

/// <summary>
/// Describes a numeric range with signed ints, so negative levels fit, and Units gives the scale of
/// MinValue, MaxValue and StepSize.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct tagTxChannel800_Capability
{
    public int MinValue;
    public int MaxValue;
    public int StepSize;
    public int MinCount;
    [ComAliasName("Bert800_900.TxChannel800_CapabilityUnits")]
    public TxChannel800_CapabilityUnits Units;
}

/// <summary>
/// Within each group the units step by a factor of 1000; for example, a value of 500 with
/// umMilliVolts is 0.5 V.
/// </summary>
public enum tagTxChannel800_CapabilityUnits
{
    umVolts = 0,
    umMilliVolts = 1,
    umMicroVolts = 2,
    umSeconds = 3,
    umMilliSecs = 4,
    umMicroSecs = 5,
    umNanoSecs = 6,
    umPicoSecs = 7,
    umHertz = 8,
    umKiloHertz = 9,
    umMegaHertz = 10,
    umBits = 11,
    umBytes = 12,
    umWords = 13,
    umDWords = 14,
}

public enum tagTxChannel800_ChannelType
{
    ctHsSerial = 0,
    ctHsSerialCdr = 1,
    ctParLvpecl = 2,
    ctParLvds = 3,
    ctLsSerial = 4,
    ctNotPresent = 5,
    ctDemoSerial = 6,
    ctDemoParallel = 7,
}

public enum tagTxChannel800_ClockEdge
{
    ceRisingEdge = 0,
    ceFallingEdge = 1,
}

public enum tagTxChannel800_ClockEdges
{
    cRisingEdge = 1,
    cFallingEdge = 2,
}

/// <summary>
/// Twelve codings numbered 0 to 11; the matching tagTxChannel800_Codings bit is 1 &lt;&lt; value,
/// e.g. ccBioL = 8 gives cBioL = 256.
/// </summary>
public enum tagTxChannel800_Coding
{
    ccNRZL = 0,
    ccNRZM = 1,
    ccNRZS = 2,
    ccRNRZL = 3,
    ccAsyncL = 4,
    ccAsyncM = 5,
    ccAsyncS = 6,
    ccAsyncR = 7,
    ccBioL = 8,
    ccBioS = 9,
    ccBioM = 10,
    ccBioR = 11,
}

/// <summary>
/// Twelve single-bit flags use the low 12 bits of the int, so a mask of every coding is 4095.
/// </summary>
public enum tagTxChannel800_Codings
{
    cNRZL = 1,
    cNRZM = 2,
    cNRZS = 4,
    cRNRZL = 8,
    cAsyncL = 16,
    cAsyncM = 32,
    cAsyncS = 64,
    cAsyncR = 128,
    cBioL = 256,
    cBioS = 512,
    cBioM = 1024,
    cBioR = 2048,
}

/// <summary>
/// csDisconnected is 0, so a default value reads as disconnected rather than as any error state.
/// </summary>
public enum tagTxChannel800_ConnectionState
{
    csDisconnected = 0,
    csConnecting = 1,
    csConnected = 2,
    csLinkError = 3,
    csTimeOut = 4,
    csNoServer = 5,
    csNoPort = 6,
    csRefused = 7,
    csBadVersion = 8,
}

public enum tagTxChannel800_HardwareModel
{
    btDemo = 0,
    btModel810 = 1,
    btModel820 = 2,
    btModel830 = 3,
    btModel840 = 4,
    btModel850 = 5,
    btModel860 = 6,
}

public enum tagTxChannel800_HardwareState
{
    hsFunctional = 0,
    hsFailed = 1,
    hsDemoMode = 2,
}

public enum tagTxChannel800_HardwareType
{
    btUnknown = 0,
    btTelemetry = 1,
    btDdr = 2,
    btBert = 3,
    btClock = 4,
    btIQTest = 5,
}

/// <summary>
/// Same field types, order and packing as TxChannel800_InputCapability, so the two match byte for
/// byte; a change to one must be made in the other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct tagTxChannel800_InputCapability
{
    [ComAliasName("Bert800_900.TxChannel800_InputTypes")]
    public TxChannel800_InputTypes InputTypes;
    [ComAliasName("Bert800_900.TxChannel800_InputCouplings")]
    public TxChannel800_InputCouplings Couplings;
    [ComAliasName("Bert800_900.TxChannel800_InputTerminations")]
    public TxChannel800_InputTerminations TermTypes;
    [ComAliasName("Bert800_900.TxChannel800_Capability")]
    public TxChannel800_Capability TermVoltage;
    [ComAliasName("Bert800_900.TxChannel800_Capability")]
    public TxChannel800_Capability RefVoltage;
    public short Pad1;
    public short SeIsAcOnly;
}

/// <summary>
/// Member values equal those of the unprefixed enum of the same suffix, as in the other
/// tag-prefixed enums below, so the two can be cast to each other by number.
/// </summary>
public enum tagTxChannel800_InputClockSource
{
    csInClock = 0,
    csPeerClock = 1,
}

public enum tagTxChannel800_InputClockSources
{
    cInClock = 1,
    cPeerClock = 2,
}

public enum tagTxChannel800_InputClockState
{
    icMissing = 0,
    icGood = 1,
    icBadEdge = 2,
    icUnknown = 3,
}

public enum tagTxChannel800_InputCoupling
{
    tlDcCoupled = 0,
    tlAcCoupled = 1,
}

public enum tagTxChannel800_InputCouplings
{
    cDcCoupled = 1,
    cAcCoupled = 2,
}

public enum tagTxChannel800_InputDataState
{
    idMissing = 0,
    idPresent = 1,
    idUnknown = 2,
}

/// <summary>
/// Matches TxChannel800_InputDefinition field for field, 20 bytes of five 4-byte values.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct tagTxChannel800_InputDefinition
{
    [ComAliasName("Bert800_900.TxChannel800_InputType")]
    public TxChannel800_InputType InputType;
    [ComAliasName("Bert800_900.TxChannel800_InputCoupling")]
    public TxChannel800_InputCoupling Coupling;
    [ComAliasName("Bert800_900.TxChannel800_InputTermination")]
    public TxChannel800_InputTermination Termination;
    public int TermVoltage;
    public int RefVoltage;
}

public enum tagTxChannel800_InputSource
{
    isSync = 0,
    isAsync = 1,
    isSampled = 2,
    isCal = 3,
}

public enum tagTxChannel800_InputSources
{
    cSync = 1,
    cAsync = 2,
    cSampled = 4,
    cCal = 8,
}

public enum tagTxChannel800_InputTermination
{
    etNone = 0,
    et100Diff = 1,
    et124Diff = 2,
    et50Gnd = 3,
    et50Ecl = 4,
    et50Var = 5,
}

public enum tagTxChannel800_InputTerminations
{
    cNone = 1,
    c100Diff = 2,
    c124Diff = 4,
    c50Gnd = 8,
    c50Ecl = 16,
    c50Var = 32,
}

public enum tagTxChannel800_InputType
{
    tlSingleEnded = 0,
    tlDifferential = 1,
}

public enum tagTxChannel800_InputTypes
{
    cSingleEnded = 1,
    cDifferential = 2,
}

public enum tagTxChannel800_IoModuleType
{
    mtSerEclCoax = 0,
    mtSerEclTriax = 1,
    mtSerLvdsCoax = 2,
    mtSerLvdsTriax = 3,
    mtSerEclLvdsFw = 4,
    mtSerEclFw = 5,
    mtSerEclLvdsFw2 = 6,
    mtSerEclFw2 = 7,
    mtSerLvdsFw2 = 8,
    mtParEcl = 9,
    mtParTtl = 10,
    mtParLvds = 11,
    mtSerUniversal = 12,
    mtSerUniversal2 = 13,
    mtSerTtl = 14,
    mtNotPresent = 15,
    mtDemoSerial = 16,
    mtDemoParallel = 17,
}

/// <summary>
/// Same layout as TxChannel800_OutputCapability; both fields use the unprefixed Capability type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct tagTxChannel800_OutputCapability
{
    [ComAliasName("Bert800_900.TxChannel800_Capability")]
    public TxChannel800_Capability ZeroLevel;
    [ComAliasName("Bert800_900.TxChannel800_Capability")]
    public TxChannel800_Capability OneLevel;
}

public enum tagTxChannel800_OutputClockSource
{
    csInternal = 0,
    csExternal = 1,
    csIntPeer = 2,
    csExtPeer = 3,
}

public enum tagTxChannel800_OutputClockSources
{
    cInternal = 1,
    cExternal = 2,
    cIntPeer = 4,
    cExtPeer = 8,
}

/// <summary>
/// Mirrors TxChannel800_OutputDefinition, 28 bytes of seven ints in the same order.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct tagTxChannel800_OutputDefinition
{
    public int ZeroLevel;
    public int OneLevel;
    public int Voh;
    public int Vol;
    public int Rbal;
    public int Rterm;
    public int Vterm;
}

public enum tagTxChannel800_Polarities
{
    cPositive = 1,
    cNegative = 2,
}

/// <summary>
/// ppNegative = 1 corresponds to mask bit cNegative = 1 &lt;&lt; 1 = 2 in
/// tagTxChannel800_Polarities.
/// </summary>
public enum tagTxChannel800_Polarity
{
    ppPositive = 0,
    ppNegative = 1,
}

public enum tagTxChannel800_ServerConfigStatus
{
    scsSuccess = 0,
    scsInProgress = 1,
    scsFailed = 2,
    scsTimeOut = 3,
}

/// <summary>
/// srLocal is 0, so a default or zeroed value of this enum means local mode.
/// </summary>
public enum tagTxChannel800_SharedSignalMode
{
    srLocal = 0,
    srSlave = 1,
    srMaster = 2,
}
