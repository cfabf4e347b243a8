/*
 * Stand-in for the editor's automation server, not the server: the file manager, fonts,
 * interlockings, language table, limits and MDI templates, held in memory. The language table's
 * Save writes each of its files into the project's folder, one "key<TAB>text" line a string,
 * and ImportFile reads such a file back under the file's own name.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;

namespace zenOn.Stubs
{
    /// <summary>
    /// One folder for each module path.
    /// </summary>
    public class FileManager : IFileManager
    {
        readonly Dictionary<tpModulePaths, Folder> folders = new Dictionary<tpModulePaths, Folder>();

        public FileManagerFolder FolderItem(tpModulePaths lModule)
        {
            if (!folders.TryGetValue(lModule, out var folder))
                folders.Add(lModule, folder = new Folder());
            return folder;
        }
    }

    /// <summary>
    /// A folder of files and folders; a name that is there already is refused.
    /// </summary>
    public class Folder : FileManagerFolder, INamed
    {
        readonly ItemList<Folder> folders = new ItemList<Folder>();
        readonly ItemList<FileItem> files = new ItemList<FileItem>();

        public string Name { get; set; }

        public FileManagerFolder FolderItem(int lIndex) => folders.Find(lIndex);
        public FileManagerFileItem FileItem(int lIndex) => files.Find(lIndex);
        public bool AddItem(string bsFileName) => files.AddNew(new FileItem { Name = bsFileName });
        public bool CreateFolder(string bsFolderName) => folders.AddNew(new Folder { Name = bsFolderName });
        public bool DeleteFile(int lIndex) => files.Remove(lIndex);
        public bool DeleteFolder(int lIndex) => folders.Remove(lIndex);
    }

    public class FileItem : CheckOutState, FileManagerFileItem, INamed
    {
        public string Name { get; set; }
    }

    public class FontLists : ItemList<FontListItem>, IFontLists
    {
        public FontList Item(int lIndex) => Find(lIndex);
        public FontList Create() => Add(new FontListItem());
        public bool SingleExport(object vIndexOrName, string bsFileName) => WriteItem(vIndexOrName, bsFileName);
        public bool Export(string bsFileName) => WriteFile(bsFileName, Items);
        public bool Import(string bsFileName) => ReadFile(bsFileName, name => new FontListItem { Name = name });
    }

    public class FontListItem : DynPropertyHolder, FontList, INamed
    {
        readonly ItemList<Font> fonts = new ItemList<Font>();

        public string Name { get; set; }

        public FontItem Item(int lIndex) => fonts.Find(lIndex);
        public FontItem ItemById(int lId) => fonts.Items.Find(f => f.Id == lId);
        public FontItem Create(int lFontId) => fonts.Add(new Font { Id = lFontId });
    }

    public class Font : DynPropertyHolder, FontItem
    {
        public int Id { get; set; }
    }

    /// <summary>
    /// Interlockings; export and import take those of the kind bCommand names.
    /// </summary>
    public class Interlockings : ItemList<InterlockingItem>, IInterlockings
    {
        public Interlocking Item(object vItem) => Find(vItem);
        public Interlocking Create(string bsName, bool bCommand) => Add(new InterlockingItem { Name = bsName, Command = bCommand });
        public bool SingleExport(object vIndexOrName, string bsFileName, bool bCommand) => Subset(i => i.Command == bCommand).WriteItem(vIndexOrName, bsFileName);
        public bool Export(string bsFileName, bool bCommand) => WriteFile(bsFileName, Items.Where(i => i.Command == bCommand));
        public bool Import(string bsFileName, bool bCommand) => ReadFile(bsFileName, name => new InterlockingItem { Name = name, Command = bCommand });
    }

    public class InterlockingItem : DynPropertyHolder, Interlocking, INamed
    {
        public string Name { get; set; }
        public bool Command { get; set; }
    }

    public class LanguageFile : FileItem
    {
        public readonly Dictionary<string, string> Strings = new Dictionary<string, string>();
    }

    public class LanguageTable : ILanguageTable
    {
        readonly string folder;
        readonly ItemList<LanguageFile> files = new ItemList<LanguageFile>();

        public LanguageTable(string folder)
        {
            this.folder = folder;
        }

        public FileManagerFileItem Item(object vID) => files.Find(vID);
        public bool CreateFile(string Name) => files.AddNew(new LanguageFile { Name = Name });
        public bool DeleteFile(string Name) => files.Remove(Name);
        public string GetString(string File, string Key) => (files.Find(File) as LanguageFile)?.Strings.GetValueOrDefault(Key);

        public bool SetString(string File, string Key, string Text)
        {
            if (!(files.Find(File) is LanguageFile file))
                return false;
            file.Strings[Key] = Text;
            return true;
        }

        /// <summary>
        /// Drops the key from every file; false when no file held it.
        /// </summary>
        public bool DeleteKey(string Key) => files.Items.Count(f => f.Strings.Remove(Key)) > 0;

        public bool ImportFile(string Name)
        {
            if (!System.IO.File.Exists(Name))
                return false;
            var file = new LanguageFile { Name = Path.GetFileName(Name) };
            foreach (var line in System.IO.File.ReadAllLines(Name).Select(l => l.Split('\t', 2)).Where(l => l.Length == 2))
                file.Strings[line[0]] = line[1];
            files.Remove(file.Name);
            files.Add(file);
            return true;
        }

        public bool Save()
        {
            try
            {
                foreach (var file in files.Items)
                    System.IO.File.WriteAllLines(Path.Combine(folder, file.Name), file.Strings.Select(s => s.Key + "\t" + s.Value));
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }
    }

    public class Limits : ItemList<LimitItem>, ILimits
    {
        public Limit Item(int iIndex) => Find(iIndex);
    }

    /// <summary>
    /// A limit is either a minimum or a maximum.
    /// </summary>
    public class LimitItem : DynPropertyHolder, Limit
    {
        public bool Minimum { get; set; }

        public bool IsMin() => Minimum;
        public bool IsMax() => !Minimum;
    }

    public class MdiTemplates : ItemList<MdiTemplateItem>, IMDITemplates
    {
        public MDITemplate Item(object vPosOrName) => Find(vPosOrName);
    }

    public class MdiTemplateItem : DynPropertyHolder, MDITemplate, INamed
    {
        public readonly MdiElements Elements = new MdiElements();

        public string Name { get; set; }
    }

    public class MdiElements : ItemList<MdiElementItem>, IMdiElements
    {
        public MdiElement Item(object vElementId) => Find(vElementId);
    }

    public class MdiElementItem : DynPropertyHolder, MdiElement, INamed
    {
        public string Name { get; set; }
    }
}
