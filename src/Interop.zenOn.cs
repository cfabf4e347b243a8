/*
 * Declares late-bound COM dispatch interfaces through which .NET code reaches the engineering
 * system's project objects. A file manager hands out folders, and folders hand out file items and
 * subfolders. List interfaces hand out fonts, interlockings, limits, window templates and their
 * elements by index, id or name. Every call goes through IDispatch by its DispId: strings travel
 * as BSTR, loosely typed arguments and results as VARIANT, and returned objects as COM interface
 * pointers. Several element interfaces share one pattern of dynamic properties addressed by a path
 * string, and several collections share one pattern of export and import by file name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace zenOn
{
/// <summary>
/// The GUID must match the interface ID the server knows, because casting a server object to this
/// type asks for it by that ID. InterfaceIsIDispatch means each call is made through
/// IDispatch.Invoke with the DispId below, so a member's C# name and position here carry no weight
/// in the call.
/// </summary>
[ComImport()]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[Guid("59CD09E8-EFC7-492E-8139-85060B0948AF")]
public interface IFileManager
{
    /// <summary>
    /// Passes the enum value as its underlying integer and receives the chosen folder as a COM
    /// interface pointer wrapped for .NET use.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Interface)]
    FileManagerFolder FolderItem(tpModulePaths lModule);
}

/// <summary>
/// DispIds 257 to 263 follow declaration order here. The server matches on these numbers, so
/// renumbering one redirects the call to a different server member, while renaming a method changes
/// nothing.
/// </summary>
[ComImport()]
[Guid("7CB850DB-0C81-425F-A854-E3B191B0B188")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IFileManagerFileItem
{
    /// <summary>
    /// Takes no arguments, so it acts on the item this wrapper was obtained for. The server's
    /// VARIANT_BOOL result arrives as a .NET bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(257)]
    bool Get();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(258)]
    bool CheckOut();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(259)]
    bool CheckIn();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(260)]
    bool UndoCheckOut();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(261)]
    bool IsLocked();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(262)]
    bool IsCheckedOut();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(263)]
    bool IsDifferent();
}

/// <summary>
/// DispIds here are out of numeric order (3, 8, 9, 4, 11, 12). That is harmless for a dispatch
/// interface because calls bind by ID, not by slot, so members may be reordered but not renumbered.
/// </summary>
[ComImport()]
[Guid("84B5F219-72D1-4C59-8014-D3A997B53EB2")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IFileManagerFolder
{
    /// <summary>
    /// DispId 3 here is unrelated to DispId 3 on other interfaces, since an ID only has meaning
    /// within the object it is invoked on. The index is passed as a 32-bit integer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    FileManagerFolder FolderItem(int lIndex);
    /// <summary>
    /// The file name is marshaled as a BSTR. Success or refusal is reported only through the
    /// returned bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(8)]
    bool AddItem([MarshalAs(UnmanagedType.BStr)] string bsFileName);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(9)]
    bool CreateFolder([MarshalAs(UnmanagedType.BStr)] string bsFolderName);
    /// <summary>
    /// Returns the same file-item type that ILanguageTable.Item returns, so the check-in and
    /// check-out calls apply to either source.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.Interface)]
    FileManagerFileItem FileItem(int lIndex);
    /// <summary>
    /// Deletion is addressed by index, while AddItem and CreateFolder take names. A caller that
    /// added an entry by name must therefore find its index before removing it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(11)]
    bool DeleteFile(int lIndex);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(12)]
    bool DeleteFolder(int lIndex);
}

[ComImport()]
[Guid("39E05C7B-8FAE-4764-AE85-6E6071EBEAAE")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IFontItem
{
    /// <summary>
    /// The path string selects which dynamic property to enumerate. The result comes back as a
    /// VARIANT converted to whatever .NET type matches its variant type.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(264)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_DynPropertiesEnum([MarshalAs(UnmanagedType.BStr)] string bsPath);
    /// <summary>
    /// Shares DispId 254 with the setter below. The dispatch call tells them apart by invoke kind,
    /// so the two IDs must stay equal for a written value to be the one read back.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(254)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath);
    /// <summary>
    /// Whatever .NET value is passed in p1 is converted to a VARIANT of the matching type. For
    /// example, an int becomes VT_I4 and a string becomes VT_BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(254)]
    void set_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Struct)] object p1);
}

[ComImport()]
[Guid("F0408903-111E-4B46-B580-B4FD689F930C")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IFontList
{
    /// <summary>
    /// Item looks up by position and ItemById by id, under separate DispIds 2 and 4. The two
    /// numbers are different keys and are not interchangeable.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Interface)]
    FontItem Item(int lIndex);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.Interface)]
    FontItem ItemById(int lId);
    /// <summary>
    /// Takes a font id, unlike IFontLists.Create, which takes no argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    FontItem Create(int lFontId);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(264)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_DynPropertiesEnum([MarshalAs(UnmanagedType.BStr)] string bsPath);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(254)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(254)]
    void set_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Struct)] object p1);
}

[ComImport()]
[Guid("D3A74D98-AB4B-44F6-84A8-7ED4B9E534B8")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IFontLists
{
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Interface)]
    FontList Item(int lIndex);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    FontList Create();
    /// <summary>
    /// vIndexOrName travels as a VARIANT, so an int arrives as VT_I4 and a string as VT_BSTR.
    /// DispIds 265, 255 and 256 recur with the same member names on IInterlockings.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(265)]
    bool SingleExport([MarshalAs(UnmanagedType.Struct)] object vIndexOrName, [MarshalAs(UnmanagedType.BStr)] string bsFileName);
    /// <summary>
    /// Both Export and Import take only a target or source file name as a BSTR and report the
    /// outcome through the returned bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(255)]
    bool Export([MarshalAs(UnmanagedType.BStr)] string bsFileName);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(256)]
    bool Import([MarshalAs(UnmanagedType.BStr)] string bsFileName);
}

[ComImport()]
[Guid("D06E5F02-436B-4897-A848-2A569F6A207A")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IInterlocking
{
    /// <summary>
    /// DispId 253 is the creation counterpart to the DispId 254 get and set pair, all keyed by the
    /// same path string.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(253)]
    bool CreateDynProperty([MarshalAs(UnmanagedType.BStr)] string bsPath);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(264)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_DynPropertiesEnum([MarshalAs(UnmanagedType.BStr)] string bsPath);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(254)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(254)]
    void set_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Struct)] object p1);
}

[ComImport()]
[Guid("F8A42630-1B40-48E4-A748-F3E15A25080C")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IInterlockings
{
    /// <summary>
    /// vItem is a VARIANT, so the caller's .NET value decides the variant type the server receives.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Interlocking Item([MarshalAs(UnmanagedType.Struct)] object vItem);
    /// <summary>
    /// bCommand is marshaled as VARIANT_BOOL, with true sent as -1. Every member of this interface
    /// except Item takes it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Interlocking Create([MarshalAs(UnmanagedType.BStr)] string bsName, bool bCommand);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(265)]
    bool SingleExport([MarshalAs(UnmanagedType.Struct)] object vIndexOrName, [MarshalAs(UnmanagedType.BStr)] string bsFileName, bool bCommand);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(255)]
    bool Export([MarshalAs(UnmanagedType.BStr)] string bsFileName, bool bCommand);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(256)]
    bool Import([MarshalAs(UnmanagedType.BStr)] string bsFileName, bool bCommand);
}

[ComImport()]
[Guid("4AA3E7C0-EDB2-4139-8AFF-9342378111C2")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface ILanguageTable
{
    /// <summary>
    /// vID is passed as a VARIANT, and the result is the same file-item type as
    /// IFileManagerFolder.FileItem returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    FileManagerFileItem Item([MarshalAs(UnmanagedType.Struct)] object vID);
    /// <summary>
    /// CreateFile and DeleteFile address files by name, unlike the folder interface, which deletes
    /// by index.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(4)]
    bool CreateFile([MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(5)]
    bool DeleteFile([MarshalAs(UnmanagedType.BStr)] string Name);
    /// <summary>
    /// SetString and GetString address a text by both file and key, whereas DeleteKey below takes
    /// only the key.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(6)]
    bool SetString([MarshalAs(UnmanagedType.BStr)] string File, [MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr)] string Text);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(7)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetString([MarshalAs(UnmanagedType.BStr)] string File, [MarshalAs(UnmanagedType.BStr)] string Key);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(8)]
    bool DeleteKey([MarshalAs(UnmanagedType.BStr)] string Key);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(9)]
    bool ImportFile([MarshalAs(UnmanagedType.BStr)] string Name);
    /// <summary>
    /// Takes no arguments and reports the outcome through the returned bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(10)]
    bool Save();
}

/// <summary>
/// The GUID must stay exactly as given; with a mismatched interface ID the cast from a server
/// object to this type fails.
/// </summary>
[ComImport()]
[Guid("EBAE3C67-E289-11D2-9863-080009ABB492")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface ILimit
{
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(264)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_DynPropertiesEnum([MarshalAs(UnmanagedType.BStr)] string bsPath);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(254)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(254)]
    void set_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Struct)] object p1);
    /// <summary>
    /// IsMin and IsMax are declared in reverse of their DispId order (34 then 33), which dispatch
    /// binding ignores.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(34)]
    bool IsMin();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(33)]
    bool IsMax();
}

[ComImport()]
[Guid("EBAE3C64-E289-11D2-9863-080009ABB492")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface ILimits
{
    /// <summary>
    /// The only member is an index lookup under DispId 3; the index is passed as a 32-bit integer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Limit Item(int iIndex);
}

/// <summary>
/// Declares only readers for dynamic properties, with no setter, so template properties cannot be
/// written through this interface.
/// </summary>
[ComImport()]
[Guid("C27F3752-C903-4E59-9BB9-EAD942ECA60E")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IMDITemplate
{
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(264)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_DynPropertiesEnum([MarshalAs(UnmanagedType.BStr)] string bsPath);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(254)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath);
}

[ComImport()]
[Guid("B0112B77-F828-439D-BDBE-65532EE8AA65")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IMDITemplates
{
    /// <summary>
    /// vPosOrName is a VARIANT, so an int and a string reach the server as different variant types.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Interface)]
    MDITemplate Item([MarshalAs(UnmanagedType.Struct)] object vPosOrName);
}

[ComImport()]
[Guid("6623F86D-34BA-4694-BC9C-F2D42D9281F2")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IMdiElement
{
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(264)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_DynPropertiesEnum([MarshalAs(UnmanagedType.BStr)] string bsPath);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(254)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(254)]
    void set_DynProperties([MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Struct)] object p1);
}

[ComImport()]
[Guid("8602D86C-1164-4D69-ACE9-CCC7D191EEA4")]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface IMdiElements
{
    /// <summary>
    /// vElementId is passed as a VARIANT. The returned element supports reading and writing dynamic
    /// properties, unlike the template it belongs under.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    MdiElement Item([MarshalAs(UnmanagedType.Struct)] object vElementId);
}
}
