#pragma warning disable 1591

namespace Bert800_900
{
    /// <summary>
    /// Callback interface raised by the server. InterfaceType 2 is
    /// ComInterfaceType.InterfaceIsIDispatch, so the server reaches these methods only through
    /// IDispatch::Invoke by DispId, never through vtable slots. Here the DispIds are the binding
    /// contract, not the method order. The Guid must equal the server's source interface id, or a
    /// sink implementing this interface will not be matched to the connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType((short)4096)]
    [System.Runtime.InteropServices.Guid("ECE390AD-68D9-4483-A29B-5C9DB74C0A3C")]
    [System.Runtime.InteropServices.InterfaceType((short)2)]
    public interface IBert800XEvents
    {
        /// <summary>
        /// DispIds 200 to 209 run contiguously across the ten callbacks, and each must stay equal
        /// to the id the server dispatches. Renaming a method is harmless, but changing its DispId
        /// silently routes that event elsewhere or drops it. PreserveSig keeps the void signature
        /// without HRESULT-to-exception translation on this path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(200)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnConnectionStateChange([System.Runtime.InteropServices.In] int LogicalChannelId);
        /// <summary>
        /// Has the same single int argument as every other callback here. The event carries no
        /// state value, only which logical channel it concerns, so a handler has to obtain the
        /// details some other way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnConnectionStateChanging([System.Runtime.InteropServices.In] int LogicalChannelId);
        [System.Runtime.InteropServices.DispId(202)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnChannelNameChange([System.Runtime.InteropServices.In] int LogicalChannelId);
        [System.Runtime.InteropServices.DispId(203)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStatisticsUpdate([System.Runtime.InteropServices.In] int LogicalChannelId);
        /// <summary>
        /// Like all members of this interface, it is marked InternalCall and has no managed body.
        /// The runtime supplies the implementation through COM interop, and managed code only
        /// declares the shape.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnInterfaceChange([System.Runtime.InteropServices.In] int LogicalChannelId);
        [System.Runtime.InteropServices.DispId(205)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDefinitionChange([System.Runtime.InteropServices.In] int LogicalChannelId);
        [System.Runtime.InteropServices.DispId(206)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAutoDetectComplete([System.Runtime.InteropServices.In] int LogicalChannelId);
        [System.Runtime.InteropServices.DispId(207)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnTemperatureWarning([System.Runtime.InteropServices.In] int LogicalChannelId);
        /// <summary>
        /// DispId 208. Any handler written for this callback must keep the single int parameter,
        /// because IDispatch passes exactly one argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(208)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnBertChange([System.Runtime.InteropServices.In] int LogicalChannelId);
        [System.Runtime.InteropServices.DispId(209)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnServerConfigStatusChange([System.Runtime.InteropServices.In] int LogicalChannelId);
    }

    /// <summary>
    /// Managed delegate type whose signature matches OnConnectionStateChange. It, and the nine
    /// declarations below it, pair one-to-one with the callbacks of IBert800XEvents by name suffix.
    /// ComVisible(false) keeps these delegate types out of anything exported back to COM, so they
    /// exist only on the managed side.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBert800XEvents_OnConnectionStateChangeEventHandler([System.Runtime.InteropServices.In] int LogicalChannelId);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBert800XEvents_OnConnectionStateChangingEventHandler([System.Runtime.InteropServices.In] int LogicalChannelId);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBert800XEvents_OnChannelNameChangeEventHandler([System.Runtime.InteropServices.In] int LogicalChannelId);

    /// <summary>
    /// Matches OnStatisticsUpdate. All ten delegates take the same int LogicalChannelId and return
    /// void, so a method of that shape fits any of them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBert800XEvents_OnStatisticsUpdateEventHandler([System.Runtime.InteropServices.In] int LogicalChannelId);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBert800XEvents_OnInterfaceChangeEventHandler([System.Runtime.InteropServices.In] int LogicalChannelId);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBert800XEvents_OnDefinitionChangeEventHandler([System.Runtime.InteropServices.In] int LogicalChannelId);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBert800XEvents_OnAutoDetectCompleteEventHandler([System.Runtime.InteropServices.In] int LogicalChannelId);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBert800XEvents_OnTemperatureWarningEventHandler([System.Runtime.InteropServices.In] int LogicalChannelId);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBert800XEvents_OnBertChangeEventHandler([System.Runtime.InteropServices.In] int LogicalChannelId);

    /// <summary>
    /// Last of the ten delegates, paired with OnServerConfigStatusChange at DispId 209.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IBert800XEvents_OnServerConfigStatusChangeEventHandler([System.Runtime.InteropServices.In] int LogicalChannelId);

    /// <summary>
    /// Main command interface of the server. No InterfaceType attribute is given, so it is treated
    /// as dual, and the TypeLibType flags 4160 combine FDual with FDispatchable. Early-bound
    /// callers therefore use vtable slots in declaration order after the IDispatch methods.
    /// Inserting, removing or reordering members shifts every later slot and breaks binding, even
    /// when the DispIds stay correct.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    [System.Runtime.InteropServices.Guid("A55F44BC-1ACF-4694-9D4D-EA75765286DE")]
    public interface IBert800X
    {
        /// <summary>
        /// DispIds 100 to 137 cover plain methods and 140 to 145 cover channel actions. Gaps
        /// between ranges are allowed; only agreement with the server's ids matters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();

        /// <summary>
        /// The filename is marshaled as a BSTR. A null managed string goes across as a null BSTR,
        /// and the server decides how to treat it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(110)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadFromFile([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aFilename);

        [System.Runtime.InteropServices.DispId(111)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteToFile([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aFilename);

        [System.Runtime.InteropServices.DispId(112)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPropertyPages();

        /// <summary>
        /// Takes a TxBert800_PropertyPageId, marshaled as its underlying int. Passing a cast
        /// integer outside 0 to 6 compiles and reaches the server unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(113)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPropertyPage([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("Bert800_900.TxBert800_PropertyPageId")] TxBert800_PropertyPageId Page);

        /// <summary>
        /// Shown for the marshaling surface only. This declaration and the next carry no arguments
        /// and return nothing, so their effect is entirely on the server side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(114)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginUpdate();

        [System.Runtime.InteropServices.DispId(115)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EndUpdate();

        [System.Runtime.InteropServices.DispId(116)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BeginDefinitionUpdate();

        [System.Runtime.InteropServices.DispId(117)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EndDefinitionUpdate();

        [System.Runtime.InteropServices.DispId(118)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutoDetectInitiate();

        [System.Runtime.InteropServices.DispId(119)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowDefinitionPages();

        /// <summary>
        /// Takes a TxBert800_DefinitionPageId, whose 0 to 2 values line up with the first three
        /// values of TxBert800_PropertyPageId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(120)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowDefinitionPage([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("Bert800_900.TxBert800_DefinitionPageId")] TxBert800_DefinitionPageId Page);

        /// <summary>
        /// Passes a TxChannel800_Capability struct by value, so the server receives a copy and
        /// nothing it changes comes back. The only result is the returned int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(121)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetClosestValidUnits([System.Runtime.InteropServices.In] int Units, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_Capability")] TxChannel800_Capability Capability);

        /// <summary>
        /// Rate is a uint, the same unsigned 32-bit type as the rate fields of
        /// TxChannel800_Capabilities, so rates up to 4294967295 pass without sign issues. The
        /// returned BSTR is converted to a managed string and freed by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(122)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string ClockRateToStr([System.Runtime.InteropServices.In] int Digits, [System.Runtime.InteropServices.In] uint Rate);

        /// <summary>
        /// The definition is marked In and Out and passed by ref, so the server sees the caller's
        /// current values and any changes it makes are copied back into the caller's variable. The
        /// struct must be initialised before the call, which C# enforces for ref.
        /// </summary>
        [System.Runtime.InteropServices.DispId(123)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateOutputDefinition([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out][System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_OutputDefinition")] ref TxChannel800_OutputDefinition Definition, [System.Runtime.InteropServices.In] bool Force);

        /// <summary>
        /// Unlike UpdateOutputDefinition, this also returns a bool, marshaled as VARIANT_BOOL by
        /// default for COM interfaces. The ref definition is copied both ways whatever the Fix
        /// argument is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(124)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ValidateInputDefinition([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out][System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_InputDefinition")] ref TxChannel800_InputDefinition Definition, [System.Runtime.InteropServices.In] bool Fix);

        /// <summary>
        /// The external clock is validated with the same TxChannel800_InputDefinition struct used
        /// for inputs. This matches get_ExtClkDefinition and set_ExtClkDefinition, which also use
        /// the input definition type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(125)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ValidateExtClkDefinition([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out][System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_InputDefinition")] ref TxChannel800_InputDefinition Definition, [System.Runtime.InteropServices.In] bool Fix);

        [System.Runtime.InteropServices.DispId(126)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ValidateOutputDefinition([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out][System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_OutputDefinition")] ref TxChannel800_OutputDefinition Definition, [System.Runtime.InteropServices.In] bool Fix);

        /// <summary>
        /// Both definitions are passed by value and In only. The server receives copies, and the
        /// caller's structs are never modified by this comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(127)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool InputDefinitionEqual([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_InputDefinition")] TxChannel800_InputDefinition Definition1, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_InputDefinition")] TxChannel800_InputDefinition Definition2);

        [System.Runtime.InteropServices.DispId(128)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OutputDefinitionEqual([System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_OutputDefinition")] TxChannel800_OutputDefinition Definition1, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_OutputDefinition")] TxChannel800_OutputDefinition Definition2);

        /// <summary>
        /// This and the next two members take no arguments; the server applies its own defaults to
        /// its stored input, external clock and output definitions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(129)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDefaultInputDefinitions();

        [System.Runtime.InteropServices.DispId(130)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDefaultExtClkDefinitions();

        [System.Runtime.InteropServices.DispId(131)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDefaultOutputDefinitions();

        [System.Runtime.InteropServices.DispId(132)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowConnect();

        [System.Runtime.InteropServices.DispId(133)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowConnectionStatus();

        [System.Runtime.InteropServices.DispId(134)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowChannelName();

        /// <summary>
        /// Connect returns a bool and takes the server name as a BSTR. DisplayConnectError is a
        /// plain In argument, so its value goes one way only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(135)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Connect([System.Runtime.InteropServices.In] int aChannelId, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aServerName, [System.Runtime.InteropServices.In] bool DisplayConnectError);

        /// <summary>
        /// This and ServerSaveConfiguration at 137 take only a filename BSTR and return nothing.
        /// Any failure reaches managed code only as a COM exception from a failed HRESULT, since
        /// PreserveSig is not set here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(136)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ServerRestoreConfiguration([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aFilename);

        [System.Runtime.InteropServices.DispId(137)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ServerSaveConfiguration([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string aFilename);

        [System.Runtime.InteropServices.DispId(140)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReSync();

        [System.Runtime.InteropServices.DispId(141)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertBitError();

        [System.Runtime.InteropServices.DispId(142)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertBitSlip();

        [System.Runtime.InteropServices.DispId(143)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetStatisticsInterval();

        [System.Runtime.InteropServices.DispId(144)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GlobalResetStatisticsInterval();

        /// <summary>
        /// Clock, Data, ExtClock and Sync are all In and Out by ref, so each goes in with the
        /// caller's value and comes back with whatever the server wrote. SyncEnable is the only
        /// In-only argument. With four ref locals, the caller must assign all of them before
        /// calling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(145)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CalibrationSignals([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref bool Clock, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref bool Data, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref bool ExtClock, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] ref int Sync, [System.Runtime.InteropServices.In] bool SyncEnable);

        /// <summary>
        /// COM indexed property InputDefinitionName. C# cannot declare indexed properties, so the
        /// getter and setter appear as get_ and set_ methods marked SpecialName that share one
        /// DispId. Getter and setter must keep DispId 309 together to map onto the same property's
        /// get and put.
        /// </summary>
        [System.Runtime.InteropServices.DispId(309)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        string get_InputDefinitionName([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// The setter takes the index first and the new value last, matching the COM property-put
        /// argument order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(309)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_InputDefinitionName([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Indexed property OutputDefinition at DispId 325. The getter returns the struct by value.
        /// Editing the returned copy leaves the server's definition unchanged until the edited
        /// struct is passed back through set_OutputDefinition with the same index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(325)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_OutputDefinition")]
        TxChannel800_OutputDefinition get_OutputDefinition([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Replaces the whole output definition at Index with the struct passed in; there is no
        /// per-field update through this accessor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(325)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_OutputDefinition([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_OutputDefinition")] TxChannel800_OutputDefinition Value);

        /// <summary>
        /// Name of the output definition at Index, as a BSTR. It has its own DispId 326, separate
        /// from the definition itself at 325.
        /// </summary>
        [System.Runtime.InteropServices.DispId(326)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        string get_OutputDefinitionName([System.Runtime.InteropServices.In] int Index);

        [System.Runtime.InteropServices.DispId(326)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_OutputDefinitionName([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Indexed property ExtClkDefinition at DispId 331. It is typed as
        /// TxChannel800_InputDefinition, the same struct accepted by ValidateExtClkDefinition.
        /// </summary>
        [System.Runtime.InteropServices.DispId(331)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_InputDefinition")]
        TxChannel800_InputDefinition get_ExtClkDefinition([System.Runtime.InteropServices.In] int Index);

        [System.Runtime.InteropServices.DispId(331)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_ExtClkDefinition([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_InputDefinition")] TxChannel800_InputDefinition Value);

        /// <summary>
        /// Name companion to ExtClkDefinition. DispIds 331 and 332 follow the same pattern as 325
        /// and 326: each definition is followed by its name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(332)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        string get_ExtClkDefinitionName([System.Runtime.InteropServices.In] int Index);

        [System.Runtime.InteropServices.DispId(332)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_ExtClkDefinitionName([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
    }

    /// <summary>
    /// Page selector for ShowDefinitionPage. Each enum here has a Guid so it can be matched to its
    /// type-library counterpart, and each is int-backed, so only the explicit numbers cross the COM
    /// boundary.
    /// </summary>
    [System.Runtime.InteropServices.Guid("53AB5CFE-07DA-40E7-B2C6-C53142FAC4FF")]
    public enum TxBert800_DefinitionPageId
    {
        dpInput = 0,
        dpOutput = 1,
        dpExtClock = 2
    }

    /// <summary>
    /// Page selector for ShowPropertyPage. Values 0 to 2 mirror TxBert800_DefinitionPageId, and 3
    /// to 6 have no counterpart there.
    /// </summary>
    [System.Runtime.InteropServices.Guid("4CF612F9-CA40-4D85-86E6-7AA84A223A4F")]
    public enum TxBert800_PropertyPageId
    {
        ppInput = 0,
        ppOutput = 1,
        ppExtClock = 2,
        ppInfo = 3,
        ppLicense = 4,
        ppCheck = 5,
        ppGenerate = 6
    }

    /// <summary>
    /// Eight consecutive values, 0 to 7, with the three spare entries occupying 4 to 6 so that
    /// plUserPattern stays at 7.
    /// </summary>
    [System.Runtime.InteropServices.Guid("88778C33-2CA0-4B05-85C4-A1E70F04F54F")]
    public enum TxBert800_Prbs
    {
        plPrbs7 = 0,
        plPrbs11 = 1,
        plPrbs15 = 2,
        plPrbs23 = 3,
        plSpare1 = 4,
        plSpare2 = 5,
        plSpare3 = 6,
        plUserPattern = 7
    }

    /// <summary>
    /// Four states numbered 0 to 3. As with the other enums, the explicit values keep each name's
    /// integer fixed if members are reordered.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E454033D-F722-4ACF-B2C4-43BF932D3645")]
    public enum TxChannel800_AsyncStatus
    {
        asLocked = 0,
        asNotLocked = 1,
        asClockFast = 2,
        asClockSlow = 3
    }

    /// <summary>
    /// Native-layout struct. Sequential layout with Pack = 4 means fields follow in declaration
    /// order, each aligned to at most 4 bytes. Changing the order, a type or a pad field moves
    /// every later field's offset and makes the server's data land in the wrong members.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public struct TxChannel800_Capabilities
    {
        /// <summary>
        /// Input rate bounds come as three max/min uint pairs, one each for sync, async and
        /// bi-phase rates, with the maximum declared before the minimum in each pair.
        /// </summary>
        public uint InputMaxSyncRate;
        public uint InputMinSyncRate;
        public uint InputMaxAsyncRate;
        public uint InputMinAsyncRate;
        public uint InputMaxBiPhaseRate;
        public uint InputMinBiPhaseRate;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_InputCapability")]
        public TxChannel800_InputCapability InputSignal;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_InputSources")]
        public TxChannel800_InputSources InputSources;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_InputClockSources")]
        public TxChannel800_InputClockSources InputClockSources;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_ClockEdges")]
        public TxChannel800_ClockEdges InputClockEdges;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_Polarities")]
        public TxChannel800_Polarities InputDataPolarities;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_Codings")]
        public TxChannel800_Codings InputDecodings;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_Capability")]
        public TxChannel800_Capability InputDelay;
        /// <summary>
        /// Output has a single max/min uint pair, again with the maximum first.
        /// </summary>
        public uint OutputMaxRate;
        public uint OutputMinRate;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_OutputCapability")]
        public TxChannel800_OutputCapability OutputSignal;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_OutputClockSources")]
        public TxChannel800_OutputClockSources OutputClockSources;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_ClockEdges")]
        public TxChannel800_ClockEdges OutputClockEdges;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_Polarities")]
        public TxChannel800_Polarities OutputDataPolarities;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_Codings")]
        public TxChannel800_Codings OutputEncodings;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_Capability")]
        public TxChannel800_Capability OutputDelay;
        /// <summary>
        /// The short pair Pad1 and OutputDisable together fill one 4-byte slot. Pad1 must stay so
        /// that OutputDisable keeps its offset.
        /// </summary>
        public short Pad1;
        public short OutputDisable;
        public int OutputDriverImpedance;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_InputCapability")]
        public TxChannel800_InputCapability ExtClockSignal;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_ClockEdges")]
        public TxChannel800_ClockEdges ExtClockEdges;
        /// <summary>
        /// The trailing short pairs, each a pad followed by a value, follow the same 4-byte
        /// pairing. Dropping any pad shifts DualChannel, Temperature and Calibration by two bytes
        /// each time.
        /// </summary>
        public short Pad2;
        public short DualChannel;
        public short Pad3;
        public short Temperature;
        public short Pad4;
        public short Calibration;
    }

    /// <summary>
    /// Five 4-byte fields with no padding, 20 bytes in total, laid out sequentially. It is passed
    /// by value into GetClosestValidUnits and embedded as InputDelay and OutputDelay in
    /// TxChannel800_Capabilities.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public struct TxChannel800_Capability
    {
        public int MinValue;
        public int MaxValue;
        public int StepSize;
        public int MinCount;
        [System.Runtime.InteropServices.ComAliasName("Bert800_900.TxChannel800_CapabilityUnits")]
        public TxChannel800_CapabilityUnits Units;
    }

    /// <summary>
    /// Units enum stored in TxChannel800_Capability.Units, with fifteen values numbered 0 to 14 in
    /// contiguous order.
    /// </summary>
    [System.Runtime.InteropServices.Guid("27B195DC-4AED-4F06-AB28-235CD0DEA6A7")]
    public enum TxChannel800_CapabilityUnits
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
        umDWords = 14
    }

    /// <summary>
    /// Channel types numbered 0 to 7. ctNotPresent at 5 sits between the other entries, so adding a
    /// member must not renumber the existing ones.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0A83BEDF-E396-4845-BE11-3BC4A5656F02")]
    public enum TxChannel800_ChannelType
    {
        ctHsSerial = 0,
        ctHsSerialCdr = 1,
        ctParLvpecl = 2,
        ctParLvds = 3,
        ctLsSerial = 4,
        ctNotPresent = 5,
        ctDemoSerial = 6,
        ctDemoParallel = 7
    }

    /// <summary>
    /// Single-choice form: 0 selects the rising edge and 1 the falling edge. Compare
    /// TxChannel800_ClockEdges, whose values are bit masks.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0F02C48C-E8CA-4A78-BA24-C692D2A322A6")]
    public enum TxChannel800_ClockEdge
    {
        ceRisingEdge = 0,
        ceFallingEdge = 1
    }

    /// <summary>
    /// Bit-mask form of TxChannel800_ClockEdge: each value is 1 shifted left by the matching index.
    /// For example, ceFallingEdge = 1 gives cFallingEdge = 1 &lt;&lt; 1 = 2, so both edges together
    /// are 3.
    /// </summary>
    [System.Runtime.InteropServices.Guid("91A6FFE8-70EA-42F6-B181-77DBCD6C00B0")]
    public enum TxChannel800_ClockEdges
    {
        cRisingEdge = 1,
        cFallingEdge = 2
    }

    /// <summary>
    /// Single-choice coding index from 0 to 11. Each value is also the bit position of the same
    /// coding in TxChannel800_Codings.
    /// </summary>
    [System.Runtime.InteropServices.Guid("7AE88F89-C4F8-40F6-9F42-C5E1A91F223A")]
    public enum TxChannel800_Coding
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
        ccBioR = 11
    }

    /// <summary>
    /// Bit-mask form of TxChannel800_Coding, in which each value equals 1 shifted left by the
    /// singular enum's value. For example, ccAsyncM = 5 maps to cAsyncM = 1 &lt;&lt; 5 = 32.
    /// Because the values are distinct powers of two, several codings can be combined with bitwise
    /// OR in one field such as InputDecodings.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E60CD1C3-1404-4880-9484-FD0E6ACDA79F")]
    public enum TxChannel800_Codings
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
        /// <summary>
        /// Highest bit, 2048 = 1 &lt;&lt; 11, matching ccBioR = 11. All twelve codings together
        /// give 4095.
        /// </summary>
        cBioR = 2048
    }

    /// <summary>
    /// Nine states numbered 0 to 8. csDisconnected is 0, so a zero-initialised value of this enum
    /// reads as disconnected.
    /// </summary>
    [System.Runtime.InteropServices.Guid("D0DC3D6C-B342-4EEB-9845-DAC83388B73A")]
    public enum TxChannel800_ConnectionState
    {
        csDisconnected = 0,
        csConnecting = 1,
        csConnected = 2,
        csLinkError = 3,
        csTimeOut = 4,
        csNoServer = 5,
        csNoPort = 6,
        csRefused = 7,
        csBadVersion = 8
    }

    /// <summary>
    /// Type values 0 to 5. btUnknown is 0, so a default-initialised value of this enum reads as
    /// unknown.
    /// </summary>
    [System.Runtime.InteropServices.Guid("6305AAAF-F2A6-4E23-80B5-4E7079887FF8")]
    public enum TxChannel800_HardwareType
    {
        btUnknown = 0,
        btTelemetry = 1,
        btDdr = 2,
        btBert = 3,
        btClock = 4,
        btIQTest = 5
    }

    /// <summary>
    /// Model values 0 to 6, with btDemo at 0. Member names are scoped to the enum, so sharing the
    /// bt prefix with TxChannel800_HardwareType causes no clash.
    /// </summary>
    [System.Runtime.InteropServices.Guid("9631E3D9-B8D9-45C2-B844-BA4E490B70A1")]
    public enum TxChannel800_HardwareModel
    {
        btDemo = 0,
        btModel810 = 1,
        btModel820 = 2,
        btModel830 = 3,
        btModel840 = 4,
        btModel850 = 5,
        btModel860 = 6
    }

    /// <summary>
    /// Three states numbered 0 to 2. hsFunctional is 0, so a zero-initialised value reads as
    /// functional.
    /// </summary>
    [System.Runtime.InteropServices.Guid("3DB350B7-01BB-4322-8C08-0EC3FC73F618")]
    public enum TxChannel800_HardwareState
    {
        hsFunctional = 0,
        hsFailed = 1,
        hsDemoMode = 2
    }
}

#pragma warning restore 1591
