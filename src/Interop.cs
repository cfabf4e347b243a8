/*
 * Declares dispatch-only COM interfaces that managed code uses to call the editor's automation
 * objects. Every member is an InternalCall with a runtime-supplied body, so there is no managed
 * implementation. The runtime packs the arguments into VARIANTs and invokes the server member by
 * its DispId. Collection-like interfaces hand out further objects from Item, Create or Get calls,
 * and callers then read or write those objects through the same kind of interfaces. Several
 * interfaces share one pattern of DynProperties members keyed by a string path. IScripts repeats
 * most of IScheduler's checkout members under different DispIds.
 */
namespace zenOn
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each interface here is InterfaceIsIDispatch, so each call goes through
    /// IDispatch::Invoke with the DispId shown. If a DispId here is changed, the call binds to
    /// whatever member the server has at that id, or fails only at run time. The compiler cannot
    /// catch it.
    /// </summary>
    [Guid("0725EF9C-098B-486E-A7D3-2FBF0D0AA3C6"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IScheduler
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        bool Save();
        /// <summary>
        /// Undo returns void, unlike the other members, so its outcome can't be checked from a
        /// return value.
        /// </summary>
        [DispId(3), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Undo();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        bool Get();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        bool CheckOut();
        [PreserveSig, DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckIn();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7), PreserveSig]
        bool UndoCheckOut();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        bool IsLocked();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        bool IsCheckedOut();
        [DispId(10), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsDifferent();
    }

    [Guid("727BDF9A-110E-4F2C-90C8-898D9B53AC0D"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISchedules
    {
        /// <summary>
        /// Start and End are passed as OLE Automation dates (VT_DATE) inside VARIANTs. The returned
        /// period is a runtime-callable wrapper that holds a COM reference until it is collected or
        /// released with Marshal.ReleaseComObject.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        ScheduleCustomPeriod CreateCustomPeriod(DateTime Start, DateTime End);
        /// <summary>
        /// DeleteCustomPeriod and GetCustomPeriod both address a period by an int Index that
        /// nothing on the managed side checks. Whether a bad index fails, and how, depends on the
        /// server.
        /// </summary>
        [DispId(3), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool DeleteCustomPeriod(int Index);
        /// <summary>
        /// Day is an enum, so it reaches the server as its underlying integer value.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ScheduleStandardDay GetStandardDay(tpScheduleDayType Day);
        [DispId(5), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ScheduleCustomPeriod GetCustomPeriod(int Index);
    }

    [Guid("71855FA9-D13A-461B-978C-A437D8384174"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IScript
    {
        /// <summary>
        /// Add and Remove key functions by an int id. Item instead takes a VARIANT, so the caller
        /// picks the key's type on each call.
        /// </summary>
        [DispId(9), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Add(int nFuncID);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        bool Remove(int nFuncID);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RtFunction Item([MarshalAs(UnmanagedType.Struct)] object vPosition);
        /// <summary>
        /// This getter is read-only, because no set_ member uses DispId 0x108. Since no C# property
        /// is declared, callers invoke get_DynPropertiesEnum as a method.
        /// </summary>
        [PreserveSig, DispId(0x108), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DynPropertiesEnum([MarshalAs(UnmanagedType.BStr)] string bsPath);
        /// <summary>
        /// get_DynProperties and set_DynProperties share DispId 0xfe. The runtime reads with a
        /// property-get invoke and writes with a property-put invoke on that one member, each keyed
        /// by bsPath.
        /// </summary>
        [SpecialName, DispId(0xfe), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath);
        /// <summary>
        /// p1 travels as a VARIANT. For example, a boxed int, string, bool or double reaches the
        /// server as VT_I4, VT_BSTR, VT_BOOL or VT_R8.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xfe), SpecialName]
        void set_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Struct)] object p1);
    }

    /// <summary>
    /// Export takes only a target file, while SingleExport adds a VARIANT that selects one script.
    /// Import reads back from a file path.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("740AEDE0-7009-4114-B29E-46D5548B2ADF"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IScripts
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Script Item([MarshalAs(UnmanagedType.Struct)] object vPosition);
        /// <summary>
        /// Create returns the Script object itself, so a caller can go on to use it without a
        /// separate Item lookup by name.
        /// </summary>
        [DispId(10), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Script Create([MarshalAs(UnmanagedType.BStr)] string bsName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(11)]
        bool Delete([MarshalAs(UnmanagedType.BStr)] string bsName);
        [PreserveSig, DispId(0xff), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Export([MarshalAs(UnmanagedType.BStr)] string bsFileName);
        /// <summary>
        /// vIndexOrName is a VARIANT, so the same member accepts whatever key type the caller
        /// boxes. The server decides how to interpret it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x109)]
        bool SingleExport([MarshalAs(UnmanagedType.Struct)] object vIndexOrName, [MarshalAs(UnmanagedType.BStr)] string bsFileName);
        [DispId(0x100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        bool Import([MarshalAs(UnmanagedType.BStr)] string bsFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x108), PreserveSig, SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DynPropertiesEnum([MarshalAs(UnmanagedType.BStr)] string bsPath);
        [PreserveSig, DispId(0xfe), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath);
        [DispId(0xfe), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, SpecialName]
        void set_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Struct)] object p1);
        /// <summary>
        /// These are IScheduler's checkout members without Save and Undo, at DispIds 14 through 20
        /// instead of 4 through 10. In hex, 0x10 through 0x13 are 16 to 19. DispIds are looked up
        /// per interface, so the two sets don't collide.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        bool Get();
        [PreserveSig, DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckOut();
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        bool CheckIn();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x11)]
        bool UndoCheckOut();
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        bool IsLocked();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        bool IsCheckedOut();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        bool IsDifferent();
    }

    /// <summary>
    /// Each sub-state is itself a State, so CreateSubState and SubStateItem let a caller descend
    /// the state tree one level at a time with the same interface.
    /// </summary>
    [Guid("EBAE4C7F-E28A-11D2-9863-080009ABB492"), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IState
    {
        [DispId(0x108), SpecialName, PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DynPropertiesEnum([MarshalAs(UnmanagedType.BStr)] string bsPath);
        [PreserveSig, DispId(0xfe), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xfe), PreserveSig]
        void set_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Struct)] object p1);
        /// <summary>
        /// The count comes back as a plain int, not as a collection object.
        /// </summary>
        [PreserveSig, DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetSubStateCount();
        /// <summary>
        /// CreateSubState takes no arguments and returns the created State, which is where any
        /// settings for it are then made.
        /// </summary>
        [PreserveSig, DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        State CreateSubState();
        /// <summary>
        /// FHidden hides the member from type-library
        /// browsers but leaves it callable. It returns void, so a failed delete can't be detected
        /// from a return value.
        /// </summary>
        [DispId(0x1b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void DeleteSubState([MarshalAs(UnmanagedType.Struct)] object vID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        State SubStateItem([MarshalAs(UnmanagedType.Struct)] object vID);
        /// <summary>
        /// MoveSubState takes the same VARIANT key type as SubStateItem and DeleteSubState, plus an
        /// int bDirection. Its int result is passed back from the server unchanged.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        int MoveSubState([MarshalAs(UnmanagedType.Struct)] object vID, int bDirection);
    }

    /// <summary>
    /// Item and Remove identify an element differently: Item takes a VARIANT and Remove takes a
    /// BSTR string. Add takes an Element object and passes it to the server as an interface
    /// pointer.
    /// </summary>
    [Guid("D34F9D84-D761-4CCD-B84C-6C52FD9E98BC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISymbolElements
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        Element Item([MarshalAs(UnmanagedType.Struct)] object vElementId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4), PreserveSig]
        bool Add([MarshalAs(UnmanagedType.Interface)] Element pElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5), PreserveSig]
        bool Remove([MarshalAs(UnmanagedType.BStr)] string nElemId);
    }

    /// <summary>
    /// Unlike IScripts, every member here also names a library through bsLibName. The DispIds 0xff,
    /// 0x109 and 0x100 match those that IScripts uses for Export, SingleExport and Import.
    /// </summary>
    [Guid("4102FE69-1A9D-4D3E-9142-EBF7CA19D997"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface ISymbols
    {
        [DispId(0xff), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Export([MarshalAs(UnmanagedType.BStr)] string bsLibName, [MarshalAs(UnmanagedType.BStr)] string bsFileName);
        /// <summary>
        /// vName is a VARIANT, while the library and file names are always BSTR strings.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x109)]
        bool SingleExport([MarshalAs(UnmanagedType.Struct)] object vName, [MarshalAs(UnmanagedType.BStr)] string bsLibName, [MarshalAs(UnmanagedType.BStr)] string bsFileName);
        [DispId(0x100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        bool Import([MarshalAs(UnmanagedType.BStr)] string bsLibName, [MarshalAs(UnmanagedType.BStr)] string bsFileName);
    }

    /// <summary>
    /// Item yields a SystemModelGroup, and ISystemModelGroup declares the same Item. A caller can
    /// therefore descend group by group using the same call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("F1CECE63-E613-4FE8-8AC0-9AC7D1C37A15")]
    public interface ISystemModel
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        SystemModelGroup Item([MarshalAs(UnmanagedType.Struct)] object vIndex);
        [PreserveSig, SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x108)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DynPropertiesEnum([MarshalAs(UnmanagedType.BStr)] string bsPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0xfe), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath);
        [SpecialName, DispId(0xfe), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void set_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Struct)] object p1);
        /// <summary>
        /// Only ISystemModel and ISystemModelGroup declare CreateDynProperty, at DispId 0xfd. The
        /// other interfaces here with DynProperties accessors can read and write by path but have
        /// no create member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0xfd)]
        bool CreateDynProperty([MarshalAs(UnmanagedType.BStr)] string bsPath);
    }

    /// <summary>
    /// The members and DispIds here match ISystemModel member for member, so the same calls work at
    /// every level of the group hierarchy.
    /// </summary>
    [Guid("E1785614-A43E-49AE-9EB6-BE0F538AAA14"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ISystemModelGroup
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        SystemModelGroup Item([MarshalAs(UnmanagedType.Struct)] object vIndex);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x108), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DynPropertiesEnum([MarshalAs(UnmanagedType.BStr)] string bsPath);
        [SpecialName, DispId(0xfe), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xfe), SpecialName]
        void set_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Struct)] object p1);
        [DispId(0xfd), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CreateDynProperty([MarshalAs(UnmanagedType.BStr)] string bsPath);
    }
}
