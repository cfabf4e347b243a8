/*
 * Gives .NET code late-bound access to the scheduler's COM object tree: groups, schedules,
 * switching times, values, links, day lists, shifts and breaks. Nothing is implemented here. Each
 * interface is imported, each member is an empty InternalCall, and the runtime turns every call
 * into an IDispatch::Invoke on the server object using the member's DispId. Navigation runs
 * through return values. A group returns PfsSchedules and PfsTimeModells, and a schedule returns
 * nested schedules, times, links and two day lists. A time returns values, and a value is bound to
 * a link that returns a Variable or an RtFunction. Most collections share an Item, Create and
 * Delete pattern: Item takes a VARIANT key, Create returns the new child, and Delete returns a
 * bool that callers must check themselves.
 */
namespace zenOn
{
    /// <summary>
    /// ComImport together with InterfaceIsIDispatch means the runtime never implements this type.
    /// It binds each call by DispId through IDispatch, so the order of members here has no effect,
    /// but every DispId and the Guid must match the server's type library. Casting a server object
    /// to this interface queries for this Guid, so a wrong Guid makes the cast fail with
    /// InvalidCastException, and a wrong DispId reaches another member or fails when called.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("5875C099-B1B9-49B9-8328-4B6DD8444229")]
    public interface IPfsGroup
    {
        /// <summary>
        /// The MarshalAs Interface on the return means the COM pointer the server hands back is
        /// wrapped in a runtime callable wrapper typed as PfsSchedules. The collection it returns
        /// is the same type that IPfsSchedule.Schedules returns, which is where nesting starts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsSchedules Schedules();
        
        /// <summary>
        /// Returns the group's time-model collection, the second branch a group exposes alongside
        /// its schedules.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsTimeModells TimeModells();
        
        /// <summary>
        /// Takes nothing and returns void, so the caller gets no sign of whether the server acted
        /// on it, unlike the bool-returning members of this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void SetModify();
        
        /// <summary>
        /// The bool is the only report of the outcome. A false result raises no exception, so code
        /// that ignores it carries on as if the rename happened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        bool Rename([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewName);
        
        /// <summary>
        /// Read this count before calling SystemModelGroupAtIndex and keep indexes within it. The
        /// declaration does not say whether positions start at zero or one, so confirm the base
        /// against the server before looping.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        int SystemModelGroupCount();
        
        /// <summary>
        /// Takes a plain int, not a VARIANT like the Item members, so entries here can only be
        /// reached by position and never by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.SystemModelGroup SystemModelGroupAtIndex(int nIndex);
    }

    /// <summary>
    /// Collection of groups. Its Item, Create and Delete trio is the same pattern that the shift,
    /// break, schedule, time and value collections below repeat.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("6DB64ACF-C554-4805-85E8-B5BBA79C72F7")]
    public interface IPfsGroups
    {
        /// <summary>
        /// The key is marshaled as a VARIANT, so a C# string and a C# int both arrive with their
        /// type intact and the server decides how to read them. Any other boxed type also compiles,
        /// and its handling is left entirely to the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsGroup Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vNameOrPos);
        
        /// <summary>
        /// Adds the group and hands back the new object in one call, so the caller can fill it in
        /// straight away. The name travels as a BSTR built from the C# string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsGroup CreateGroup([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Takes a VARIANT rather than the string CreateGroup takes, so a numeric key can be sent
        /// as well as a name. A failed delete shows only as a false return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool DeleteGroup([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vName);
    }
    
    /// <summary>
    /// Only Item is declared, so holidays can be read through this interface but not added or
    /// removed.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("5C741331-9598-4793-8EA7-2AC71C15A857")]
    public interface IPfsHolidays
    {
        /// <summary>
        /// The position travels as a VARIANT. No count member is declared on this interface, so the
        /// valid range has to be known from the server side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsHoliday Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vPosition);
    }
    
    /// <summary>
    /// A break exposes only Rename here. DispId 20 is reused by other interfaces for unrelated
    /// members, which is allowed because DispIds only need to be unique within one interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("C21F78E5-C2A6-4FAE-A010-F24F3ED33EBC")]
    public interface IPfsModellBreak
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool Rename([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewName);
    }

    /// <summary>
    /// Collection of breaks, returned by IPfsModellShift.Breaks, so every break is reached through
    /// the shift that owns it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("D7554BD6-4CB1-4A97-91DD-31CCA3F2ADAC")]
    public interface IPfsModellBreaks
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsModellBreak Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vNameOrPos);
        
        /// <summary>
        /// The parameter is named lpszName, but the MarshalAs BStr still sends a BSTR, so a C#
        /// string is passed exactly as in the other Create members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsModellBreak CreateBreak([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszName);
        
        /// <summary>
        /// Because IPfsModellBreak declares no delete member of its own, this is the only declared
        /// way to remove a break. It returns a bool and does not throw on failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool DeleteBreak([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vNameOrID);
    }

    /// <summary>
    /// A shift owns its own breaks collection, so breaks are created, looked up and deleted per
    /// shift rather than globally.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("826E5524-7742-4F38-8830-E9A96D1DBA0C")]
    public interface IPfsModellShift
    {
        /// <summary>
        /// Each call returns the breaks collection of this shift only. Holding the result from one
        /// shift and using it for another edits the first shift's breaks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsModellBreaks Breaks();
        
        /// <summary>
        /// Same outcome rule as the other Rename members: check the bool, since a refusal raises no
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool Rename([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
    }

    /// <summary>
    /// Collection of shifts following the shared Item, Create and Delete pattern. Creation returns
    /// the new shift, whose Breaks member is then used to add breaks.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("40B31230-5B62-4165-A1DE-C189E4411654")]
    public interface IPfsModellShifts
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsModellShift Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vNameOrPos);
        
        /// <summary>
        /// Returns the new shift directly, so its breaks can be set up without a second lookup
        /// through Item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsModellShift CreateShift([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Removing a shift goes through this collection. The key is a VARIANT, so it may be a
        /// string or a number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool DeleteShift([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vNameOrID);
    }

    /// <summary>
    /// The central interface. A schedule holds nested schedules, switching times, links to
    /// variables and functions, and two separate day lists, and it answers and edits per-day and
    /// weekday membership. DispIds run from 20 to 29 and Rename then uses 31. Because dispatch
    /// binds by number, that value must stay as declared even though the others are consecutive.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("19237578-9FFC-45F3-B9EA-2EE6D28D0833")]
    public interface IPfsSchedule
    {
        /// <summary>
        /// Returns the same PfsSchedules type a group returns, so schedules can nest inside
        /// schedules. Code that walks the whole tree has to recurse through this member as well as
        /// through IPfsGroup.Schedules.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsSchedules Schedules();
        
        /// <summary>
        /// Returns the switching-time collection for this schedule. Values and events are reached
        /// through each time it contains.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleTimes ScheduleTimes();
        
        /// <summary>
        /// The PfsScheduleLink objects this collection holds are the type
        /// IPfsScheduleValue.SetScheduleLink accepts. Of the members shown, only this collection's
        /// CreateVarLink and CreateFktLink produce them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleLinks ScheduleLinks();
        
        /// <summary>
        /// ExecutionDays and SkippedDays both return PfsScheduleDays. The two lists have the same
        /// type and are told apart only by which member was called, so keep track of where a
        /// reference came from.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleDays ExecutionDays();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleDays SkippedDays();
        
        /// <summary>
        /// The DateTime crosses as a COM DATE, which keeps the date and time of day but drops
        /// DateTimeKind. A UTC value and a local value with the same clock reading therefore look
        /// identical to the server. The answer is a tpPfsDayLink value, not a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        zenOn.tpPfsDayLink IsOnDay(System.DateTime vDay);
        
        /// <summary>
        /// Takes the same tpPfsDayLink type that IsOnDay returns, so a value read for one day can
        /// be written for another. The bool result is the only sign of the outcome.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        bool AddToDay(System.DateTime vDay, zenOn.tpPfsDayLink sType);
        
        /// <summary>
        /// bDayOnly is an optional VARIANT. C# callers may omit it, and the runtime then sends a
        /// missing-parameter marker, leaving the server to apply its own default. Pass a value
        /// explicitly when the behaviour must not depend on that default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        bool RemoveFromDay(System.DateTime vDate, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute] object bDayOnly);
        
        /// <summary>
        /// Checks one weekday at a time, using the same tpPfsDefaultDays type that SetDefaultDay
        /// takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        bool IsDefaultDay(zenOn.tpPfsDefaultDays sDayOfWeek);
        
        /// <summary>
        /// Returns void, unlike AddToDay, so the only way to confirm the change through this
        /// interface is to read IsDefaultDay back for the same weekday.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void SetDefaultDay(zenOn.tpPfsDefaultDays sDayOfWeek);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        bool Rename([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewName);
    }

    /// <summary>
    /// Only Item is declared, so the entries of an execution or skipped-day list are read here,
    /// while day membership is changed through IPfsSchedule.AddToDay and RemoveFromDay.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("06AB7443-98D9-4A16-9249-443BB0DFF274")]
    public interface IPfsScheduleDays
    {
        /// <summary>
        /// The key is a VARIANT, so either a string or a number can be sent. Which the server
        /// accepts is decided on its side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleDay Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vNameOrPos);
    }
    
    /// <summary>
    /// A link exposes both a function getter and a variable getter, while it is created from only
    /// one of them, through CreateVarLink or CreateFktLink. Which getter yields a usable object
    /// depends on how the link was made, and the other getter's result is up to the server.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("0E35FCF5-E830-41B4-915F-FDC4FCEA4C96")]
    public interface IPfsScheduleLink
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.RtFunction RtFunction();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.Variable Variable();
    }

    /// <summary>
    /// Unlike the other collections, it has two create members and two delete members, one pair for
    /// variable links and one for function links.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("51657680-FF1D-4A62-8B0F-659670110261")]
    public interface IPfsScheduleLinks
    {
        /// <summary>
        /// Lookup covers both kinds of link through one positional VARIANT, even though creation
        /// and deletion are split by kind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleLink Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vPosition);
        
        /// <summary>
        /// The variable crosses as a COM interface pointer (MarshalAs Interface). The returned link
        /// can then be handed to IPfsScheduleValue.SetScheduleLink.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleLink CreateVarLink([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] zenOn.Variable pVariable);
        
        /// <summary>
        /// The function counterpart of CreateVarLink. It takes an RtFunction interface pointer and
        /// returns the same PfsScheduleLink type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleLink CreateFktLink([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] zenOn.RtFunction pFunction);
        
        /// <summary>
        /// Deletion is split by kind. Use the delete member that matches the create member that
        /// made the link, and check the bool, since a false result does not throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        bool DeleteVarLink([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vNameOrPos);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool DeleteFktLink([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vNameOrPos);
    }

    /// <summary>
    /// A switching time carries its own value collection and an event object. Instances come from
    /// IPfsScheduleTimes.Item or CreateTime.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("860F472B-C7B2-4FF7-BD00-BE145D8DDF17")]
    public interface IPfsScheduleTime
    {
        /// <summary>
        /// Each time has its own value collection, so values created here belong to this time only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleValues ScheduleValues();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsEvent Event();
    }

    /// <summary>
    /// Collection of switching times for one schedule. Item takes a VARIANT, while DeleteTime takes
    /// a plain int.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("54F9D8FD-D7BB-4276-BC14-FE0299E84BA6")]
    public interface IPfsScheduleTimes
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleTime Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vPosition);
        
        /// <summary>
        /// The time type is fixed at creation, and no member declared for a time changes it
        /// afterwards, so it has to be chosen up front. The enum travels as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleTime CreateTime(zenOn.tpPfsTimeTypes tpTimeType);
        
        /// <summary>
        /// Deletion is by int position only, unlike Item's VARIANT, so a time has to be located by
        /// index before it can be removed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool DeleteTime(int lIndex);
    }

    /// <summary>
    /// Three members manage one link: the hidden ScheduleLink (DispId 20), SetScheduleLink (21) and
    /// GetScheduleLink (22). Their declaration order differs from their DispId order, which is
    /// harmless because dispatch binds by number.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("0418AED8-934E-4B4D-8554-87DED346D6DC")]
    public interface IPfsScheduleValue
    {
        /// <summary>
        /// FHidden marks the member as hidden in the type library, so browsers that read the
        /// library do not list it, though it stays callable from C#. It returns the same type as
        /// GetScheduleLink.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleLink ScheduleLink();
        
        /// <summary>
        /// Reads the link currently attached to this value. It is the read side of SetScheduleLink.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleLink GetScheduleLink();
        
        /// <summary>
        /// Takes a PfsScheduleLink such as one returned by CreateVarLink or CreateFktLink, and
        /// reports the outcome only through its bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool SetScheduleLink([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] zenOn.PfsScheduleLink pLink);
    }
    
    /// <summary>
    /// Collection of values under one switching time, following the Item, Create and Delete pattern
    /// with an int index for deletion.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("4CFCF51E-D77E-4C16-91CE-06231E0D15CD")]
    public interface IPfsScheduleValues
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleValue Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vPosition);
        
        /// <summary>
        /// The tpPfsLinkTypes value is given when the value is made, while the link object itself
        /// is attached afterwards through SetScheduleLink.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsScheduleValue CreateValue(zenOn.tpPfsLinkTypes tpLinkType);
        
        /// <summary>
        /// Removes by int position. Item takes a VARIANT, so a value found by another kind of key
        /// still has to be addressed by its index here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool DeleteValue(int lIndex);
    }

    /// <summary>
    /// Collection of schedules, returned by both groups and schedules. It adds DuplicateSchedule to
    /// the usual Item, Create and Delete members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("87ACAFD2-A3DD-468A-B6DE-5DF216D201CF")]
    public interface IPfsSchedules
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsSchedule Item([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vNameOrPos);
        
        /// <summary>
        /// Returns the new schedule, whose own Schedules member can in turn hold child schedules.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsSchedule CreateSchedule([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Takes a VARIANT key like Item. Check the bool, since a refused delete raises no
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool DeleteSchedule([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vNameOrPos);
        
        /// <summary>
        /// The source is named by a string (bstrFullSourceName), not by an object or a position.
        /// bCopyChildSchedules is a 32-bit int rather than a bool, so C# callers pass a number. The
        /// result comes back as a new PfsSchedule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        zenOn.PfsSchedule DuplicateSchedule([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFullSourceName, int bCopyChildSchedules);
    }

    /// <summary>
    /// Stands apart from the other interfaces: its only member uses DispId 8 instead of numbering
    /// from 20.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("0B7DC7D6-CDCD-40A6-ABDB-5B096D378F9A")]
    public interface IPfsSwitchingPointFilter
    {
        /// <summary>
        /// The result is a VARIANT converted to a managed object, so callers must check its runtime
        /// type. A SAFEARRAY arrives as a managed array, and an empty VARIANT arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object SwitchingPointPreview();
    }
}
