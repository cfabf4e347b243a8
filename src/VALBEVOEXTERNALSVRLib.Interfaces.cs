/*
 * Declares the scheduler's interfaces that the coclasses in VALBEVOEXTERNALSVRLib.cs implement and
 * the interfaces in Interop.SchedulerEngine.cs return. IPfsEngine, IPfsEvent and IPfsEvents carry
 * the members of their coclasses under the same DispIds. Each coclass interface X derives from its
 * IX interface, takes IX's Guid and names its coclass, so that `new X()` creates the server object.
 * Objects whose interface no file gives a member, and the engine's event source, take IDispatch's
 * IID, the only one known for them. The enums carry the server's integers and name no member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace zenOn
{
    /// <summary>
    /// Root of the scheduler, with the members of PfsEngineClass under the same DispIds.
    /// </summary>
    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IPfsEngine
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PfsGroups Groups();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PfsEvents Events();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PfsHolidays Holidays();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x17)]
        bool Save();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PfsCalendar Calendar();
    }

    /// <summary>
    /// Event, with the members of PfsEventClass under the same DispIds.
    /// </summary>
    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IPfsEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(20)]
        void SetModify();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PfsSchedules Schedules();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x16)]
        bool Execute();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x17)]
        bool Rename([MarshalAs(UnmanagedType.BStr)] string bstrNewName);
    }

    /// <summary>
    /// Event collection, with the members of PfsEventsClass under the same DispIds.
    /// </summary>
    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IPfsEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PfsEvent Item([MarshalAs(UnmanagedType.Struct)] object vNameOrPos);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PfsEvent CreateEvent([MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x16)]
        bool DeleteEvent([MarshalAs(UnmanagedType.Struct)] object vNameOrID);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PfsEvent ItemById([MarshalAs(UnmanagedType.Struct)] object vPosition);
    }

    /// <summary>
    /// Coclass interfaces: each takes its I-interface's Guid and names the coclass that creates it.
    /// </summary>
    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), CoClass(typeof(PfsEngineClass))]
    public interface PfsEngine : IPfsEngine
    {
    }

    [ComImport, Guid("5875C099-B1B9-49B9-8328-4B6DD8444229"), CoClass(typeof(PfsGroupClass))]
    public interface PfsGroup : IPfsGroup
    {
    }

    [ComImport, Guid("6DB64ACF-C554-4805-85E8-B5BBA79C72F7"), CoClass(typeof(PfsGroupsClass))]
    public interface PfsGroups : IPfsGroups
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), CoClass(typeof(PfsEventClass))]
    public interface PfsEvent : IPfsEvent
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), CoClass(typeof(PfsEventsClass))]
    public interface PfsEvents : IPfsEvents
    {
    }

    [ComImport, Guid("5C741331-9598-4793-8EA7-2AC71C15A857"), CoClass(typeof(PfsHolidaysClass))]
    public interface PfsHolidays : IPfsHolidays
    {
    }

    [ComImport, Guid("C21F78E5-C2A6-4FAE-A010-F24F3ED33EBC"), CoClass(typeof(PfsModellBreakClass))]
    public interface PfsModellBreak : IPfsModellBreak
    {
    }

    [ComImport, Guid("D7554BD6-4CB1-4A97-91DD-31CCA3F2ADAC"), CoClass(typeof(PfsModellBreaksClass))]
    public interface PfsModellBreaks : IPfsModellBreaks
    {
    }

    [ComImport, Guid("826E5524-7742-4F38-8830-E9A96D1DBA0C"), CoClass(typeof(PfsModellShiftClass))]
    public interface PfsModellShift : IPfsModellShift
    {
    }

    [ComImport, Guid("40B31230-5B62-4165-A1DE-C189E4411654"), CoClass(typeof(PfsModellShiftsClass))]
    public interface PfsModellShifts : IPfsModellShifts
    {
    }

    [ComImport, Guid("19237578-9FFC-45F3-B9EA-2EE6D28D0833"), CoClass(typeof(PfsScheduleClass))]
    public interface PfsSchedule : IPfsSchedule
    {
    }

    [ComImport, Guid("06AB7443-98D9-4A16-9249-443BB0DFF274"), CoClass(typeof(PfsScheduleDaysClass))]
    public interface PfsScheduleDays : IPfsScheduleDays
    {
    }

    [ComImport, Guid("0E35FCF5-E830-41B4-915F-FDC4FCEA4C96"), CoClass(typeof(PfsScheduleLinkClass))]
    public interface PfsScheduleLink : IPfsScheduleLink
    {
    }

    [ComImport, Guid("51657680-FF1D-4A62-8B0F-659670110261"), CoClass(typeof(PfsScheduleLinksClass))]
    public interface PfsScheduleLinks : IPfsScheduleLinks
    {
    }

    [ComImport, Guid("860F472B-C7B2-4FF7-BD00-BE145D8DDF17"), CoClass(typeof(PfsScheduleTimeClass))]
    public interface PfsScheduleTime : IPfsScheduleTime
    {
    }

    [ComImport, Guid("54F9D8FD-D7BB-4276-BC14-FE0299E84BA6"), CoClass(typeof(PfsScheduleTimesClass))]
    public interface PfsScheduleTimes : IPfsScheduleTimes
    {
    }

    /// <summary>
    /// Interfaces returned by the server that no coclass in the files creates.
    /// </summary>
    [ComImport, Guid("0418AED8-934E-4B4D-8554-87DED346D6DC")]
    public interface PfsScheduleValue : IPfsScheduleValue
    {
    }

    [ComImport, Guid("4CFCF51E-D77E-4C16-91CE-06231E0D15CD")]
    public interface PfsScheduleValues : IPfsScheduleValues
    {
    }

    [ComImport, Guid("87ACAFD2-A3DD-468A-B6DE-5DF216D201CF")]
    public interface PfsSchedules : IPfsSchedules
    {
    }

    /// <summary>
    /// Dispatch objects that no file gives a member; they are handed on as they come.
    /// </summary>
    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface PfsCalendar
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface PfsTimeModells
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface PfsHoliday
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface PfsScheduleDay
    {
    }

    /// <summary>
    /// The engine's event source, named by PfsEngineClass's ComSourceInterfaces string. No file
    /// names an event, so it declares none.
    /// </summary>
    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DPfsEngineEvents
    {
    }

    /// <summary>
    /// The .NET side of DPfsEngineEvents, with no event, as its source has none.
    /// </summary>
    [ComVisible(false)]
    public interface DPfsEngineEvents_Event
    {
    }

    /// <summary>
    /// Day links, weekday defaults, link types and time types: no line names a member, so they carry
    /// the server's integers.
    /// </summary>
    public enum tpPfsDayLink
    {
    }

    public enum tpPfsDefaultDays
    {
    }

    public enum tpPfsLinkTypes
    {
    }

    public enum tpPfsTimeTypes
    {
    }
}
