/*
 * Declares COM-imported coclasses that give .NET code the scheduler's object model, with the
 * runtime forwarding each extern member to the native object. Navigation starts at the engine,
 * which hands out the group, event and holiday collections and the calendar. Groups lead to
 * schedules and time models, schedules to their times, links and day lists, times to their values
 * and an event, and shifts to their breaks. Collections follow one pattern: an Item lookup keyed
 * by a VARIANT, plus Create methods that return the new item and Delete methods that return a
 * bool. The managed side holds no state; all data stays in the COM server.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace zenOn
{
    /// <summary>
    /// Root coclass of the scheduler. The ComSourceInterfaces string names the event source
    /// interface, and its double null ends the list, so the runtime can connect the server's
    /// DPfsEngineEvents callbacks to the .NET events of DPfsEngineEvents_Event.
    /// ClassInterfaceType.None, used on every class here, means no class interface is generated, so
    /// callers reach members through the implemented interfaces such as IPfsEngine.
    /// </summary>
    [ComImport, ComSourceInterfaces("zenOn.DPfsEngineEvents\0\0"), Guid("DF9414BB-9F08-4C43-B57D-E6C2CCEE107A"), ClassInterface(ClassInterfaceType.None)]
    public class PfsEngineClass : IPfsEngine, PfsEngine, DPfsEngineEvents_Event
    {
        /// <summary>
        /// MarshalAs Interface wraps the returned COM pointer in a runtime callable wrapper typed
        /// as PfsGroups. Decimal 20 equals 0x14, so the mixed decimal and hex DispIds in each class
        /// form one consecutive run from 20 upward, and each must match the id the server assigns
        /// to that member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsGroups Groups();
        /// <summary>
        /// Items of this collection have the same PfsEvent type that a schedule time returns from
        /// its Event method.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x15)]
        public virtual extern PfsEvents Events();
        /// <summary>
        /// The holiday collection shown here offers only lookup by position and has no create or
        /// delete member.
        /// </summary>
        [DispId(0x16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern PfsHolidays Holidays();
        /// <summary>
        /// The outcome is reported only through the returned bool, so callers should check it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x17)]
        public virtual extern bool Save();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsCalendar Calendar();
    }

    /// <summary>
    /// Group coclass that owns schedules and time models. SystemModelGroupCount and
    /// SystemModelGroupAtIndex work as a pair: read the count first, then fetch single entries by
    /// passing an index.
    /// </summary>
    [ComImport, Guid("50D5FB82-B74F-4F29-B47A-C7F505F6F652"), ClassInterface(ClassInterfaceType.None)]
    public class PfsGroupClass : IPfsGroup, PfsGroup
    {
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsSchedules Schedules();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x15)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern PfsTimeModells TimeModells();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x16)]
        public virtual extern void SetModify();
        /// <summary>
        /// The new name crosses as a BSTR, and the bool tells whether the server accepted the
        /// rename.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool Rename([MarshalAs(UnmanagedType.BStr)] string bstrNewName);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int SystemModelGroupCount();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x19)]
        public virtual extern SystemModelGroup SystemModelGroupAtIndex(int nIndex);
    }

    /// <summary>
    /// A single schedule link, made by CreateVarLink or CreateFktLink on PfsScheduleLinksClass.
    /// Both accessors are declared, one for the runtime function and one for the variable,
    /// whichever kind the link was created for.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("70F762B9-FCC1-4FFE-83B4-AB0C6AB56531"), ComImport]
    public class PfsScheduleLinkClass : IPfsScheduleLink, PfsScheduleLink
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RtFunction RtFunction();
        [DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern Variable Variable();
    }

    /// <summary>
    /// One time entry of a schedule, created through PfsScheduleTimesClass.CreateTime, giving
    /// access to its values and to the event tied to it.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("C335C43A-E89A-4B6E-A746-E4BB8FE3B47F")]
    public class PfsScheduleTimeClass : IPfsScheduleTime, PfsScheduleTime
    {
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsScheduleValues ScheduleValues();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern PfsEvent Event();
    }

    /// <summary>
    /// Time collection of a schedule. Item takes its position as a VARIANT, while DeleteTime takes
    /// a plain 32-bit int index.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("1D53421C-B26C-4F3E-83DB-E6F8A6A7C0D3")]
    public class PfsScheduleTimesClass : IPfsScheduleTimes, PfsScheduleTimes
    {
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern PfsScheduleTime Item([MarshalAs(UnmanagedType.Struct)] object vPosition);
        /// <summary>
        /// The kind of time to create is chosen by a tpPfsTimeTypes value, and the new entry is
        /// returned wrapped as PfsScheduleTime.
        /// </summary>
        [DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern PfsScheduleTime CreateTime(tpPfsTimeTypes tpTimeType);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool DeleteTime(int lIndex);
    }

    /// <summary>
    /// Event coclass. It can reach its schedules, be run on demand through Execute, and be renamed.
    /// </summary>
    [ComImport, Guid("214333AE-BEE0-4249-AA43-9618469E96B0"), ClassInterface(ClassInterfaceType.None)]
    public class PfsEventClass : IPfsEvent, PfsEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(20)]
        public virtual extern void SetModify();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x15)]
        public virtual extern PfsSchedules Schedules();
        /// <summary>
        /// Execute reports the outcome only through its bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x16)]
        public virtual extern bool Execute();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x17)]
        public virtual extern bool Rename([MarshalAs(UnmanagedType.BStr)] string bstrNewName);
    }

    /// <summary>
    /// Schedule coclass, the most detailed node in the tree. It exposes its times, links, execution
    /// days and skipped days, and manages day membership directly through IsOnDay, AddToDay and
    /// RemoveFromDay, using tpPfsDayLink values. It also manages weekday defaults through
    /// IsDefaultDay and SetDefaultDay, using tpPfsDefaultDays values.
    /// </summary>
    [ComImport, Guid("618FF03E-3B6F-40CB-BD8E-71025B1340A5"), ClassInterface(ClassInterfaceType.None)]
    public class PfsScheduleClass : IPfsSchedule, PfsSchedule
    {
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern PfsSchedules Schedules();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsScheduleTimes ScheduleTimes();
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsScheduleLinks ScheduleLinks();
        /// <summary>
        /// ExecutionDays and SkippedDays return the same collection type, PfsScheduleDays, and
        /// differ only by dispatch id.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsScheduleDays ExecutionDays();
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsScheduleDays SkippedDays();
        /// <summary>
        /// The DateTime argument is marshalled as a COM DATE by default. The result is the
        /// tpPfsDayLink value under which the day is tied to this schedule.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern tpPfsDayLink IsOnDay(DateTime vDay);
        /// <summary>
        /// The day is added with the tpPfsDayLink kind given in sType, which is the same enum that
        /// IsOnDay reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(0x1a)]
        public virtual extern bool AddToDay(DateTime vDay, tpPfsDayLink sType);
        /// <summary>
        /// bDayOnly is an optional VARIANT that callers may omit. vDate crosses as a COM DATE, just
        /// as in AddToDay.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool RemoveFromDay(DateTime vDate, [Optional, MarshalAs(UnmanagedType.Struct)] object bDayOnly);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x1c)]
        public virtual extern bool IsDefaultDay(tpPfsDefaultDays sDayOfWeek);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void SetDefaultDay(tpPfsDefaultDays sDayOfWeek);
        /// <summary>
        /// Rename uses dispatch id 0x1f, and no member in this class uses 0x1e, so the ids must be
        /// kept as declared rather than renumbered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x1f)]
        public virtual extern bool Rename([MarshalAs(UnmanagedType.BStr)] string bstrNewName);
    }

    /// <summary>
    /// Serves both the execution-day and skipped-day lists of a schedule. Its only member, Item,
    /// accepts a name or a position in one VARIANT.
    /// </summary>
    [ComImport, Guid("CA16F999-DC50-48A5-BC7F-3B65F689FFC6"), ClassInterface(ClassInterfaceType.None)]
    public class PfsScheduleDaysClass : IPfsScheduleDays, PfsScheduleDays
    {
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsScheduleDay Item([MarshalAs(UnmanagedType.Struct)] object vNameOrPos);
    }

    /// <summary>
    /// Group collection. Item accepts a name or a position, CreateGroup takes a BSTR name and
    /// returns the new group, and DeleteGroup takes its key as a VARIANT named vName.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("F61B2AFF-CACC-4AA4-ADA2-489D86C7881D")]
    public class PfsGroupsClass : IPfsGroups, PfsGroups
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern PfsGroup Item([MarshalAs(UnmanagedType.Struct)] object vNameOrPos);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsGroup CreateGroup([MarshalAs(UnmanagedType.BStr)] string bstrName);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool DeleteGroup([MarshalAs(UnmanagedType.Struct)] object vName);
    }

    /// <summary>
    /// Shift of a time model. It owns a break collection and can be renamed through a BSTR name.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("315D89CE-5895-4ED7-BF28-BA79872D71A6"), ComImport]
    public class PfsModellShiftClass : IPfsModellShift, PfsModellShift
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern PfsModellBreaks Breaks();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x15)]
        public virtual extern bool Rename([MarshalAs(UnmanagedType.BStr)] string bstrName);
    }

    /// <summary>
    /// Link collection of a schedule. Variable links and function links have separate create and
    /// delete methods, and each delete method takes a name or a position as a VARIANT.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("56CE7E17-85F6-460F-B08F-27A0F8EBE3F7")]
    public class PfsScheduleLinksClass : IPfsScheduleLinks, PfsScheduleLinks
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern PfsScheduleLink Item([MarshalAs(UnmanagedType.Struct)] object vPosition);
        /// <summary>
        /// The variable is passed as a COM interface pointer, and the new link is returned wrapped
        /// as PfsScheduleLink. CreateFktLink does the same for an RtFunction.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern PfsScheduleLink CreateVarLink([MarshalAs(UnmanagedType.Interface)] Variable pVariable);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsScheduleLink CreateFktLink([MarshalAs(UnmanagedType.Interface)] RtFunction pFunction);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool DeleteVarLink([MarshalAs(UnmanagedType.Struct)] object vNameOrPos);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x18)]
        public virtual extern bool DeleteFktLink([MarshalAs(UnmanagedType.Struct)] object vNameOrPos);
    }

    /// <summary>
    /// Event collection reached from the engine. Besides Item, which accepts a name or a position,
    /// it offers ItemById, whose parameter is named vPosition. DeleteEvent takes a name or an ID.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("3A9D2F6D-FF13-46F2-950D-EC4A2A4E0DE6"), ComImport]
    public class PfsEventsClass : IPfsEvents, PfsEvents
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(20)]
        public virtual extern PfsEvent Item([MarshalAs(UnmanagedType.Struct)] object vNameOrPos);
        /// <summary>
        /// The new event is named by the BSTR argument and returned wrapped as PfsEvent.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern PfsEvent CreateEvent([MarshalAs(UnmanagedType.BStr)] string bstrName);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool DeleteEvent([MarshalAs(UnmanagedType.Struct)] object vNameOrID);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsEvent ItemById([MarshalAs(UnmanagedType.Struct)] object vPosition);
    }

    /// <summary>
    /// Holiday collection. Its Item takes the position as a VARIANT.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A6B626F4-6B6F-432B-8980-60A0F682D667")]
    public class PfsHolidaysClass : IPfsHolidays, PfsHolidays
    {
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsHoliday Item([MarshalAs(UnmanagedType.Struct)] object vPosition);
    }

    /// <summary>
    /// A single break of a shift. Renaming is its only member, and it reports success as a bool.
    /// </summary>
    [ComImport, Guid("48EA078D-A5A4-43D2-9B0B-5F7A25F88357"), ClassInterface(ClassInterfaceType.None)]
    public class PfsModellBreakClass : IPfsModellBreak, PfsModellBreak
    {
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool Rename([MarshalAs(UnmanagedType.BStr)] string bstrNewName);
    }

    /// <summary>
    /// Break collection of a shift. Lookup is by name or position, creation takes a BSTR name, and
    /// deletion takes a name or an ID as a VARIANT.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F9DC183C-895A-43FE-922F-D264DA57B26D")]
    public class PfsModellBreaksClass : IPfsModellBreaks, PfsModellBreaks
    {
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsModellBreak Item([MarshalAs(UnmanagedType.Struct)] object vNameOrPos);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsModellBreak CreateBreak([MarshalAs(UnmanagedType.BStr)] string lpszName);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool DeleteBreak([MarshalAs(UnmanagedType.Struct)] object vNameOrID);
    }

    /// <summary>
    /// Shift collection. It follows the same Item, Create and Delete pattern as the break
    /// collection, with names as BSTRs and keys as VARIANTs.
    /// </summary>
    [ComImport, Guid("E6F10300-EABF-4B85-897B-330EA1660BED"), ClassInterface(ClassInterfaceType.None)]
    public class PfsModellShiftsClass : IPfsModellShifts, PfsModellShifts
    {
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsModellShift Item([MarshalAs(UnmanagedType.Struct)] object vNameOrPos);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PfsModellShift CreateShift([MarshalAs(UnmanagedType.BStr)] string bstrName);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool DeleteShift([MarshalAs(UnmanagedType.Struct)] object vNameOrID);
    }
}
