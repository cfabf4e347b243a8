/*
 * Stand-in for the editor's automation server, not the server: the scheduler's check-out and
 * schedule days, scripts, states, symbols and the system model, held in memory. A script keeps
 * the ids of the project's functions added to it; a state's sub-states are found by position or
 * name, and MoveSubState moves one a place towards the end (bDirection not 0) or the start.
 */
using System;
using System.Collections.Generic;

namespace zenOn.Stubs
{
    /// <summary>
    /// The editor's scheduler; Save and Undo record that they ran.
    /// </summary>
    public class EditorScheduler : CheckOutState, IScheduler
    {
        public int Saves { get; private set; }
        public int Undos { get; private set; }

        public bool Save()
        {
            Saves++;
            return true;
        }

        public void Undo() => Undos++;
    }

    public class CustomPeriod : ScheduleCustomPeriod
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }

    public class StandardDay : ScheduleStandardDay
    {
        public tpScheduleDayType Day { get; set; }
    }

    /// <summary>
    /// Custom periods by index, and one standard day for each day type.
    /// </summary>
    public class EditorSchedules : ISchedules
    {
        readonly ItemList<CustomPeriod> periods = new ItemList<CustomPeriod>();
        readonly Dictionary<tpScheduleDayType, StandardDay> standardDays = new Dictionary<tpScheduleDayType, StandardDay>();

        public ScheduleCustomPeriod CreateCustomPeriod(DateTime Start, DateTime End) => periods.Add(new CustomPeriod { Start = Start, End = End });
        public bool DeleteCustomPeriod(int Index) => periods.Remove(Index);
        public ScheduleCustomPeriod GetCustomPeriod(int Index) => periods.Find(Index);

        public ScheduleStandardDay GetStandardDay(tpScheduleDayType Day)
        {
            if (!standardDays.TryGetValue(Day, out var day))
                standardDays.Add(Day, day = new StandardDay { Day = Day });
            return day;
        }
    }

    public class Scripts : CheckOutState, IScripts
    {
        readonly ItemList<Function> functions;
        readonly DynPropertyHolder properties = new DynPropertyHolder();

        public readonly ItemList<ScriptItem> Items = new ItemList<ScriptItem>();

        public Scripts(ItemList<Function> functions)
        {
            this.functions = functions;
        }

        public Script Item(object vPosition) => Items.Find(vPosition);
        public Script Create(string bsName) => Items.Add(new ScriptItem(bsName, functions));
        public bool Delete(string bsName) => Items.Remove(bsName);
        public bool Export(string bsFileName) => Items.WriteFile(bsFileName, Items.Items);
        public bool SingleExport(object vIndexOrName, string bsFileName) => Items.WriteItem(vIndexOrName, bsFileName);
        public bool Import(string bsFileName) => Items.ReadFile(bsFileName, name => new ScriptItem(name, functions));
        public object get_DynPropertiesEnum(string bsPath) => properties.get_DynPropertiesEnum(bsPath);
        public object get_DynProperties(string bsPath) => properties.get_DynProperties(bsPath);
        public void set_DynProperties(string bsPath, object p1) => properties.set_DynProperties(bsPath, p1);
    }

    /// <summary>
    /// A script and the project's functions added to it; Add refuses an unknown or added id.
    /// </summary>
    public class ScriptItem : DynPropertyHolder, Script, INamed
    {
        readonly ItemList<Function> project;
        readonly ItemList<Function> functions = new ItemList<Function>();

        public ScriptItem(string name, ItemList<Function> project)
        {
            Name = name;
            this.project = project;
        }

        public string Name { get; set; }

        public RtFunction Item(object vPosition) => functions.Find(vPosition);
        public bool Remove(int nFuncID) => functions.Items.RemoveAll(f => f.Id == nFuncID) > 0;

        public bool Add(int nFuncID)
        {
            var function = project.Items.Find(f => f.Id == nFuncID);
            if (function == null || functions.Items.Contains(function))
                return false;
            functions.Add(function);
            return true;
        }
    }

    public class StateItem : DynPropertyHolder, State, INamed
    {
        readonly ItemList<StateItem> subStates = new ItemList<StateItem>();

        public string Name { get; set; }

        public int GetSubStateCount() => subStates.Items.Count;
        public State CreateSubState() => subStates.Add(new StateItem());
        public void DeleteSubState(object vID) => subStates.Remove(vID);
        public State SubStateItem(object vID) => subStates.Find(vID);

        /// <summary>
        /// Answers the sub-state's new position, or -1 when it is missing or can't move.
        /// </summary>
        public int MoveSubState(object vID, int bDirection)
        {
            var state = subStates.Find(vID);
            var from = subStates.Items.IndexOf(state);
            var to = bDirection != 0 ? from + 1 : from - 1;
            if (state == null || to < 0 || to >= subStates.Items.Count)
                return -1;
            subStates.Items.RemoveAt(from);
            subStates.Items.Insert(to, state);
            return to;
        }
    }

    public class Symbol : INamed
    {
        public readonly SymbolElements Elements = new SymbolElements();

        public string Name { get; set; }
    }

    /// <summary>
    /// Symbol libraries by name; a library is made when a symbol is first added or imported to it.
    /// </summary>
    public class SymbolLibraries : ISymbols
    {
        readonly Dictionary<string, ItemList<Symbol>> libraries = new Dictionary<string, ItemList<Symbol>>();

        public ItemList<Symbol> Library(string name)
        {
            if (!libraries.TryGetValue(name, out var library))
                libraries.Add(name, library = new ItemList<Symbol>());
            return library;
        }

        public bool Export(string bsLibName, string bsFileName) => libraries.TryGetValue(bsLibName, out var library) && library.WriteFile(bsFileName, library.Items);
        public bool SingleExport(object vName, string bsLibName, string bsFileName) => libraries.TryGetValue(bsLibName, out var library) && library.WriteItem(vName, bsFileName);
        public bool Import(string bsLibName, string bsFileName) => Library(bsLibName).ReadFile(bsFileName, name => new Symbol { Name = name });
    }

    /// <summary>
    /// An element of a symbol, named by its element id.
    /// </summary>
    public class SymbolElement : Element, INamed
    {
        public string Name { get; set; }
    }

    public class SymbolElements : ItemList<Element>, ISymbolElements
    {
        public Element Item(object vElementId) => Find(vElementId);
        public bool Remove(string nElemId) => Remove((object)nElemId);

        bool ISymbolElements.Add(Element pElement)
        {
            if (pElement == null || Items.Contains(pElement))
                return false;
            Add(pElement);
            return true;
        }
    }

    /// <summary>
    /// The system model and each of its groups: groups hold groups, found by position or name.
    /// </summary>
    public class ModelGroup : DynPropertyHolder, ISystemModel, SystemModelGroup, INamed
    {
        public readonly ItemList<ModelGroup> Groups = new ItemList<ModelGroup>();

        public string Name { get; set; }

        public SystemModelGroup Item(object vIndex) => Groups.Find(vIndex);
    }
}
