/*
 * One test a scheduler job, through the library's interfaces against the in-memory stand-in of
 * the scheduler server in stubs/.
 */
using System;
using Xunit;
using zenOn;
using zenOn.Stubs;

namespace zenOn.Tests
{
    /// <summary>
    /// Scheduler jobs, each started at the engine as a caller would.
    /// </summary>
    public class SchedulerTests
    {
        /// <summary>
        /// The concrete engine is kept so counters such as Saves can be read. The property below
        /// exposes it as PfsEngine, so the calls under test go through the interface.
        /// </summary>
        readonly Engine stub = new Engine();
        PfsEngine Engine => stub;

        /// <summary>
        /// Each call creates a group "Lighting" on the engine and returns a new schedule inside it.
        /// </summary>
        PfsSchedule NewSchedule(string name = "Evening") =>
            Engine.Groups().CreateGroup("Lighting").Schedules().CreateSchedule(name);

        [Fact]
        public void EngineHandsOutItsCollectionsAndSaves()
        {
            Assert.NotNull(Engine.Groups());
            Assert.NotNull(Engine.Events());
            Assert.NotNull(Engine.Holidays());
            Assert.NotNull(Engine.Calendar());
            Assert.True(Engine.Save());
            // Save is counted once per call on the concrete engine.
            Assert.Equal(1, stub.Saves);
        }

        [Fact]
        public void GroupsCreateFindRenameDelete()
        {
            var groups = Engine.Groups();
            var created = groups.CreateGroup("Lighting");
            groups.CreateGroup("Heating");
            Assert.Same(created, groups.Item("Lighting"));
            Assert.Same(created, groups.Item(0));
            Assert.True(created.Rename("Light"));
            // After the rename, the group is found under its new name only.
            Assert.Same(created, groups.Item("Light"));
            var plant = new ModelGroup { Name = "Plant" };
            ((Group)created).SystemModelGroups.Add(plant);
            Assert.Equal(1, created.SystemModelGroupCount());
            Assert.Same(plant, created.SystemModelGroupAtIndex(0));
            Assert.Null(created.SystemModelGroupAtIndex(1));
            Assert.True(groups.DeleteGroup("Light"));
            Assert.Null(groups.Item("Light"));
            Assert.False(groups.DeleteGroup("Light"));
        }

        [Fact]
        public void SchedulesNestDuplicateRenameDelete()
        {
            var top = Engine.Groups().CreateGroup("Lighting").Schedules();
            var parent = top.CreateSchedule("Evening");
            var child = parent.Schedules().CreateSchedule("Weekend");
            child.Schedules().CreateSchedule("Sunday");

            // The dotted path names Weekend inside Evening, relative to the collection it is
            // called on. With 1 the copy takes its children, so "Sunday" comes along, and it is
            // appended at index 1 after Evening.
            var withChildren = top.DuplicateSchedule("Evening.Weekend", 1);
            // With 0 the copy is made without children, so its own schedules are empty.
            var alone = parent.Schedules().DuplicateSchedule("Evening.Weekend", 0);
            Assert.Same(withChildren, top.Item(1));
            Assert.NotSame(child, withChildren);
            Assert.NotNull(withChildren.Schedules().Item("Sunday"));
            Assert.Null(alone.Schedules().Item(0));
            // A path whose last part does not exist makes DuplicateSchedule return null.
            Assert.Null(top.DuplicateSchedule("Evening.Nothing", 1));

            Assert.True(child.Rename("Holiday"));
            Assert.Same(child, parent.Schedules().Item("Holiday"));
            Assert.True(parent.Schedules().DeleteSchedule("Holiday"));
            Assert.False(parent.Schedules().DeleteSchedule("Holiday"));

            var link = parent.ScheduleLinks().CreateVarLink(new ProcessVariable { Name = "Lamp" });
            parent.ScheduleTimes().CreateTime((tpPfsTimeTypes)0).ScheduleValues().CreateValue((tpPfsLinkTypes)0).SetScheduleLink(link);
            // Evening now has a link and a value that points to it. In the copy, the value
            // resolves to the copy's own first link, so the link between values and links holds in
            // the duplicate.
            var twin = top.DuplicateSchedule("Evening", 0);
            Assert.Same(twin.ScheduleLinks().Item(0), twin.ScheduleTimes().Item(0).ScheduleValues().Item(0).GetScheduleLink());
        }

        [Fact]
        public void ScheduleDaysAndWeekdayDefaults()
        {
            var schedule = NewSchedule();
            var christmas = new DateTime(2026, 12, 24, 18, 30, 0);
            // The date carries a time of day, yet IsOnDay asked with the date alone returns the
            // same day link type: days are matched without the time.
            Assert.True(schedule.AddToDay(christmas, (tpPfsDayLink)2));
            Assert.Equal((tpPfsDayLink)2, schedule.IsOnDay(christmas.Date));
            Assert.NotNull(schedule.ExecutionDays().Item(christmas));

            // With true, the day is only dropped: IsOnDay returns the default, and no skipped day
            // is recorded.
            Assert.True(schedule.RemoveFromDay(christmas, true));
            Assert.Equal(default, schedule.IsOnDay(christmas));
            Assert.Null(schedule.SkippedDays().Item(0));
            // With false, the call still succeeds on a day no longer in the execution list, and
            // the day is recorded as skipped.
            Assert.True(schedule.RemoveFromDay(christmas, false));
            Assert.NotNull(schedule.SkippedDays().Item(christmas));
            Assert.Null(schedule.ExecutionDays().Item(0));

            schedule.SetDefaultDay((tpPfsDefaultDays)3);
            Assert.True(schedule.IsDefaultDay((tpPfsDefaultDays)3));
            Assert.False(schedule.IsDefaultDay((tpPfsDefaultDays)4));
        }

        [Fact]
        public void SwitchingTimesAndValues()
        {
            var schedule = NewSchedule();
            var time = schedule.ScheduleTimes().CreateTime((tpPfsTimeTypes)1);
            var value = time.ScheduleValues().CreateValue((tpPfsLinkTypes)1);
            var link = schedule.ScheduleLinks().CreateVarLink(new ProcessVariable { Name = "Lamp" });
            Assert.True(value.SetScheduleLink(link));
            Assert.Same(link, time.ScheduleValues().Item(0).GetScheduleLink());
            // GetScheduleLink on the value read back from the list and ScheduleLink on the value
            // kept here return the same link.
            Assert.Same(link, value.ScheduleLink());
            Assert.NotNull(time.Event());

            Assert.True(time.ScheduleValues().DeleteValue(0));
            Assert.False(time.ScheduleValues().DeleteValue(0));
            // After its only value is deleted, the time itself is deleted and index 0 returns
            // null.
            Assert.True(schedule.ScheduleTimes().DeleteTime(0));
            Assert.Null(schedule.ScheduleTimes().Item(0));
        }

        [Fact]
        public void LinksKeepTheirVariableOrFunction()
        {
            var links = NewSchedule().ScheduleLinks();
            var lamp = new ProcessVariable { Name = "Lamp" };
            var dim = new Function { Name = "Dim" };
            links.CreateVarLink(lamp);
            links.CreateFktLink(dim);
            Assert.Same(lamp, links.Item(0).Variable());
            Assert.Same(dim, links.Item(1).RtFunction());

            // "Lamp" names a variable link, so deleting it as a function link fails. Deleting it
            // as a variable link succeeds and moves "Dim" to index 0.
            Assert.False(links.DeleteFktLink("Lamp"));
            Assert.True(links.DeleteVarLink("Lamp"));
            Assert.True(links.DeleteFktLink(0));
            Assert.Null(links.Item(0));
        }

        [Fact]
        public void EventsCreateFindExecuteRenameDelete()
        {
            var events = Engine.Events();
            events.CreateEvent("Dawn");
            var dusk = events.CreateEvent("Dusk");
            Assert.Same(dusk, events.Item("Dusk"));
            Assert.Same(dusk, events.Item(1));
            // The cast to Event reads the id that ItemById expects.
            Assert.Same(dusk, events.ItemById(((Event)dusk).Id));
            Assert.NotNull(dusk.Schedules().CreateSchedule("Lamps"));
            Assert.NotNull(dusk.Schedules().Item("Lamps"));
            Assert.True(dusk.Execute());
            // Execute is counted on the concrete event.
            Assert.Equal(1, ((Event)dusk).Executions);
            Assert.True(dusk.Rename("Night"));
            Assert.True(events.DeleteEvent(((Event)dusk).Id));
            Assert.True(events.DeleteEvent("Dawn"));
            // Dusk, renamed to Night, was already deleted by id, so deleting it by name fails.
            Assert.False(events.DeleteEvent("Night"));
        }

        [Fact]
        public void ShiftsAndTheirBreaks()
        {
            // Shifts are reached through the concrete engine, not through the PfsEngine interface.
            var shifts = stub.ModellShifts();
            var early = shifts.CreateShift("Early");
            var lunch = early.Breaks().CreateBreak("Lunch");
            Assert.Same(early, shifts.Item("Early"));
            Assert.Same(lunch, early.Breaks().Item(0));
            Assert.True(lunch.Rename("Meal"));
            Assert.True(early.Breaks().DeleteBreak("Meal"));
            Assert.True(early.Rename("Morning"));
            Assert.True(shifts.DeleteShift("Morning"));
            Assert.Null(shifts.Item(0));
        }

        [Fact]
        public void HolidaysByPosition()
        {
            var christmas = new Holiday { Name = "Christmas", Date = new DateTime(2026, 12, 25) };
            ((HolidayList)Engine.Holidays()).Add(christmas);
            Assert.Same(christmas, Engine.Holidays().Item(0));
            Assert.Null(Engine.Holidays().Item(1));
        }

        [Fact]
        public void SwitchingPointPreviewListsEveryTime()
        {
            IPfsSwitchingPointFilter filter = stub.SwitchingPointFilter();
            // Before any switching time exists, the preview returns null.
            Assert.Null(filter.SwitchingPointPreview());
            var schedule = NewSchedule();
            var time = schedule.ScheduleTimes().CreateTime((tpPfsTimeTypes)0);
            var nested = schedule.Schedules().CreateSchedule("Child").ScheduleTimes().CreateTime((tpPfsTimeTypes)0);
            // The preview lists the top-level time first and then the time of the nested schedule,
            // so nested schedules take part too.
            Assert.Equal(new object[] { time, nested }, (object[])filter.SwitchingPointPreview());
        }
    }
}
