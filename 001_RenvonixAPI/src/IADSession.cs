/*
 * Declares the dual COM contract through which automation clients work with one open session.
 * Clients use it to read the session's identity and kind, to reach its root, parameters and
 * geometry factory, to save or close it, and to drive selection, highlighting and snapshots in its
 * GUI. Because the interface is dual, each member can be called through the vtable or late-bound
 * through IDispatch by its DispId. Both the DispIds and the member order must therefore stay fixed
 * once clients depend on them. SaveAs and SaveNew take a destination for first-time saves, while
 * Save and Close take none.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace ValreVo
{
  /// <summary>
  /// Interface IADSession
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("6AFF3B68-FA68-458a-BF05-FD5A5101F6EC")]
  [Description("IADSession interface")]
  public interface IADSession
  {
    [DispId(1)]
    [Description("Returns a pre-defined constant that identifies the type of this object")]
    ADObjectType Type { get; }

    [DispId(2)]
    [Description("Returns this session's name")]
    string Name { get; }

    [DispId(3)]
    [Description("Returns a pre-defined constant that identifies whether this session is a part or assembly or drawing session")]
    ADObjectSubType SessionType { get; }

    [DispId(4)]
    [Description("Returns the automation root")]
    IADRoot Root { get; }

    /// <summary>
    /// pDestination is a ref object, so it crosses COM as a VARIANT pointer. C# callers must pass
    /// an object variable, not a literal, because ref needs an assignable location.
    /// </summary>
    [DispId(5)]
    [Description("Saves the session creating a new item with the given name; the destination can be a windows folder-path string or a dispatch interface to a repository folder")]
    void SaveAs([In] ref object pDestination, [In] string itemName);

    [DispId(6)]
    [Description("Saves modified session and sub-sessions, if any, to their original folder locations. Any sub-sessions that are being saved for the first time will get saved to this session’s folder location. Use SaveNew if this session is being saved for the first time")]
    void Save();

    /// <summary>
    /// The default of false becomes an optional parameter, so a caller that omits the argument gets
    /// the false value.
    /// </summary>
    [DispId(7)]
    [Description("Closes the session and saves the modified session and sub-sessions, if any, to their original folder locations, if the saveSession flag is set to true. Use SaveNew or SaveAs if this session is being saved for the first time")]
    void Close([In] bool saveSession = false);

    [DispId(8)]
    [Description("Returns the session's unique identifier")]
    string Identifier { get; }

    [DispId(9)]
    [Description("Returns a collection of parameters for this session")]
    IADParameters Parameters { get; }

    [DispId(10)]
    [Description("Returns the Geometry Factory.")]
    IADGeometryFactory GeometryFactory { get; }

    /// <summary>
    /// The key travels as a SAFEARRAY of bytes (VT_UI1) passed by ref. The result comes back as a
    /// bare IDispatch, so callers cast it to the interface that matches the objectType they asked
    /// for.
    /// </summary>
    [DispId(11)]
    [Description("Given a Persistent Key, returns the corresponding Occurrence/Topology element")]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object BindKeyToItem([In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref System.Array pKey, [In] ADObjectType objectType);

    [DispId(12)]
    [Description("Returns all selected entities in the session's browser as a collection of target proxies; applies only when session is being edited in GUI")]
    IObjectCollector SelectedObjects { get; }

    [DispId(13)]
    [Description("Returns True if the GUI for this session is visible")]
    bool IsGUIVisible { get; }

    [DispId(14)]
    [Description("Saves modified session and any sub-sessions, if any, to their original folder locations. The input pDestination (IADFolder or windows folder path string) is used if session and/or any of its sub-sessions are being saved for the first time")]
    void SaveNew([In] ref object pDestination);

    /// <summary>
    /// The getter marshals its result as IUnknown rather than IDispatch, so callers query it for
    /// the interface they need.
    /// </summary>
    [DispId(15)]
    [Description("Returns a OLE picture object containing the preview snapshot bitmap for the session")]
    object PreviewSnapshot { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

    [DispId(16)]
    [Description("Selects all objects passed in pEntities. Supported object types are IADOccurrence, IADTargetProxy, IADAssemblyConstraint, IADSketch, IAD3DSketch and all topological and design geometry objects. To deselect pass an empty IObjectCollector or NULL.")]
    void Select([In] IObjectCollector pEntities);

    [DispId(17)]
    [Description("Creates a new TargetProxy for the given target and the occurrence")]
    IADTargetProxy NewTargetProxy([In] IADOccurrence poccurrence, [In] [MarshalAs(UnmanagedType.IDispatch)] object ptarget);

    [DispId(18)]
    [Description("Highlights the object in the canvas. Supported object types are IADOccurrence, IADTargetProxy, IADAssemblyConstraint, IADSketch, IAD3DSketch and all topological objects and design geometry objects. To deselect pass a null value for pTarget.")]
    void Highlight([In] [MarshalAs(UnmanagedType.IDispatch)] object pTarget);

    /// <summary>
    /// The two trailing flags are optional and default to true and false, so a three-argument call
    /// supplies only the path and size.
    /// </summary>
    [DispId(19)]
    [Description("Saves the snapshot of the graphic canvas for current view in the session, at the given location and of the given size.")]
    void SaveCurrentViewSnapshot([In] string fullImagePath, [In] int width, [In] int height, [In] bool bUseCanvasAspectRatio = true, [In] bool bUseCanvasWidthAndHeight = false);

    /// <summary>
    /// lastSelectedPoint is passed by ref as In/Out, so the caller hands in a variable that the
    /// call can replace. The collection still comes back as the return value, as it does in
    /// SelectedObjects (DispId 12).
    /// </summary>
    [DispId(20)]
    [Description("Returns all selected entities in the session's browser as a collection of target proxies and last selected point; applies only when session is being edited in GUI")]
    IObjectCollector SelectedObjectsEx([In, Out] ref IADPoint lastSelectedPoint);

    /// <summary>
    /// The destination here is a plain string, unlike SaveAs and SaveNew, which take an object that
    /// can also hold a folder interface.
    /// </summary>
    [DispId(21)]
    [Description("Saves a copy of the session and all sub-sessions to the directory indicated by the destination parameter.")]
    void SaveAll([In] string destination);

  }
}
