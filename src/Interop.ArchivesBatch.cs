/*
 * Declares dispatch-only COM interfaces through which .NET code calls the automation server for
 * archives, archive templates, batch configuration, recipes, tags and phases. Each interface holds
 * no code: ComImport leaves every call to the runtime, and InterfaceIsIDispatch routes each call
 * through IDispatch.Invoke, picked out by the member's DispId rather than its name or position.
 * Collection interfaces return item objects, and some items return further collections. For
 * example, IBatchManager returns master recipes, and a master recipe returns its control recipes
 * through a state filter. Parameters typed object are marshaled as VARIANTs and strings as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace zenOn
{
	/// <summary>
	/// Lookup for archive variables. The Guid must match the server's interface id, because casting
	/// a COM object to this interface queries for that id, and a mismatch makes the cast fail.
	/// </summary>
	[Guid("449330DC-EF62-11D3-A1C0-080009FD837F")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IArchiveVariables
	{
		/// <summary>
		/// vNameOrPos is marshaled as a VARIANT, so either a string or a number can be passed. The
		/// server, not this declaration, decides how each kind is resolved.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ArchiveVariable Item([MarshalAs(UnmanagedType.Struct)] object vNameOrPos);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ArchiveVariable ItemById([MarshalAs(UnmanagedType.Struct)] object vVariableId);

		/// <summary>
		/// Extends ItemById with a project name and a calculation argument, all three passed as
		/// VARIANTs. DispIds 5 and 6 do not appear here, which is harmless because dispatch calls
		/// are matched by number, not by declaration order.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ArchiveVariable ItemByIdEx([MarshalAs(UnmanagedType.Struct)] object vVariableId, [MarshalAs(UnmanagedType.Struct)] object vProjectName, [MarshalAs(UnmanagedType.Struct)] object vCalculation);
	}

	/// <summary>
	/// Read-only archive collection with only Item. The editable counterpart, with create, delete,
	/// check-out and file members, is IArchivesED.
	/// </summary>
	[Guid("449330D6-EF62-11D3-A1C0-080009FD837F")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IArchives
	{
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Archive Item([MarshalAs(UnmanagedType.Struct)] object vNameOrPos);
	}

	/// <summary>
	/// Editable archive collection. Its members fall into lookup and creation, check-out state, and
	/// file transfer. The check-out group has the same members as IBatchConfig, but each DispId is
	/// five higher, so the numbers cannot be copied from one declaration to the other.
	/// </summary>
	[Guid("2270762A-71AE-49C6-8E58-A41338896102")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IArchivesED
	{
		/// <summary>
		/// Same VARIANT name-or-position lookup as IArchives.Item, and also DispId 3. Even so, it
		/// returns the editable ArchiveED type.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ArchiveED Item([MarshalAs(UnmanagedType.Struct)] object vNameOrPos);

		/// <summary>
		/// Takes a short and a long name as BSTRs, plus an existing ArchiveED passed as a COM
		/// interface pointer. The created archive comes back as an ArchiveED.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ArchiveED CreateArchive([MarshalAs(UnmanagedType.BStr)] string bstrShortName, [MarshalAs(UnmanagedType.BStr)] string bstrLongName, [MarshalAs(UnmanagedType.Interface)] ArchiveED pSourceArchive);

		/// <summary>
		/// Addresses the archive by short name only, unlike Item and SingleExport, which accept a
		/// VARIANT.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool DelArchive([MarshalAs(UnmanagedType.BStr)] string bstrShortName);

		/// <summary>
		/// Get and the check-out members take no arguments and return only a bool, so they act on
		/// the collection as a whole.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Get();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool CheckOut();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool CheckIn();

		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool UndoCheckOut();

		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsLocked();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsCheckedOut();

		[DispId(13)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsDifferent();

		/// <summary>
		/// Writes one archive, chosen by index or name, to bsFileName. Export and Import below
		/// cover the whole collection. These three DispIds sit outside the 3 to 13 block, and each
		/// must stay as declared because Invoke finds the member by that number.
		/// </summary>
		[DispId(265)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool SingleExport([MarshalAs(UnmanagedType.Struct)] object vIndexOrName, [MarshalAs(UnmanagedType.BStr)] string bsFileName);

		[DispId(255)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Export([MarshalAs(UnmanagedType.BStr)] string bsFileName);

		[DispId(256)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Import([MarshalAs(UnmanagedType.BStr)] string bsFileName);
	}

	/// <summary>
	/// A template item whose properties are read by a path string instead of through typed members.
	/// </summary>
	[Guid("5C6C519B-149A-429C-A384-33178E2BB42A")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IArvTemplate
	{
		/// <summary>
		/// SpecialName marks this as the getter of a parameterized property. C# cannot use such a
		/// property with property syntax, so callers invoke get_DynPropertiesEnum(path) as an
		/// ordinary method. The result is a VARIANT delivered as object.
		/// </summary>
		[DispId(264)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_DynPropertiesEnum([MarshalAs(UnmanagedType.BStr)] string bsPath);

		/// <summary>
		/// Reads the value at bsPath. The result is an untyped object, so callers must check its
		/// runtime type before casting it.
		/// </summary>
		[DispId(254)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath);
	}

	[Guid("9E8DD271-8AC8-4B87-B28D-7FD9817459EA")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IArvTemplates
	{
		/// <summary>
		/// Item here has DispId 2, while IArchives.Item uses 3. DispIds are scoped to each
		/// interface, so the same name can carry different numbers.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ArvTemplate Item([MarshalAs(UnmanagedType.Struct)] object vPosOrName);
	}

	/// <summary>
	/// Check-out state for the batch configuration. It has the same set of members as the group in
	/// IArchivesED, numbered from 2 instead of 7.
	/// </summary>
	[Guid("8E428650-E268-4A00-AFD8-D481A8AC0B09")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IBatchConfig
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Get();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool CheckOut();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool CheckIn();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool UndoCheckOut();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsLocked();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsCheckedOut();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool IsDifferent();
	}

	[Guid("168CF003-4D53-405D-8E1B-5C92A979C874")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IBatchControlRecipe
	{
		/// <summary>
		/// Changes the name and description in one call. The outcome comes back as a
		/// tpRecipeRenameResult value rather than a bool, so callers inspect that value.
		/// IBatchMasterRecipe declares the same method under DispId 17.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		tpRecipeRenameResult SetNameAndDescription([MarshalAs(UnmanagedType.BStr)] string NewName, [MarshalAs(UnmanagedType.BStr)] string newDescription);
	}

	[Guid("93D43950-8002-4A36-A2A1-BDAACA46BBFB")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IBatchControlRecipes
	{
		/// <summary>
		/// Three lookups address one control recipe by position, name or id. Index and id are both
		/// int, so passing one where the other is expected compiles but can select a different
		/// recipe.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchControlRecipe ItemByIndex(int lIndex);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchControlRecipe ItemByName([MarshalAs(UnmanagedType.BStr)] string bstrName);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchControlRecipe ItemById(int lId);

		/// <summary>
		/// Returns a BatchRecipeId rather than a BatchControlRecipe, and reports its status
		/// separately through the out parameter.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchRecipeId Create(out tpCRCreateResult result);
	}

	/// <summary>
	/// Entry point to the recipe side. MasterRecipes leads to the master recipe collection, and
	/// from each master recipe ControlRecipes leads to its control recipes.
	/// </summary>
	[Guid("D6BE944C-4C3A-49C6-A3B6-E32A7ED204EF")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IBatchManager
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchMasterRecipes MasterRecipes();

		/// <summary>
		/// SelectedMRIds and SelectedCRIds take a screen name and return the selection as a VARIANT
		/// wrapped in object. Its element layout is not fixed by this declaration, so callers must
		/// test its type.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object SelectedMRIds([MarshalAs(UnmanagedType.BStr)] string bstrScreenName);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object SelectedCRIds([MarshalAs(UnmanagedType.BStr)] string bstrScreenName);
	}

	[Guid("98989D13-BC64-459C-A90B-DDD8EF8B4A00")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IBatchMasterRecipe
	{
		/// <summary>
		/// The eFilter value decides which control recipes of this master recipe appear in the
		/// returned collection.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchControlRecipes ControlRecipes(tpBatchCRStateFilter eFilter);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		tpRecipeRenameResult SetNameAndDescription([MarshalAs(UnmanagedType.BStr)] string NewName, [MarshalAs(UnmanagedType.BStr)] string newDescription);
	}

	[Guid("C5AEE3D2-53E1-431E-BEB2-7500D538DFCE")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IBatchMasterRecipes
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchMasterRecipe ItemByIndex(int lIndex);

		/// <summary>
		/// Lookup by name also needs a version number, unlike the name lookups of
		/// IBatchControlRecipes and IBatchTags, which take the name alone.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchMasterRecipe Item([MarshalAs(UnmanagedType.BStr)] string bstrName, int lVersion);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchMasterRecipe ItemById(int lId);
	}

	[Guid("C47C7B03-59D2-436D-9FCF-C5FF7CBF432C")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IBatchTags
	{
		/// <summary>
		/// Index, name and id lookups, the same pattern as the control and master recipe
		/// collections. Index and id share the int type, so they are easy to confuse.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchTag ItemByIndex(int lIndex);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchTag ItemByName([MarshalAs(UnmanagedType.BStr)] string bstrName);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchTag ItemById(int lId);
	}

	[Guid("93269EDE-C8AB-41CB-87CF-6DE2E09F0CD1")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IBatchPhaseChanges
	{
		/// <summary>
		/// Returns a tag id as a plain int, not a tag object. The value has the same type that
		/// IBatchTags.ItemById takes.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int TagIdByIndex(int lIndex);
	}

	/// <summary>
	/// Each of export, delete and lookup comes in three forms that address a phase by id, by index
	/// or by name. Export and Import handle the whole set through an XML file name.
	/// </summary>
	[Guid("7F7B9354-EA90-4763-90A2-E87BA4CD4D06")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface IBatchPhasesConfig
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Export([MarshalAs(UnmanagedType.BStr)] string bstrXmlFileName);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Import([MarshalAs(UnmanagedType.BStr)] string bstrXmlFileName);

		/// <summary>
		/// The By-Id, By-Index and By-Name variants are separate members with their own DispIds.
		/// Passing an index to an Id variant compiles but can act on a different phase.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool SingleExportById(int lPhaseId, [MarshalAs(UnmanagedType.BStr)] string bstrXmlFileName);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool SingleExportByIndex(int lPhaseIndex, [MarshalAs(UnmanagedType.BStr)] string bstrXmlFileName);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool SingleExportByName([MarshalAs(UnmanagedType.BStr)] string bstrPhaseName, [MarshalAs(UnmanagedType.BStr)] string bstrXmlFileName);

		/// <summary>
		/// Removes a phase by id. DeleteByIndex and DeleteByName address the same kind of target in
		/// other ways.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool DeleteById(int lPhaseId);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool DeleteByIndex(int lPhaseIndex);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool DeleteByName([MarshalAs(UnmanagedType.BStr)] string bstrPhaseName);

		/// <summary>
		/// Returns a BatchPhaseConfig for the given id. The index and name variants below follow
		/// the same pattern.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchPhaseConfig ItemById(int lPhaseId);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchPhaseConfig ItemByIndex(int lPhaseIndex);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BatchPhaseConfig ItemByName([MarshalAs(UnmanagedType.BStr)] string bstrPhaseName);
	}
}
