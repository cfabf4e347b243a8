/*
 * Example: drives the scheduler and the editor through the library's interfaces. No server runs
 * on this machine, so the engine and the project come from the in-memory stand-in in stubs/.
 */
using System;
using zenOn;
using zenOn.Stubs;

namespace zenOn.Example
{
    static class Program
    {
        static void Main()
        {
            PfsEngine engine = new Engine();
            PfsGroup group = engine.Groups().CreateGroup("Lighting");
            PfsSchedule schedule = group.Schedules().CreateSchedule("Evening");
            schedule.Schedules().CreateSchedule("Weekend");
            // The enums name no member, so time and link types are passed as integer casts. The
            // chain creates a time in the schedule and a value in that time, and keeps only the
            // value.
            PfsScheduleValue value = schedule.ScheduleTimes().CreateTime((tpPfsTimeTypes)0).ScheduleValues().CreateValue((tpPfsLinkTypes)0);
            value.SetScheduleLink(schedule.ScheduleLinks().CreateVarLink(new ProcessVariable { Name = "Hall.Lamp" }));
            schedule.SetDefaultDay((tpPfsDefaultDays)1);
            schedule.AddToDay(new DateTime(2026, 12, 24), (tpPfsDayLink)1);

            // Looks the schedule up again by group and schedule name instead of reusing schedule,
            // so the lines below print what the engine's collections hand back.
            PfsSchedule found = engine.Groups().Item("Lighting").Schedules().Item("Evening");
            Console.WriteLine("Schedule: " + ((Schedule)found).FullName + ", child: " + ((Schedule)found.Schedules().Item(0)).Name);
            Console.WriteLine("Value linked to: " + ((ProcessVariable)found.ScheduleTimes().Item(0).ScheduleValues().Item(0).GetScheduleLink().Variable()).Name);
            Console.WriteLine("Weekday 1 default: " + found.IsDefaultDay((tpPfsDefaultDays)1));
            Console.WriteLine("On 2026-12-24: " + (int)found.IsOnDay(new DateTime(2026, 12, 24)));

            // The folder is used only by the language table's Save. Save is not called below, so
            // nothing is written there.
            var project = new Project(System.IO.Path.GetTempPath());
            IScripts scripts = project.Scripts;
            scripts.Create("AUTOSTART");
            ILanguageTable languages = project.LanguageTable;
            // SetString stores nothing and answers false when no file of that name exists, so
            // CreateFile must come first.
            languages.CreateFile("English");
            languages.SetString("English", "@Greeting", "Hello");
            Console.WriteLine("Script: " + ((ScriptItem)scripts.Item("AUTOSTART")).Name);
            Console.WriteLine("@Greeting in English: " + languages.GetString("English", "@Greeting"));
        }
    }
}
