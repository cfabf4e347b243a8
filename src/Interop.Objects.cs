/*
 * Declares the editor's object types that the interfaces in Interop.ArchivesBatch.cs, Interop.cs
 * and Interop.zenOn.cs return or take. Each X that has an IX interface in the files derives from it
 * and takes its Guid, so a server object cast to X is asked for that IID. Objects that no file
 * gives a member take IDispatch's IID, the only one known for them, and are handed on as they come.
 * The enums carry the server's integers and name no member.
 */
using System.Runtime.InteropServices;

namespace zenOn
{
    /// <summary>
    /// Objects returned by the editor's collections, each the type of its I-interface.
    /// </summary>
    [ComImport, Guid("5C6C519B-149A-429C-A384-33178E2BB42A")]
    public interface ArvTemplate : IArvTemplate
    {
    }

    [ComImport, Guid("168CF003-4D53-405D-8E1B-5C92A979C874")]
    public interface BatchControlRecipe : IBatchControlRecipe
    {
    }

    [ComImport, Guid("93D43950-8002-4A36-A2A1-BDAACA46BBFB")]
    public interface BatchControlRecipes : IBatchControlRecipes
    {
    }

    [ComImport, Guid("98989D13-BC64-459C-A90B-DDD8EF8B4A00")]
    public interface BatchMasterRecipe : IBatchMasterRecipe
    {
    }

    [ComImport, Guid("C5AEE3D2-53E1-431E-BEB2-7500D538DFCE")]
    public interface BatchMasterRecipes : IBatchMasterRecipes
    {
    }

    [ComImport, Guid("7CB850DB-0C81-425F-A854-E3B191B0B188")]
    public interface FileManagerFileItem : IFileManagerFileItem
    {
    }

    [ComImport, Guid("84B5F219-72D1-4C59-8014-D3A997B53EB2")]
    public interface FileManagerFolder : IFileManagerFolder
    {
    }

    [ComImport, Guid("39E05C7B-8FAE-4764-AE85-6E6071EBEAAE")]
    public interface FontItem : IFontItem
    {
    }

    [ComImport, Guid("F0408903-111E-4B46-B580-B4FD689F930C")]
    public interface FontList : IFontList
    {
    }

    [ComImport, Guid("D06E5F02-436B-4897-A848-2A569F6A207A")]
    public interface Interlocking : IInterlocking
    {
    }

    [ComImport, Guid("EBAE3C67-E289-11D2-9863-080009ABB492")]
    public interface Limit : ILimit
    {
    }

    [ComImport, Guid("C27F3752-C903-4E59-9BB9-EAD942ECA60E")]
    public interface MDITemplate : IMDITemplate
    {
    }

    [ComImport, Guid("6623F86D-34BA-4694-BC9C-F2D42D9281F2")]
    public interface MdiElement : IMdiElement
    {
    }

    [ComImport, Guid("71855FA9-D13A-461B-978C-A437D8384174")]
    public interface Script : IScript
    {
    }

    [ComImport, Guid("EBAE4C7F-E28A-11D2-9863-080009ABB492")]
    public interface State : IState
    {
    }

    [ComImport, Guid("E1785614-A43E-49AE-9EB6-BE0F538AAA14")]
    public interface SystemModelGroup : ISystemModelGroup
    {
    }

    /// <summary>
    /// Dispatch objects that no file gives a member.
    /// </summary>
    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface Archive
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ArchiveED
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ArchiveVariable
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface BatchPhaseConfig
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface BatchRecipeId
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface BatchTag
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface Element
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface RtFunction
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface Variable
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ScheduleCustomPeriod
    {
    }

    [ComImport, Guid("00020400-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ScheduleStandardDay
    {
    }

    /// <summary>
    /// Control recipe state filters, create and rename results, module paths and schedule day types:
    /// no line names a member, so they carry the server's integers.
    /// </summary>
    public enum tpBatchCRStateFilter
    {
    }

    public enum tpCRCreateResult
    {
    }

    public enum tpModulePaths
    {
    }

    public enum tpRecipeRenameResult
    {
    }

    public enum tpScheduleDayType
    {
    }
}
