/*
 * Stand-in for the editor's automation server, not the server: the project that hands out the
 * editor's top collections, and its archives and batch objects, all held in memory. Collections
 * that the interfaces give no create member are filled by the caller through the stand-in's own
 * members. Recipe rename and create results use the stand-in's own numbers below, as the
 * server's values are not known.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace zenOn.Stubs
{
    /// <summary>
    /// The editor's project, root of the stand-in. Save keeps the language table's files in the
    /// project's folder.
    /// </summary>
    public class Project
    {
        public readonly ArchiveList Archives = new ArchiveList();
        public readonly EditableArchiveList ArchivesED = new EditableArchiveList();
        public readonly ArchiveTemplates ArvTemplates = new ArchiveTemplates();
        public readonly BatchConfig BatchConfig = new BatchConfig();
        public readonly BatchManager BatchManager = new BatchManager();
        public readonly BatchTags BatchTags = new BatchTags();
        public readonly BatchPhaseChanges BatchPhaseChanges = new BatchPhaseChanges();
        public readonly BatchPhases BatchPhases = new BatchPhases();
        public readonly EditorScheduler Scheduler = new EditorScheduler();
        public readonly EditorSchedules Schedules = new EditorSchedules();
        public readonly ItemList<Function> Functions = new ItemList<Function>();
        public readonly Scripts Scripts;
        public readonly ItemList<StateItem> States = new ItemList<StateItem>();
        public readonly SymbolLibraries Symbols = new SymbolLibraries();
        public readonly ModelGroup SystemModel = new ModelGroup();
        public readonly FileManager FileManager = new FileManager();
        public readonly FontLists FontLists = new FontLists();
        public readonly Interlockings Interlockings = new Interlockings();
        public readonly LanguageTable LanguageTable;
        public readonly Limits Limits = new Limits();
        public readonly MdiTemplates MDITemplates = new MdiTemplates();

        public Project(string folder)
        {
            Scripts = new Scripts(Functions);
            LanguageTable = new LanguageTable(folder);
        }
    }

    /// <summary>
    /// An archive; it is read-only through IArchives and editable through IArchivesED.
    /// </summary>
    public class ArchiveItem : Archive, ArchiveED, INamed
    {
        public readonly ArchiveVariables Variables = new ArchiveVariables();

        public string Name { get; set; }
        public string LongName { get; set; }
        public ArchiveED Source { get; set; }
    }

    public class ArchiveList : ItemList<ArchiveItem>, IArchives
    {
        public Archive Item(object vNameOrPos) => Find(vNameOrPos);
    }

    public class EditableArchiveList : CheckOutState, IArchivesED
    {
        public readonly ItemList<ArchiveItem> Archives = new ItemList<ArchiveItem>();

        public ArchiveED Item(object vNameOrPos) => Archives.Find(vNameOrPos);
        public bool DelArchive(string bstrShortName) => Archives.Remove(bstrShortName);
        public bool SingleExport(object vIndexOrName, string bsFileName) => Archives.WriteItem(vIndexOrName, bsFileName);
        public bool Export(string bsFileName) => Archives.WriteFile(bsFileName, Archives.Items);
        public bool Import(string bsFileName) => Archives.ReadFile(bsFileName, name => new ArchiveItem { Name = name });

        public ArchiveED CreateArchive(string bstrShortName, string bstrLongName, ArchiveED pSourceArchive) =>
            Archives.Add(new ArchiveItem { Name = bstrShortName, LongName = bstrLongName, Source = pSourceArchive });
    }

    public class ArchiveVariable : zenOn.ArchiveVariable, INamed
    {
        public string Name { get; set; }
        public int Id { get; set; }
        public string ProjectName { get; set; }
        public int Calculation { get; set; }
    }

    public class ArchiveVariables : ItemList<ArchiveVariable>, IArchiveVariables
    {
        public zenOn.ArchiveVariable Item(object vNameOrPos) => Find(vNameOrPos);
        public zenOn.ArchiveVariable ItemById(object vVariableId) => Items.Find(v => v.Id.Equals(vVariableId));

        /// <summary>
        /// Finds the variable of that id, project and calculation.
        /// </summary>
        public zenOn.ArchiveVariable ItemByIdEx(object vVariableId, object vProjectName, object vCalculation) =>
            Items.Find(v => v.Id.Equals(vVariableId) && v.ProjectName == vProjectName as string && v.Calculation.Equals(vCalculation));
    }

    public class ArchiveTemplate : DynPropertyHolder, ArvTemplate, INamed
    {
        public string Name { get; set; }
    }

    public class ArchiveTemplates : ItemList<ArchiveTemplate>, IArvTemplates
    {
        public ArvTemplate Item(object vPosOrName) => Find(vPosOrName);
    }

    public class BatchConfig : CheckOutState, IBatchConfig
    {
    }

    /// <summary>
    /// The recipe side of batch; the selections are kept per screen name.
    /// </summary>
    public class BatchManager : IBatchManager
    {
        public readonly MasterRecipes Recipes = new MasterRecipes();
        public readonly Dictionary<string, int[]> SelectedMasterRecipes = new Dictionary<string, int[]>();
        public readonly Dictionary<string, int[]> SelectedControlRecipes = new Dictionary<string, int[]>();

        public BatchMasterRecipes MasterRecipes() => Recipes;
        public object SelectedMRIds(string bstrScreenName) => SelectedMasterRecipes.GetValueOrDefault(bstrScreenName);
        public object SelectedCRIds(string bstrScreenName) => SelectedControlRecipes.GetValueOrDefault(bstrScreenName);
    }

    /// <summary>
    /// A recipe's name, description and id, and its rename; a new name that another recipe of the
    /// same list holds is refused.
    /// </summary>
    public class Recipe : INamed
    {
        public const tpRecipeRenameResult Renamed = 0, NameInUse = (tpRecipeRenameResult)1;

        internal ItemList<Recipe> Siblings;

        public string Name { get; set; }
        public string Description { get; set; }
        public int Id { get; set; }

        public tpRecipeRenameResult SetNameAndDescription(string NewName, string newDescription)
        {
            if (NewName != Name && Siblings.Items.Any(r => r != this && r.Name == NewName))
                return NameInUse;
            Name = NewName;
            Description = newDescription;
            return Renamed;
        }
    }

    public class MasterRecipe : Recipe, BatchMasterRecipe
    {
        internal readonly ItemList<Recipe> Controls = new ItemList<Recipe>();

        public int Version { get; set; }

        /// <summary>
        /// The control recipes whose state equals the filter's value.
        /// </summary>
        public BatchControlRecipes ControlRecipes(tpBatchCRStateFilter eFilter) => new ControlRecipes(this, (int)eFilter);
    }

    public class ControlRecipe : Recipe, BatchControlRecipe
    {
        public int State { get; set; }
    }

    public class RecipeId : BatchRecipeId
    {
        public int Id { get; set; }
    }

    public class MasterRecipes : ItemList<Recipe>, BatchMasterRecipes
    {
        public MasterRecipe Add(string name, int version, int id) =>
            (MasterRecipe)Add(new MasterRecipe { Name = name, Version = version, Id = id, Siblings = this });

        public BatchMasterRecipe ItemByIndex(int lIndex) => Find(lIndex) as MasterRecipe;
        public BatchMasterRecipe ItemById(int lId) => Items.Find(r => r.Id == lId) as MasterRecipe;
        public BatchMasterRecipe Item(string bstrName, int lVersion) =>
            Items.OfType<MasterRecipe>().FirstOrDefault(r => r.Name == bstrName && r.Version == lVersion);
    }

    /// <summary>
    /// The control recipes of one master recipe in one state; Create adds one in that state.
    /// </summary>
    public class ControlRecipes : BatchControlRecipes
    {
        public const tpCRCreateResult Created = 0;

        readonly MasterRecipe master;
        readonly int state;
        readonly List<ControlRecipe> recipes;

        public ControlRecipes(MasterRecipe master, int state)
        {
            this.master = master;
            this.state = state;
            recipes = master.Controls.Items.Cast<ControlRecipe>().Where(r => r.State == state).ToList();
        }

        public BatchControlRecipe ItemByIndex(int lIndex) => lIndex >= 0 && lIndex < recipes.Count ? recipes[lIndex] : null;
        public BatchControlRecipe ItemByName(string bstrName) => recipes.Find(r => r.Name == bstrName);
        public BatchControlRecipe ItemById(int lId) => recipes.Find(r => r.Id == lId);

        public BatchRecipeId Create(out tpCRCreateResult result)
        {
            var id = master.Controls.Items.Select(r => r.Id).DefaultIfEmpty(0).Max() + 1;
            recipes.Add((ControlRecipe)master.Controls.Add(new ControlRecipe { Name = master.Name, Id = id, State = state, Siblings = master.Controls }));
            result = Created;
            return new RecipeId { Id = id };
        }
    }

    public class BatchTag : zenOn.BatchTag, INamed
    {
        public string Name { get; set; }
        public int Id { get; set; }
    }

    public class BatchTags : ItemList<BatchTag>, IBatchTags
    {
        public zenOn.BatchTag ItemByIndex(int lIndex) => Find(lIndex);
        public zenOn.BatchTag ItemByName(string bstrName) => Find(bstrName);
        public zenOn.BatchTag ItemById(int lId) => Items.Find(t => t.Id == lId);
    }

    /// <summary>
    /// The ids of the tags a phase changes, in order; a position past the end answers 0.
    /// </summary>
    public class BatchPhaseChanges : IBatchPhaseChanges
    {
        public readonly List<int> TagIds = new List<int>();

        public int TagIdByIndex(int lIndex) => lIndex >= 0 && lIndex < TagIds.Count ? TagIds[lIndex] : 0;
    }

    public class BatchPhase : BatchPhaseConfig, INamed
    {
        public string Name { get; set; }
        public int Id { get; set; }
    }

    /// <summary>
    /// Phases by id, index or name; an imported phase takes the next free id.
    /// </summary>
    public class BatchPhases : ItemList<BatchPhase>, IBatchPhasesConfig
    {
        public BatchPhase Add(string name) => Add(NewPhase(name));

        BatchPhase NewPhase(string name) => new BatchPhase { Name = name, Id = Items.Select(p => p.Id).DefaultIfEmpty(0).Max() + 1 };

        public BatchPhaseConfig ItemById(int lPhaseId) => Items.Find(p => p.Id == lPhaseId);
        public BatchPhaseConfig ItemByIndex(int lPhaseIndex) => Find(lPhaseIndex);
        public BatchPhaseConfig ItemByName(string bstrPhaseName) => Find(bstrPhaseName);
        public bool DeleteById(int lPhaseId) => Items.Remove((BatchPhase)ItemById(lPhaseId));
        public bool DeleteByIndex(int lPhaseIndex) => Remove(lPhaseIndex);
        public bool DeleteByName(string bstrPhaseName) => Remove(bstrPhaseName);
        public bool Export(string bstrXmlFileName) => WriteFile(bstrXmlFileName, Items);
        public bool Import(string bstrXmlFileName) => ReadFile(bstrXmlFileName, NewPhase);
        public bool SingleExportById(int lPhaseId, string bstrXmlFileName) => WriteItem(Items.FindIndex(p => p.Id == lPhaseId), bstrXmlFileName);
        public bool SingleExportByIndex(int lPhaseIndex, string bstrXmlFileName) => WriteItem(lPhaseIndex, bstrXmlFileName);
        public bool SingleExportByName(string bstrPhaseName, string bstrXmlFileName) => WriteItem(bstrPhaseName, bstrXmlFileName);
    }
}
