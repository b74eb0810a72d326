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

    [DispId(5)]
    [Description("Saves the session creating a new item with the given name; the destination can be a windows folder-path string or a dispatch interface to a repository folder")]
    void SaveAs([In] ref object pDestination, [In] string itemName);

    [DispId(6)]
    [Description("Saves modified session and sub-sessions, if any, to their original folder locations. Any sub-sessions that are being saved for the first time will get saved to this session’s folder location. Use SaveNew if this session is being saved for the first time")]
    void Save();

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

    [DispId(19)]
    [Description("Saves the snapshot of the graphic canvas for current view in the session, at the given location and of the given size.")]
    void SaveCurrentViewSnapshot([In] string fullImagePath, [In] int width, [In] int height, [In] bool bUseCanvasAspectRatio = true, [In] bool bUseCanvasWidthAndHeight = false);

    [DispId(20)]
    [Description("Returns all selected entities in the session's browser as a collection of target proxies and last selected point; applies only when session is being edited in GUI")]
    IObjectCollector SelectedObjectsEx([In, Out] ref IADPoint lastSelectedPoint);

    [DispId(21)]
    [Description("Saves a copy of the session and all sub-sessions to the directory indicated by the destination parameter.")]
    void SaveAll([In] string destination);

  }

  /// <summary>
  /// Interface IADSessions
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("A48FDDED-77AB-433f-9764-16EAF0B88FEE")]
  [Description("IADSessions Interface")]
  public interface IADSessions
  {
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    System.Collections.IEnumerator GetEnumerator();

    [DispId(0)]
    [Description("Given a numerical name or index, into the collection, returns the corresponding session")]
    IADSession Item(Object index);

    [DispId(1)]
    [Description("Returns the number of sessions in this collection")]
    int Count { get; }

    [DispId(2)]
    [Description("Returns an enumerator for the collection")]
    DIEnum Enum { get; }
  }

  /// <summary>
  /// Interface IADShell
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("F2708AF0-50D4-4c90-B25F-E7B5AB65C2F3")]
  [Description("IADShell interface")]
  public interface IADShell
  {
    [DispId(1)]
    [Description("Returns a pre-defined constant that identifies the type of this object")]
    ADObjectType Type { get; }

    [DispId(2)]
    [Description("Returns a pre-defined constant that identifies the topology type of this object")]
    ADTopologyType TopologyType { get; }

    [DispId(4)]
    [Description("Get the part session owning the body")]
    IADPartSession Part { get; }

    [DispId(5)]
    [Description("Get owning body")]
    IADBody Body { get; }

    [DispId(6)]
    [Description("Get all Faces in a Shell")]
    IADFaces Faces { get; }

    [DispId(7)]
    [Description("Get all Edges in a Shell")]
    IADEdges Edges { get; }

    [DispId(8)]
    [Description("Get owning Lump")]
    IADLump Lump { get; }
  }

  /// <summary>
  /// Interface IADShellFeature
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("0E02476D-4E21-44d1-BB2C-3487AB2FF4EE")]
  [Description("IADShellFeature interface")]
  public interface IADShellFeature : IADPartFeature
  {
    [DispId(1)]
    [Description("Returns the faces selected for removal if available")]
    IObjectCollector RemovedFaces { get; }

    [DispId(2)]
    [Description("Returns the faces with multiple thickness values")]
    IObjectCollector MultiThicknessFaces { get; }

    [DispId(3)]
    [Description("Returns the Standard thickness of this shell feature")]
    IADParameter StandardThickness { get; }

    [DispId(4)]
    [Description("Returns the thicknesses of Multi-Thickness faces")]
    System.Array MultiThicknesses { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] get; }

    [DispId(5)]
    [Description("Returns true if shell is outward")]
    bool IsShellOutward { get; }
  }

  /// <summary>
  /// Interface IADShells
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("1BD659D3-B286-48a3-9563-FD5476415345")]
  [Description("IADShells interface")]
  public interface IADShells
  {
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    System.Collections.IEnumerator GetEnumerator();

    [DispId(0)]
    [Description("Given a numerical index into the collection, returns the corresponding Shell")]
    IADShell Item(int index);

    [DispId(1)]
    [Description("Returns the number of Shells in this collection")]
    int Count { get; }

    [DispId(2)]
    [Description("Returns an enumerator for the collection")]
    DIEnum Enum { get; }

    [DispId(3)]
    [Description("Returns the part session for the collection")]
    IADPartSession Session { get; }
  }

  /// <summary>
  /// Interface IADSketch
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("498750AD-6DF1-4b08-88DC-091D2DDCD06E")]
  [Description("IADSketch interface")]
  public interface IADSketch
  {
    [DispId(1)]
    [Description("Returns a pre-defined constant that identifies the type of this object")]
    ADObjectType Type { get; }

    [DispId(2)]
    [Description("Gets/sets the name of this design sketch")]
    string Name { get; set; }

    [DispId(3)]
    [Description("Returns the automation root")]
    IADRoot Root { get; }

    [DispId(4)]
    [Description("Returns the design session containing this sketch")]
    IADDesignSession Session { get; }

    [DispId(5)]
    [Description("Returns the collection of primitive figures in this sketch")]
    IADSketchFigures Figures { get; }

    [DispId(6)]
    [Description("Returns True if the sketch is geometrically closed")]
    bool IsClosed { get; }

    [DispId(7)]
    [Description("Gets the sketch plane normal")]
    IADVector SketchPlaneNormal { get; }

    [DispId(8)]
    [Description("Gets the target proxy containing the object used to define sketch plane which can be a design plane or a planar face and Occurrence if any")]
    IADTargetProxy SketchPlane { get; }

    [DispId(9)]
    [Description("Returns true if sketch has been consumed by a part feature")]
    bool IsConsumed { get; }

    [DispId(10)]
    [Description("Returns part feature consuming this sketch")]
    IADPartFeature ConsumingFeature { get; }

    [DispId(11)]
    [Description("Removes sketch from design if it is not consumed by a feature")]
    void Delete();

    [DispId(12)]
    [Description("Method to signal that the sketch is to enter 'edit' mode.")]
    void BeginChange();

    [DispId(13)]
    [Description("Method to signal that the sketch is entering 'edit' mode; a local 2D sketch coordinate system to be used for duration of the edit is also passed in.")]
    void BeginChangeEx([In] IADPoint pOrigin, [In] IADVector pXAxis, [In] IADVector pYDirection);

    [DispId(14)]
    [Description("Method to signal that changes to sketch are to be committed and the sketch is to exit 'edit' mode.")]
    void EndChange();

    [DispId(15)]
    [Description("Method to transform a point defined in 3D world coordinate system into the sketch's 2D local coordinate system.")]
    void MapFromWorldToSketch([In] IADPoint xyzPoint, out double uCoord, out double vCoord);

    [DispId(16)]
    [Description("Returns the collection of dimensions associated with this sketch")]
    IADDimensions Dimensions { get; }

    [DispId(17)]
    [Description("Returns Range Box that denotes the max/min of a 2D box for this sketch")]
    void GetExtents(out IAD2DPoint ppLower, out IAD2DPoint ppUpper);

    [DispId(18)]
    [Description("Returns Analyzed Sketch Data for this sketch.")]
    IAnalyzedSketchData Analyze([In] bool bDisjointEnds, [In] bool bOpenLoops, [In] bool bOverLaps, [In] bool bSelfIntersections, [In] bool bDegenerateFigures, [In] bool bHealSketch, [In] double dblHealingTolerance);

    [DispId(19)]
    [Description("Method to transform a point defined in the sketch's 2D local coordinate system into 3D world coordinate system.")]
    void MapFromSketchToWorld([In] double uCoord, [In] double vCoord, out IADPoint xyzPoint);
  }

  /// <summary>
  /// Interface IADSketchBspline
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("7D12D336-7092-43b2-AD7E-61D8E9ED7DE8")]
  [Description("IADSketchBspline interface")]
  public interface IADSketchBspline : IADSketchFigure
  {
    [DispId(1)]
    [Description("Get Bspline Definition")]
    void GetDefinition(out int pOrder, out int pNumCtlPoints, out int pNumKnots, out bool pIsRational, out bool pIsClosed, out bool pIsPeriodic);

    [DispId(2)]
    [Description("Get Bspline Data")]
    void GetBsplineData([In] [Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref System.Array pCtlPoints, [In] [Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref System.Array pKnotVector, [In] [Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref System.Array pWeights);

    [DispId(3)]
    [Description("Returns the start point of the BSpline sketch")]
    IAD2DPoint StartPoint { get; }

    [DispId(4)]
    [Description("Returns the end point of the BSpline sketch")]
    IAD2DPoint EndPoint { get; }
  }

  /// <summary>
  /// Interface IADSketchCircle
  /// </summary>
  [ComVisible(true)]
  [Guid("9F2D35E0-7ACF-4027-89F2-FAF884AB0B39")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Description("IADSketchCircle interface")]
  public interface IADSketchCircle : IADSketchFigure
  {
    [DispId(1)]
    [Description("Returns the Center of the circle")]
    IADSketchPoint Center { get; }

    [DispId(2)]
    [Description("Returns the Radius of the circle")]
    double Radius { get; }
  }

  /// <summary>
  /// Interface IADSketchCircularArc
  /// </summary>
  [ComVisible(true)]
  [Guid("105281A4-8C1D-454a-80B7-31E1457ACBB6")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Description("IADSketchCircularArc interface")]
  public interface IADSketchCircularArc : IADSketchFigure
  {
    [DispId(1)]
    [Description("Returns the Center of the arc")]
    IADSketchPoint Center { get; }

    [DispId(2)]
    [Description("Returns the Radius of the arc")]
    double Radius { get; }

    [DispId(5)]
    [Description("Returns the Start point of the arc")]
    IADSketchPoint Start { get; }

    [DispId(6)]
    [Description("Returns the End point of the arc")]
    IADSketchPoint End { get; }

    [DispId(7)]
    [Description("Returns the included angle in radians")]
    double IncludedAngle { get; }
  }

  /// <summary>
  /// Interface IADSketchEllipse
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("8000FD15-E7A5-4f81-A086-2D04F47F3DC0")]
  [Description("IADSketchEllipse interface")]
  public interface IADSketchEllipse : IADSketchFigure
  {
    [DispId(1)]
    [Description("Returns the Center of the ellipse")]
    IADSketchPoint Center { get; }

    [DispId(2)]
    [Description("Gets length of major axis")]
    double MajorAxis { get; }

    [DispId(3)]
    [Description("Gets the ratio of minor axis to the major axis")]
    double MinorMajorRatio { get; }

    [DispId(4)]
    [Description("Gets the angle in radians, made by major axis with x-axis")]
    double MajorAxisAngle { get; }
  }

  /// <summary>
  /// Interface IADSketchEllipticArc
  /// </summary>
  [ComVisible(true)]
  [Guid("CC1FD288-BDBD-41dc-A552-066A3E38B046")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Description("IADSketchEllipticArc interface")]
  public interface IADSketchEllipticArc : IADSketchFigure
  {
    [DispId(1)]
    [Description("Gets center point of Elliptical Arc")]
    IADSketchPoint Center { get; }

    [DispId(2)]
    [Description("Gets length of major axis")]
    double MajorAxis { get; }

    [DispId(3)]
    [Description("Gets the ratio of minor axis ot the major axis")]
    double MinorMajorRatio { get; }

    [DispId(4)]
    [Description("Returns start point")]
    IADSketchPoint Start { get; }

    [DispId(5)]
    [Description("Returns end point")]
    IADSketchPoint End { get; }

    [DispId(6)]
    [Description("Gets the angle in radians, made by major axis with x-axis")]
    double MajorAxisAngle { get; }
  }

  /// <summary>
  /// Interface IADSketchFigure
  /// </summary>
  [ComVisible(true)]
  [Guid("2686DBA4-A49C-4294-ABA5-5EA6F7003383")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Description("IADSketchFigure interface")]
  public interface IADSketchFigure
  {
    [DispId(1)]
    [Description("Returns a pre-defined constant that identifies the type of this object")]
    ADObjectType Type { get; }

    [DispId(2)]
    [Description("Returns the type of this sketch figure")]
    ADGeometryType FigureType { get; }

    [DispId(3)]
    [Description("Returns the automation root")]
    IADRoot Root { get; }

    [DispId(4)]
    [Description("Returns the sketch to which this figure belongs")]
    IADSketch Sketch { get; }

    [DispId(5)]
    [Description("Sets/resets flag indicating if this figure is a reference figure")]
    bool IsReference { get; set; }

    [DispId(6)]
    [Description("Sets/resets flag indicating if this figure is anchored")]
    bool IsAnchored { get; set; }

    [DispId(7)]
    [Description("Deletes current sketch figure")]
    void Delete();

    [DispId(8)]
    [Description("Returns true if the sketch figure is owned by a shape")]
    bool IsOwned { get; }
  }

  /// <summary>
  /// Interface IADSketchFigures
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("4E8BF3EC-781F-496c-ADE9-65B6B1892361")]
  [Description("IADSketchFigures interface")]
  public interface IADSketchFigures
  {
    [Description("Returns an enumerator for the collection")]
    [DispId(-4)]
    System.Collections.IEnumerator GetEnumerator();

    [Description("Given a numerical index into the collection, returns the corresponding sketch figure")]
    [DispId(0)]
    IADSketchFigure Item(Object index);

    [Description("Returns the number of figures in this collection")]
    [DispId(1)]
    int Count { get; }

    [Description("Returns an enumerator for the collection")]
    [DispId(2)]
    DIEnum Enum { get; }

    [Description("Returns the parent sketch for the collection")]
    [DispId(3)]
    IADSketch Sketch { get; }

    [Description("Adds a sketch point")]
    [DispId(4)]
    IADSketchPoint AddSketchPoint([In] double XCoord, [In] double YCoord);

    [Description("Adds a line to sketch")]
    [DispId(5)]
    IADSketchLine AddLine([In] double X1, [In] double Y1, [In] double X2, [In] double Y2);

    [Description("Adds a circle to sketch given circle's center point and radius")]
    [DispId(6)]
    IADSketchCircle AddCircle([In] double XCenter, [In] double YCenter, [In] Object Radius);

    [Description("Adds a circular arc to sketch given arc center point, arc start point and an arc angle which follows right hand rule")]
    [DispId(7)]
    IADSketchCircularArc AddCircularArcByCenterStartAngle(
       [In] double XCenter, [In] double YCenter, [In] double XStartPt, [In] double YStartPt, [In] double ArcAngle);

    [Description("Adds a circular arc to sketch given arc center point, start point and end point")]
    [DispId(8)]
    IADSketchCircularArc AddCircularArcByCenterStartEnd(
       [In] double XCenter, [In] double YCenter, [In] double XStartPt, [In] double YStartPt, [In] double XEndPt, [In] double YEndPt);

    [Description("Adds four sketch lines that form a rectangle with horizontal and vertical sides")]
    [DispId(9)]
    IObjectCollector AddRectangle([In] double Xlow, [In] double Ylow, [In] double Xhigh, [In] double Yhigh);

    [Description("Adds a Bspline to sketch given array of control points, knot vector and weights")]
    [DispId(10)]
    IADSketchBspline AddBspline(
       [In] int order,
       [In] int numCtlPoints,
       [In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref System.Array pCtlPoints,
       [In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref System.Array pKnotVector,
       [In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref System.Array pWeights);

    [Description("Adds a circular arc to sketch given arc center point, start point and end point")]
    [DispId(11)]
    IADSketchCircularArc AddCircularArcBy3Points(
       [In] double XCenter, [In] double YCenter, [In] double XStartPt, [In] double YStartPt, [In] double XEndPt, [In] double YEndPt);

    [Description("Adds a circular arc to sketch given arc center point, arc start point and an arc angle which follows right hand rule")]
    [DispId(12)]
    IADSketchCircularArc AddCircularArc([In]double XCenter, [In] double YCenter, [In] double XStartPt, [In] double YStartPt, [In] double ArcAngle);
  }
}
