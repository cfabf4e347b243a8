/*
 * One test an editor job, and the check-out rules they share, through the library's interfaces
 * against the in-memory stand-in of the editor server in stubs/.
 */
using System;
using System.IO;
using Xunit;
using zenOn;
using zenOn.Stubs;

namespace zenOn.Tests
{
    /// <summary>
    /// Editor jobs, each started at the project as a caller would; files go to a folder of the
    /// test's own.
    /// </summary>
    public class EditorTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for every test, so each test gets its own
        /// temporary folder and its own project, and no state carries from one test to the next.
        /// </summary>
        readonly DirectoryInfo folder = Directory.CreateTempSubdirectory("zenOn.Tests");
        readonly Project project;

        public EditorTests()
        {
            // The project is given the folder's path. LanguageTableStringsPerFile relies on this:
            // it expects a saved language file to be readable back from a path inside this same
            // folder.
            project = new Project(folder.FullName);
        }

        /// <summary>
        /// Dispose runs after each test. Passing true deletes the folder together with every file
        /// the test exported or saved into it.
        /// </summary>
        public void Dispose() => folder.Delete(true);

        /// <summary>
        /// All exports and imports go through this helper, so a bare name such as "archives" always
        /// resolves inside the test's own folder.
        /// </summary>
        string File(string name) => Path.Combine(folder.FullName, name);

        [Fact]
        public void ArchivesVariablesAndTemplates()
        {
            // The archive and its variable are added through the concrete collections. The checks
            // after that read them back only through the COM interfaces a caller would use.
            var archive = project.Archives.Add(new ArchiveItem { Name = "A1" });
            archive.Variables.Add(new Stubs.ArchiveVariable { Name = "Temp", Id = 7, ProjectName = "Plant", Calculation = 2 });
            IArchives archives = project.Archives;
            Assert.Same(archive, archives.Item("A1"));
            Assert.Same(archive, archives.Item(0));
            IArchiveVariables variables = archive.Variables;
            Assert.NotNull(variables.Item("Temp"));
            Assert.Same(variables.Item(0), variables.ItemById(7));
            // ItemByIdEx matches the id, project name and calculation together. The next line
            // keeps id 7 and calculation 2 but changes the project name, and the lookup returns
            // null.
            Assert.Same(variables.Item(0), variables.ItemByIdEx(7, "Plant", 2));
            Assert.Null(variables.ItemByIdEx(7, "Other", 2));

            IArchivesED editable = project.ArchivesED;
            var source = editable.CreateArchive("SRC", "Source", null);
            // The second archive is created from the first. The cast to ArchiveItem exposes
            // Source, which the test expects to point at the very object passed in.
            var copy = editable.CreateArchive("CPY", "Copy", source);
            Assert.Same(source, ((ArchiveItem)copy).Source);
            // The steps run as a round trip: export everything, delete SRC, see a second delete
            // fail, then import to bring SRC back. The import can only succeed because the export
            // came first.
            Assert.True(editable.Export(File("archives")));
            Assert.True(editable.DelArchive("SRC"));
            Assert.False(editable.DelArchive("SRC"));
            Assert.True(editable.Import(File("archives")));
            Assert.NotNull(editable.Item("SRC"));
            // SingleExport of an unknown archive name returns false rather than throwing.
            Assert.False(editable.SingleExport("Missing", File("one")));

            // set_DynProperties is chained on the template that Add returns. The dotted key
            // "Cycle.Time" stores a nested value.
            project.ArvTemplates.Add(new ArchiveTemplate { Name = "Hourly" }).set_DynProperties("Cycle.Time", 60);
            IArvTemplate template = project.ArvTemplates.Item("Hourly");
            Assert.Equal(60, template.get_DynProperties("Cycle.Time"));
            // Enumerating with an empty prefix lists only the top segment "Cycle", not the full
            // dotted key.
            Assert.Equal(new[] { "Cycle" }, template.get_DynPropertiesEnum(""));
        }

        [Fact]
        public void CheckOutCycleKeepsOneState()
        {
            IBatchConfig config = project.BatchConfig;
            // While Locked is set, CheckOut returns false. The flag is cleared again before the
            // rest of the cycle.
            project.BatchConfig.Locked = true;
            Assert.False(config.CheckOut());
            project.BatchConfig.Locked = false;
            project.BatchConfig.Different = true;
            Assert.True(config.IsDifferent());
            // Get succeeds and clears the difference: IsDifferent turns from true to false across
            // this call.
            Assert.True(config.Get());
            Assert.False(config.IsDifferent());

            Assert.True(config.CheckOut());
            Assert.True(config.IsCheckedOut());
            // While the config is checked out, a second CheckOut and a Get both return false.
            // UndoCheckOut then releases it, and CheckIn fails because nothing is checked out any
            // more.
            Assert.False(config.CheckOut());
            Assert.False(config.Get());
            Assert.True(config.UndoCheckOut());
            Assert.False(config.IsCheckedOut());
            Assert.False(config.CheckIn());
        }

        [Fact]
        public void RecipesRenameAndCreateWithResults()
        {
            // Item("Dough", 2) finds this recipe and Item("Dough", 1) does not, so the second
            // argument of Add is part of the lookup key. The third argument, 10, is what ItemById
            // finds.
            var dough = project.BatchManager.Recipes.Add("Dough", 2, 10);
            project.BatchManager.Recipes.Add("Bread", 1, 11);
            // Only master ids are selected under "Main", so SelectedCRIds for the same key returns
            // null.
            project.BatchManager.SelectedMasterRecipes["Main"] = new[] { 10 };
            IBatchManager manager = project.BatchManager;
            var masters = manager.MasterRecipes();
            Assert.Same(dough, masters.Item("Dough", 2));
            Assert.Null(masters.Item("Dough", 1));
            Assert.Same(dough, masters.ItemById(10));
            Assert.Same(dough, masters.ItemByIndex(0));
            Assert.Equal(new[] { 10 }, manager.SelectedMRIds("Main"));
            Assert.Null(manager.SelectedCRIds("Main"));

            BatchMasterRecipe master = dough;
            // "Bread" is already taken by the other master recipe, so the rename returns
            // NameInUse. "Rye" is free, so it returns Renamed.
            Assert.Equal(Recipe.NameInUse, master.SetNameAndDescription("Bread", "taken"));
            Assert.Equal(Recipe.Renamed, master.SetNameAndDescription("Rye", "Rye dough"));

            // Create hands back an object id and reports its outcome through the out parameter.
            // The cast to RecipeId reads the numeric id that ItemById expects.
            var id = master.ControlRecipes((tpBatchCRStateFilter)1).Create(out var result);
            Assert.Equal(ControlRecipes.Created, result);
            var control = master.ControlRecipes((tpBatchCRStateFilter)1).ItemById(((RecipeId)id).Id);
            Assert.NotNull(control);
            // The recipe was created under filter 1, so filter 2 has nothing at index 0.
            Assert.Null(master.ControlRecipes((tpBatchCRStateFilter)2).ItemByIndex(0));
            Assert.Equal(Recipe.Renamed, control.SetNameAndDescription("Batch 1", ""));
            Assert.Same(control, master.ControlRecipes((tpBatchCRStateFilter)1).ItemByName("Batch 1"));
            master.ControlRecipes((tpBatchCRStateFilter)1).Create(out result);
            master.ControlRecipes((tpBatchCRStateFilter)1).Create(out result);
            // The master recipe is already named "Rye", yet renaming this control recipe to "Rye"
            // returns Renamed. The test expects control recipe names not to clash with the
            // master's name.
            Assert.Equal(Recipe.Renamed, master.ControlRecipes((tpBatchCRStateFilter)1).ItemByIndex(1).SetNameAndDescription("Rye", "second"));
        }

        [Fact]
        public void TagsPhaseChangesAndPhases()
        {
            project.BatchTags.Add(new Stubs.BatchTag { Name = "Level", Id = 5 });
            IBatchTags tags = project.BatchTags;
            Assert.Same(tags.ItemByIndex(0), tags.ItemByName("Level"));
            Assert.Same(tags.ItemByIndex(0), tags.ItemById(5));
            project.BatchPhaseChanges.TagIds.Add(5);
            IBatchPhaseChanges changes = project.BatchPhaseChanges;
            Assert.Equal(5, changes.TagIdByIndex(0));
            // Index 1 is past the single tag id, and the expected result is 0 rather than an
            // exception.
            Assert.Equal(0, changes.TagIdByIndex(1));

            project.BatchPhases.Add("Mix");
            project.BatchPhases.Add("Bake");
            IBatchPhasesConfig phases = project.BatchPhases;
            // Ids follow the order of adding, starting at 1: "Mix" gets 1 and "Bake" gets 2, so id
            // 2 and the name "Bake" reach the same phase.
            Assert.Same(phases.ItemByName("Bake"), phases.ItemById(2));
            Assert.True(phases.Export(File("phases.xml")));
            Assert.True(phases.SingleExportById(2, File("bake.xml")));
            Assert.False(phases.SingleExportById(3, File("none.xml")));
            Assert.True(phases.DeleteByName("Mix"));
            Assert.True(phases.DeleteById(2));
            // Mix was deleted by name and Bake by id, so the list is empty and deleting index 0
            // fails.
            Assert.False(phases.DeleteByIndex(0));
            Assert.True(phases.Import(File("phases.xml")));
            // The import restores both phases in their exported order, with Bake back at index 1.
            // DeleteByIndex(0) therefore removes Mix.
            Assert.Same(phases.ItemByIndex(1), phases.ItemByName("Bake"));
            Assert.True(phases.DeleteByIndex(0));
            Assert.Null(phases.ItemByName("Mix"));
        }

        [Fact]
        public void SchedulerCheckOutSaveUndoAndScheduleDays()
        {
            IScheduler scheduler = project.Scheduler;
            Assert.True(scheduler.CheckOut());
            Assert.True(scheduler.CheckIn());
            Assert.True(scheduler.Save());
            // Undo returns nothing, so its effect is checked through the Undos counter on the
            // concrete scheduler.
            scheduler.Undo();
            Assert.Equal(1, project.Scheduler.Undos);

            ISchedules schedules = project.Schedules;
            var period = schedules.CreateCustomPeriod(new DateTime(2026, 12, 24), new DateTime(2026, 12, 26));
            Assert.Same(period, schedules.GetCustomPeriod(0));
            // Deleting the only custom period succeeds once. Afterwards both a second delete and a
            // read at index 0 fail.
            Assert.True(schedules.DeleteCustomPeriod(0));
            Assert.False(schedules.DeleteCustomPeriod(0));
            Assert.Null(schedules.GetCustomPeriod(0));
            // GetStandardDay returns the same object each time for one day type and a different
            // object for another, so each day type keeps one instance.
            Assert.Same(schedules.GetStandardDay((tpScheduleDayType)1), schedules.GetStandardDay((tpScheduleDayType)1));
            Assert.NotSame(schedules.GetStandardDay((tpScheduleDayType)1), schedules.GetStandardDay((tpScheduleDayType)2));
        }

        [Fact]
        public void ScriptsAndTheirFunctions()
        {
            project.Functions.Add(new Function { Name = "Start", Id = 3 });
            IScripts scripts = project.Scripts;
            var script = scripts.Create("AUTOSTART");
            scripts.Create("SHUTDOWN");
            Assert.Same(script, scripts.Item("AUTOSTART"));
            Assert.Same(script, scripts.Item(0));
            // Script.Add takes a function id. Id 3 matches the function added to the project;
            // adding it again fails, and id 4 fails because no function has it.
            Assert.True(script.Add(3));
            Assert.False(script.Add(3));
            Assert.False(script.Add(4));
            // The script's entry is the same object that the project's function list holds, not a
            // copy.
            Assert.Same(project.Functions.Find("Start"), script.Item(0));
            Assert.True(script.Remove(3));
            Assert.False(script.Remove(3));

            Assert.True(scripts.SingleExport("AUTOSTART", File("scripts")));
            Assert.True(scripts.Delete("AUTOSTART"));
            Assert.False(scripts.Delete("AUTOSTART"));
            // The import brings back the script deleted just before, from the file SingleExport
            // wrote.
            Assert.True(scripts.Import(File("scripts")));
            Assert.NotNull(scripts.Item("AUTOSTART"));
            Assert.True(scripts.Export(File("all")));
            Assert.True(scripts.CheckOut());
            Assert.True(scripts.IsCheckedOut());
            Assert.True(scripts.CheckIn());
        }

        [Fact]
        public void StatesPropertiesAndSubStates()
        {
            IState state = project.States.Add(new StateItem { Name = "Alarm" });
            state.set_DynProperties("Color.Fore", 255);
            state.set_DynProperties("Color.Back", 0);
            state.set_DynProperties("Text", "On");
            // Fore was set before Back, yet the expected order is Back, Fore. The child names
            // under "Color" come back in name order, not in the order they were set.
            Assert.Equal(new[] { "Back", "Fore" }, (string[])state.get_DynPropertiesEnum("Color"));
            Assert.Equal(new[] { "Color", "Text" }, (string[])state.get_DynPropertiesEnum(""));
            // "Text" holds a value and has no children, so enumerating under it returns null.
            Assert.Null(state.get_DynPropertiesEnum("Text"));
            Assert.Equal(255, state.get_DynProperties("Color.Fore"));

            var first = state.CreateSubState();
            var second = state.CreateSubState();
            Assert.Equal(2, state.GetSubStateCount());
            // Trace: the list starts as [first, second]. Moving index 0 to 1 returns the new index
            // 1 and gives [second, first].
            Assert.Equal(1, state.MoveSubState(0, 1));
            Assert.Same(first, state.SubStateItem(1));
            // A move to the same index returns -1 and changes nothing. The move from 1 to 0 after
            // it restores [first, second].
            Assert.Equal(-1, state.MoveSubState(1, 1));
            Assert.Equal(0, state.MoveSubState(1, 0));
            // Deleting index 0 removes first, leaving second as the only sub-state.
            state.DeleteSubState(0);
            Assert.Equal(1, state.GetSubStateCount());
            Assert.Same(second, state.SubStateItem(0));
        }

        [Fact]
        public void SymbolsAndTheirElements()
        {
            var pump = project.Symbols.Library("Pumps").Add(new Symbol { Name = "Pump" });
            ISymbols symbols = project.Symbols;
            Assert.True(symbols.Export("Pumps", File("pumps")));
            // Importing the Pumps export under the library name "Valves" makes "Pump" findable in
            // that library.
            Assert.True(symbols.Import("Valves", File("pumps")));
            Assert.NotNull(project.Symbols.Library("Valves").Find("Pump"));
            Assert.False(symbols.SingleExport("Missing", "Pumps", File("one")));
            // SingleExport fails both for an unknown symbol name and for a library that holds no
            // symbols.
            Assert.False(symbols.SingleExport("Pump", "Pipes", File("one")));
            Assert.False(symbols.Export("Pipes", File("pipes")));

            ISymbolElements elements = pump.Elements;
            var element = new SymbolElement { Name = "12" };
            Assert.True(elements.Add(element));
            Assert.False(elements.Add(element));
            // Because "12" is passed as a string, the by-name overload of Item is chosen, not
            // index 12.
            Assert.Same(element, elements.Item("12"));
            Assert.Same(element, elements.Item(0));
            Assert.True(elements.Remove("12"));
            Assert.False(elements.Remove("12"));
        }

        [Fact]
        public void SystemModelGroupsAndProperties()
        {
            var plant = project.SystemModel.Groups.Add(new ModelGroup { Name = "Plant" });
            var line = plant.Groups.Add(new ModelGroup { Name = "Line 1" });
            ISystemModel model = project.SystemModel;
            ISystemModelGroup group = model.Item(0);
            Assert.Same(plant, group);
            Assert.Same(line, group.Item("Line 1"));
            Assert.Null(group.Item(1));

            Assert.True(group.CreateDynProperty("Owner"));
            Assert.False(group.CreateDynProperty("Owner"));
            Assert.Equal(new[] { "Owner" }, group.get_DynPropertiesEnum(""));
            // A property created with CreateDynProperty reads as null until a value is set.
            Assert.Null(group.get_DynProperties("Owner"));
            group.set_DynProperties("Owner", "Ann");
            Assert.Equal("Ann", group.get_DynProperties("Owner"));
            // The model itself was given no dynamic properties, so enumerating them returns null.
            Assert.Null(model.get_DynPropertiesEnum(""));
        }

        [Fact]
        public void FileManagerFoldersAndFiles()
        {
            IFileManager manager = project.FileManager;
            // This local hides the field of the same name for the rest of the method. It holds the
            // file manager's folder for path kind 3.
            var folder = manager.FolderItem((tpModulePaths)3);
            // Repeated calls for kind 3 return one object, while kind 4 returns another.
            Assert.Same(folder, manager.FolderItem((tpModulePaths)3));
            Assert.NotSame(folder, manager.FolderItem((tpModulePaths)4));
            Assert.True(folder.AddItem("a.txt"));
            Assert.False(folder.AddItem("a.txt"));
            Assert.True(folder.CreateFolder("Sub"));
            Assert.NotNull(folder.FolderItem(0));
            // Index 0 is "a.txt", the only file added. Files and sub-folders are counted in
            // separate lists.
            var item = folder.FileItem(0);
            Assert.True(item.CheckOut());
            Assert.True(item.IsCheckedOut());
            Assert.True(item.CheckIn());
            Assert.True(folder.DeleteFile(0));
            // The only file is gone, so a second delete at index 0 fails. Deleting folder 0
            // removes "Sub", and FolderItem(0) then returns null.
            Assert.False(folder.DeleteFile(0));
            Assert.True(folder.DeleteFolder(0));
            Assert.Null(folder.FolderItem(0));
        }

        [Fact]
        public void FontListsAndFonts()
        {
            IFontLists lists = project.FontLists;
            var list = lists.Create();
            Assert.Same(list, lists.Item(0));
            // The number passed to Create is the font's id, so ItemById(12) finds this font and
            // 13, never created, returns null.
            var font = list.Create(12);
            list.Create(14);
            Assert.Same(font, list.Item(0));
            Assert.Same(font, list.ItemById(12));
            Assert.Null(list.ItemById(13));
            font.set_DynProperties("Size", 10);
            Assert.Equal(10, font.get_DynProperties("Size"));

            Assert.True(lists.Export(File("fonts")));
            Assert.True(lists.Import(File("fonts")));
            // The import adds a second list next to the existing one instead of replacing it.
            Assert.NotNull(lists.Item(1));
            // No list matches 5, so SingleExport returns false.
            Assert.False(lists.SingleExport(5, File("one")));
        }

        [Fact]
        public void InterlockingsOfEachKind()
        {
            IInterlockings interlockings = project.Interlockings;
            var door = interlockings.Create("Door", true);
            interlockings.Create("Gate", false);
            Assert.Same(door, interlockings.Item("Door"));
            Assert.Same(door, interlockings.Item(0));
            // With true, only interlockings created with true are written: the file holds the
            // single line "Door".
            Assert.True(interlockings.Export(File("commands"), true));
            Assert.Equal(new[] { "Door" }, System.IO.File.ReadAllLines(File("commands")));
            Assert.False(interlockings.SingleExport("Gate", File("gate"), true));
            // Gate was created with false, so its export succeeds only when the flag passed also
            // is false.
            Assert.True(interlockings.SingleExport("Gate", File("gate"), false));
            Assert.True(interlockings.Import(File("gate"), true));
            // The imported Gate becomes index 2. Its Command comes out true, so the flag given to
            // Import decides the kind, not the flag used at export.
            Assert.True(((InterlockingItem)interlockings.Item(2)).Command);

            Assert.True(door.CreateDynProperty("Condition"));
            door.set_DynProperties("Condition", "Closed");
            Assert.Equal("Closed", door.get_DynProperties("Condition"));
        }

        [Fact]
        public void LanguageTableStringsPerFile()
        {
            ILanguageTable table = project.LanguageTable;
            Assert.True(table.CreateFile("English"));
            Assert.False(table.CreateFile("English"));
            Assert.True(table.CreateFile("German"));
            Assert.True(table.SetString("English", "@Hi", "Hello"));
            Assert.True(table.SetString("German", "@Hi", "Hallo"));
            // "French" was never created as a file, so setting a string in it fails.
            Assert.False(table.SetString("French", "@Hi", "Salut"));
            Assert.Equal("Hello", table.GetString("English", "@Hi"));
            Assert.Null(table.GetString("English", "@Bye"));

            Assert.True(table.Save());
            // Deleting a key removes it from every language file, which is why the German string
            // is gone too.
            Assert.True(table.DeleteKey("@Hi"));
            Assert.False(table.DeleteKey("@Hi"));
            Assert.Null(table.GetString("German", "@Hi"));
            // The import reads the German file that Save wrote into the project folder before the
            // key was deleted, so "Hallo" comes back.
            Assert.True(table.ImportFile(File("German")));
            Assert.Equal("Hallo", table.GetString("German", "@Hi"));
            Assert.False(table.ImportFile(File("French")));
            Assert.True(table.DeleteFile("English"));
            Assert.Null(table.Item("English"));
            Assert.NotNull(table.Item("German"));
        }

        [Fact]
        public void LimitsMinimumOrMaximum()
        {
            // A limit is either a minimum or a maximum: with Minimum left false, the second item
            // answers IsMax true.
            project.Limits.Add(new LimitItem { Minimum = true });
            project.Limits.Add(new LimitItem());
            ILimits limits = project.Limits;
            Assert.True(limits.Item(0).IsMin());
            Assert.False(limits.Item(0).IsMax());
            Assert.True(limits.Item(1).IsMax());
            // Only two limits exist, so index 2 returns null.
            Assert.Null(limits.Item(2));
            limits.Item(1).set_DynProperties("Value", 90.5);
            Assert.Equal(90.5, limits.Item(1).get_DynProperties("Value"));
        }

        [Fact]
        public void MdiTemplatesAndElements()
        {
            var main = project.MDITemplates.Add(new MdiTemplateItem { Name = "Main" });
            main.set_DynProperties("Title", "Main window");
            main.Elements.Add(new MdiElementItem { Name = "Frame" });
            IMDITemplates templates = project.MDITemplates;
            Assert.Same(main, templates.Item(0));
            Assert.Equal("Main window", templates.Item("Main").get_DynProperties("Title"));

            IMdiElements elements = main.Elements;
            var frame = elements.Item("Frame");
            frame.set_DynProperties("Left", 10);
            Assert.Equal(10, frame.get_DynProperties("Left"));
            // The template has one element, so index 1 returns null.
            Assert.Null(elements.Item(1));
        }
    }
}
