/*
 * Stand-in for the scheduler's automation server, not the server: an in-memory engine with its
 * groups, schedules, day lists, events and holidays, reached through the library's interfaces.
 * The engine is the one root and hands out the rest. A schedule's full name joins the names from
 * its top schedule down with '.', which is how DuplicateSchedule finds its source. Days are kept
 * by date with their tpPfsDayLink: AddToDay puts a schedule on a day, RemoveFromDay takes it off
 * and, unless bDayOnly is true, also records the day in the skipped-day list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace zenOn.Stubs
{
    /// <summary>
    /// The scheduler engine, root of the stand-in. Shifts are coclasses on the server, so the
    /// engine also hands out a shift collection, and a filter over every switching time.
    /// </summary>
    public class Engine : PfsEngine
    {
        readonly GroupList groups = new GroupList();
        readonly EventList events = new EventList();
        readonly HolidayList holidays = new HolidayList();
        readonly ShiftList shifts = new ShiftList();
        readonly Calendar calendar = new Calendar();

        /// <summary>
        /// How many times Save ran.
        /// </summary>
        public int Saves { get; private set; }

        public PfsGroups Groups() => groups;
        public PfsEvents Events() => events;
        public PfsHolidays Holidays() => holidays;
        public PfsCalendar Calendar() => calendar;
        public PfsModellShifts ModellShifts() => shifts;
        public IPfsSwitchingPointFilter SwitchingPointFilter() => new SwitchingPointFilter(groups);

        public bool Save()
        {
            Saves++;
            return true;
        }
    }

    /// <summary>
    /// A named item of the scheduler that Rename renames.
    /// </summary>
    public class RenamableItem : INamed
    {
        public string Name { get; set; }

        public bool Rename(string bstrNewName)
        {
            Name = bstrNewName;
            return true;
        }
    }

    /// <summary>
    /// The engine's calendar; no file gives it a member.
    /// </summary>
    public class Calendar : PfsCalendar
    {
    }

    /// <summary>
    /// A group's time models; no file gives them a member.
    /// </summary>
    public class TimeModels : PfsTimeModells
    {
    }

    public class GroupList : ItemList<Group>, PfsGroups
    {
        public PfsGroup Item(object vNameOrPos) => Find(vNameOrPos);
        public PfsGroup CreateGroup(string bstrName) => Add(new Group { Name = bstrName });
        public bool DeleteGroup(object vName) => Remove(vName);
    }

    public class Group : RenamableItem, PfsGroup
    {
        readonly ScheduleList schedules = new ScheduleList(null);
        readonly TimeModels timeModels = new TimeModels();

        /// <summary>
        /// The system model groups the group is assigned to, filled by the caller.
        /// </summary>
        public readonly List<SystemModelGroup> SystemModelGroups = new List<SystemModelGroup>();

        /// <summary>
        /// How many times SetModify ran.
        /// </summary>
        public int Modifications { get; private set; }

        public PfsSchedules Schedules() => schedules;
        public PfsTimeModells TimeModells() => timeModels;
        public void SetModify() => Modifications++;
        public int SystemModelGroupCount() => SystemModelGroups.Count;

        public SystemModelGroup SystemModelGroupAtIndex(int nIndex) =>
            nIndex >= 0 && nIndex < SystemModelGroups.Count ? SystemModelGroups[nIndex] : null;
    }

    /// <summary>
    /// Schedules of a group, an event or a parent schedule.
    /// </summary>
    public class ScheduleList : ItemList<Schedule>, PfsSchedules
    {
        readonly Schedule parent;
        readonly ScheduleList top;

        public ScheduleList(Schedule parent)
        {
            this.parent = parent;
            top = parent == null ? this : parent.Owner.top;
        }

        public PfsSchedule Item(object vNameOrPos) => Find(vNameOrPos);
        public PfsSchedule CreateSchedule(string bstrName) => Add(new Schedule(bstrName, this, parent));
        public bool DeleteSchedule(object vNameOrPos) => Remove(vNameOrPos);

        /// <summary>
        /// Copies the schedule of that full name into this list, with its child schedules when
        /// bCopyChildSchedules is not 0; an unknown name answers null.
        /// </summary>
        public PfsSchedule DuplicateSchedule(string bstrFullSourceName, int bCopyChildSchedules)
        {
            Schedule source = null;
            var list = top;
            foreach (var name in bstrFullSourceName.Split('.'))
            {
                source = list?.Find(name);
                list = source?.Children;
            }
            return source == null ? null : Add(source.CopyInto(this, parent, bCopyChildSchedules != 0));
        }
    }

    public class Schedule : RenamableItem, PfsSchedule
    {
        internal readonly ScheduleList Owner;
        internal readonly ScheduleList Children;
        readonly Schedule parent;
        readonly TimeList times = new TimeList();
        readonly LinkList links = new LinkList();
        readonly SortedDictionary<DateTime, tpPfsDayLink> days = new SortedDictionary<DateTime, tpPfsDayLink>();
        readonly SortedSet<DateTime> skipped = new SortedSet<DateTime>();
        readonly HashSet<tpPfsDefaultDays> defaultDays = new HashSet<tpPfsDefaultDays>();

        public Schedule(string name, ScheduleList owner, Schedule parent)
        {
            Name = name;
            Owner = owner;
            this.parent = parent;
            Children = new ScheduleList(this);
        }

        /// <summary>
        /// The names from the top schedule down to this one, joined with '.'.
        /// </summary>
        public string FullName => parent == null ? Name : parent.FullName + "." + Name;

        public PfsSchedules Schedules() => Children;
        public PfsScheduleTimes ScheduleTimes() => times;
        public PfsScheduleLinks ScheduleLinks() => links;
        public PfsScheduleDays ExecutionDays() => new DayList(days.Keys);
        public PfsScheduleDays SkippedDays() => new DayList(skipped);
        public tpPfsDayLink IsOnDay(DateTime vDay) => days.TryGetValue(vDay.Date, out var link) ? link : default;
        public bool IsDefaultDay(tpPfsDefaultDays sDayOfWeek) => defaultDays.Contains(sDayOfWeek);
        public void SetDefaultDay(tpPfsDefaultDays sDayOfWeek) => defaultDays.Add(sDayOfWeek);

        public bool AddToDay(DateTime vDay, tpPfsDayLink sType)
        {
            days[vDay.Date] = sType;
            skipped.Remove(vDay.Date);
            return true;
        }

        public bool RemoveFromDay(DateTime vDate, object bDayOnly)
        {
            var removed = days.Remove(vDate.Date);
            if (bDayOnly is bool dayOnly && dayOnly)
                return removed;
            return skipped.Add(vDate.Date) || removed;
        }

        internal Schedule CopyInto(ScheduleList owner, Schedule newParent, bool withChildren)
        {
            var copy = new Schedule(Name, owner, newParent);
            foreach (var day in days)
                copy.days.Add(day.Key, day.Value);
            copy.skipped.UnionWith(skipped);
            copy.defaultDays.UnionWith(defaultDays);
            links.CopyInto(copy.links);
            times.CopyInto(copy.times, links, copy.links);
            if (withChildren)
                foreach (var child in Children.Items)
                    copy.Children.Add(child.CopyInto(copy.Children, copy, true));
            return copy;
        }
    }

    /// <summary>
    /// A list of days, found by position or by date.
    /// </summary>
    public class DayList : ItemList<Day>, PfsScheduleDays
    {
        public DayList(IEnumerable<DateTime> days)
        {
            Items.AddRange(days.Select(d => new Day { Date = d }));
        }

        public PfsScheduleDay Item(object vNameOrPos) =>
            vNameOrPos is DateTime date ? Items.Find(d => d.Date == date.Date) : Find(vNameOrPos);
    }

    public class Day : PfsScheduleDay
    {
        public DateTime Date { get; set; }
    }

    public class EventList : ItemList<Event>, PfsEvents
    {
        int lastId;

        public PfsEvent Item(object vNameOrPos) => Find(vNameOrPos);
        public PfsEvent CreateEvent(string bstrName) => Add(new Event { Name = bstrName, Id = ++lastId });
        public PfsEvent ItemById(object vPosition) => Items.Find(e => e.Id.Equals(vPosition));
        public bool DeleteEvent(object vNameOrID) => Items.Remove(vNameOrID is string ? Find(vNameOrID) : ItemById(vNameOrID) as Event);
    }

    public class Event : RenamableItem, PfsEvent
    {
        readonly ScheduleList schedules = new ScheduleList(null);

        public int Id { get; set; }

        /// <summary>
        /// How many times Execute and SetModify ran.
        /// </summary>
        public int Executions { get; private set; }
        public int Modifications { get; private set; }

        public PfsSchedules Schedules() => schedules;
        public void SetModify() => Modifications++;

        public bool Execute()
        {
            Executions++;
            return true;
        }
    }

    /// <summary>
    /// Holidays; the interface has no create member, so the caller adds them through Add.
    /// </summary>
    public class HolidayList : ItemList<Holiday>, PfsHolidays
    {
        public PfsHoliday Item(object vPosition) => Find(vPosition);
    }

    public class Holiday : PfsHoliday, INamed
    {
        public string Name { get; set; }
        public DateTime Date { get; set; }
    }
}
