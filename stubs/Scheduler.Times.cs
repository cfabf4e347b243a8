/*
 * Stand-in for the scheduler's automation server, not the server: switching times with their
 * values, the links that values take, shift models with their breaks, and the switching-point
 * filter, all held in memory. Times and values have no name and are found by position only.
 */
using System.Collections.Generic;
using System.Linq;

namespace zenOn.Stubs
{
    public class TimeList : ItemList<SwitchingTime>, PfsScheduleTimes
    {
        public PfsScheduleTime Item(object vPosition) => Find(vPosition);
        public PfsScheduleTime CreateTime(tpPfsTimeTypes tpTimeType) => Add(new SwitchingTime { Type = tpTimeType });
        public bool DeleteTime(int lIndex) => Remove(lIndex);

        internal void CopyInto(TimeList target, LinkList links, LinkList targetLinks)
        {
            foreach (var time in Items)
            {
                var copy = target.Add(new SwitchingTime { Type = time.Type });
                foreach (var value in time.Values.Items)
                {
                    var position = links.Items.IndexOf(value.Link as Link);
                    copy.Values.Add(new ScheduleValue { LinkType = value.LinkType, Link = position < 0 ? value.Link : targetLinks.Items[position] });
                }
            }
        }
    }

    /// <summary>
    /// A switching time; each has its own values and its own event.
    /// </summary>
    public class SwitchingTime : PfsScheduleTime
    {
        internal readonly ValueList Values = new ValueList();
        readonly Event timeEvent = new Event();

        public tpPfsTimeTypes Type { get; set; }

        public PfsScheduleValues ScheduleValues() => Values;
        public PfsEvent Event() => timeEvent;
    }

    public class ValueList : ItemList<ScheduleValue>, PfsScheduleValues
    {
        public PfsScheduleValue Item(object vPosition) => Find(vPosition);
        public PfsScheduleValue CreateValue(tpPfsLinkTypes tpLinkType) => Add(new ScheduleValue { LinkType = tpLinkType });
        public bool DeleteValue(int lIndex) => Remove(lIndex);
    }

    public class ScheduleValue : PfsScheduleValue
    {
        public tpPfsLinkTypes LinkType { get; set; }
        public PfsScheduleLink Link { get; set; }

        public PfsScheduleLink ScheduleLink() => Link;
        public PfsScheduleLink GetScheduleLink() => Link;

        public bool SetScheduleLink(PfsScheduleLink pLink)
        {
            Link = pLink;
            return true;
        }
    }

    /// <summary>
    /// A schedule's links. Item counts all links; the delete members find a link of their own kind
    /// by the name of its variable or function, or by its position among the links of that kind.
    /// </summary>
    public class LinkList : ItemList<Link>, PfsScheduleLinks
    {
        public PfsScheduleLink Item(object vPosition) => Find(vPosition);
        public PfsScheduleLink CreateVarLink(Variable pVariable) => Add(new Link { LinkedVariable = pVariable });
        public PfsScheduleLink CreateFktLink(RtFunction pFunction) => Add(new Link { LinkedFunction = pFunction });
        public bool DeleteVarLink(object vNameOrPos) => Items.Remove(Subset(l => l.LinkedVariable != null).Find(vNameOrPos));
        public bool DeleteFktLink(object vNameOrPos) => Items.Remove(Subset(l => l.LinkedFunction != null).Find(vNameOrPos));

        internal void CopyInto(LinkList target) =>
            target.Items.AddRange(Items.Select(l => new Link { LinkedVariable = l.LinkedVariable, LinkedFunction = l.LinkedFunction }));
    }

    /// <summary>
    /// A link to the variable or the function it was created from; its name is theirs.
    /// </summary>
    public class Link : PfsScheduleLink, INamed
    {
        public Variable LinkedVariable { get; set; }
        public RtFunction LinkedFunction { get; set; }

        public string Name => ((object)LinkedVariable ?? LinkedFunction) is INamed n ? n.Name : null;

        public RtFunction RtFunction() => LinkedFunction;
        public Variable Variable() => LinkedVariable;
    }

    public class ShiftList : ItemList<Shift>, PfsModellShifts
    {
        public PfsModellShift Item(object vNameOrPos) => Find(vNameOrPos);
        public PfsModellShift CreateShift(string bstrName) => Add(new Shift { Name = bstrName });
        public bool DeleteShift(object vNameOrID) => Remove(vNameOrID);
    }

    public class Shift : RenamableItem, PfsModellShift
    {
        readonly BreakList breaks = new BreakList();

        public PfsModellBreaks Breaks() => breaks;
    }

    public class BreakList : ItemList<Break>, PfsModellBreaks
    {
        public PfsModellBreak Item(object vNameOrPos) => Find(vNameOrPos);
        public PfsModellBreak CreateBreak(string lpszName) => Add(new Break { Name = lpszName });
        public bool DeleteBreak(object vNameOrID) => Remove(vNameOrID);
    }

    public class Break : RenamableItem, PfsModellBreak
    {
    }

    /// <summary>
    /// Previews the switching points of every schedule in the groups, nested ones included, as
    /// an array of PfsScheduleTime; with none it answers null, as an empty VARIANT arrives.
    /// </summary>
    public class SwitchingPointFilter : IPfsSwitchingPointFilter
    {
        readonly GroupList groups;

        public SwitchingPointFilter(GroupList groups)
        {
            this.groups = groups;
        }

        public object SwitchingPointPreview()
        {
            var points = new List<object>();
            foreach (var group in groups.Items)
                Collect((ScheduleList)group.Schedules(), points);
            return points.Count == 0 ? null : points.ToArray();
        }

        static void Collect(ScheduleList schedules, List<object> points)
        {
            foreach (var schedule in schedules.Items)
            {
                points.AddRange(((TimeList)schedule.ScheduleTimes()).Items);
                Collect(schedule.Children, points);
            }
        }
    }
}
