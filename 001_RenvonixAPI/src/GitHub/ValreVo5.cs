#pragma warning disable 0108

namespace ValreVo
{
  using System;
  using System.Runtime.InteropServices; // DllImport
  using System.Security;                // SuppressUnmanagedCodeSecurity
  using System.Security.Permissions;    // PermissionSet, SecurityAction
  using System.ComponentModel;          // Description
  using System.Collections;

  /// <summary>
  /// This interface defines a BOM Table. It returns all the information that is available in a BOM Table like
  /// number of columns in a table, number of rows in table, the data stored in rows and columns
  /// and so on...
  /// </summary>
  [Guid("c95c0286-f202-4406-a359-870007a06f90")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBOMTableSession interface")]
  [ComVisible(true)]
  public interface IADBOMTableSession : IADSession
  {
    [DispId(1)]
    [Description("Exports the BOM Table session as an Renvonix STEP file at the specified filepath. This is an obsolete function.")]
    void ExportSTEP([In]string fileName);

    [DispId(2)]
    [Description("Export the bill of materials as a .csv file at the specified path.")]
    void ExportBOM([In]string fileName, [In]bool includeHiddenRows);

    [DispId(3)]
    ADBOMTableStyle Style { [Description("Gets the BOM table style")]get; }

    [DispId(4)]
    int ColumnCount { [Description("Gets the number of coulmns in BOM table")]get; }

    [DispId(5)]
    int RowCount { [Description("Gets the number of rows in BOM table")]get; }

    [DispId(6)]
    [Description("Gets all the columns in the BOM table")]
    IADBOMColumns Columns([In]bool onlyVisibleOnes);

    [DispId(7)]
    [Description("Gets all the rows in the BOM table")]
    IADBOMRows Rows([In]bool onlyVisibleOnes);

    [DispId(8)]
    double HeaderRowHeight { [Description("Gets the height of header row")]get; }

    [DispId(9)]
    IADDataFont HeaderFont { [Description("Gets header row font")]get; }

    [DispId(10)]
    int HeaderFontColor { [Description("Gets header font color")]get; }

    [DispId(11)]
    IADDataFont DataFont { [Description("Gets the data font in the table")]get; }

    [DispId(12)]
    int DataFontColor { [Description("Gets data font color in the table")]get; }

    [DispId(13)]
    [Description("Gets the value stored at the provided row and column index")]
    string Value([In]int pRowIndex, [In]int pColumnIndex);

    [DispId(14)]
    bool IsBottomUpDisplay { [Description("Returns whether table is in Bottom Up Display i.e. column headers at the bottom")]get; }
  } // IADBOMTableSession

  /// <summary>
  /// This interface defines a Body in Part modeling.
  /// </summary>
  [Guid("d0d4354c-f6c5-4d57-b389-ffd07f46adc2")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBody interface")]
  [ComVisible(true)]
  public interface IADBody
  {
    [DispId(1)]
    ADObjectType Type { [Description("Returns a pre-defined constant that identifies the type of this object")]get; }

    [DispId(2)]
    ADTopologyType TopologyType { [Description("Returns a pre-defined constant that identifies the topology type of this object")]get; }

    [DispId(4)]
    IADPartSession Part { [Description("Get the part session owning the body")]get; }

    [DispId(5)]
    IADLumps Lumps { [Description("Get all Lumps in a body")]get; }

    [DispId(6)]
    IADShells Shells { [Description("Get all Shells in a body")]get; }

    [DispId(7)]
    IADFaces Faces { [Description("Get all Faces in a body")]get; }

    [DispId(8)]
    IADEdges Edges { [Description("Get all Edges in a body")]get; }

    [DispId(9)]
    IADVertices Vertices { [Description("Get all Vertices in a body")]get; }

    [DispId(10)]
    int TimeStamp { [Description("Returns time stamp of this body; time stamp changes when body has been modified")]get; }
  } // IADBody

  /// <summary>
  /// This is a collection interface for the Body Proxies.  Given an item
  /// number, this collection interface will give you the one Body that is found 
  /// at that entry in the internal list.
  /// </summary>
  [Guid("F7674E6C-128C-4ce4-B944-FAEE4875B78C")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBodies interface")]
  [ComVisible(true)]
  public interface IADBodies
  {
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    new System.Collections.IEnumerator GetEnumerator();

    [DispId(0)]
    [Description("Given a numerical index into the collection, returns the corresponding Body")]
    IADBody Item(int index);

    [DispId(1)]
    int Count { [Description("Returns the number of Bodies in this collection")]get; }

    [DispId(2)]
    DIEnum Enum { [Description("Returns an enumerator for the collection")]get; }

    [DispId(3)]
    IADPartSession Session { [Description("Returns the part session for the collection")]get; }
  } // IADBodies

  /// <summary>
  /// This interface defines a Bspline Curve.
  ///  A Bspline Curve is a composite Bézier curve.  In order to define a Bspline Curve, you 
  /// need to know its degree (order), its knots (distinct parameter values), 
  /// control points (poles) and optional weights (only NURBS).
  /// </summary> 
  [Guid("2189AEEE-CE55-45c9-BAC5-3EB0C1982920")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBsplineCurve interface")]
  [ComVisible(true)]
  public interface IADBsplineCurve : IADCurve
  {
    [DispId(1)]
    [Description("Get Bspline Definition")]
    void GetDefinition(out int pOrder, out int pNumPoles, out int pNumKnots, out bool pIsRational, out bool pIsClosed, out bool pIsPlanar);

    [DispId(2)]
    [Description("Get Bspline Data")]
    void GetData([In,Out,MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_R8)]ref Array pKnots, [In,Out,MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_R8)]ref Array pPoles, [In,Out,MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_R8)]ref Array pWeights);
  } // IADBsplineCurve

  /// <summary>
  /// This interface defines a Bspline Surface.
  /// A Bspline Surface is a Bspline surface. In order to define a Bspline 
  /// Surface, you need to know the degree (order), the knots (distinct parameter values), 
  /// the control points (poles) and the optional weights (only NURBS) in each parameter direction.
  /// </summary>
  [Guid("2E07232D-AECE-41a8-98DB-D5911C87FC52")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBsplineSurface interface")]
  [ComVisible(true)]
  public interface IADBsplineSurface : IADSurface
  {
    [DispId(1)]
    [Description("Get Bspline Definition")]
    void GetDefinition(out int pOrderU, out int pOrderV, out int pNumPolesU, out int pNumPolesV, out int pNumKnotsU, out int pNumKnotsV, out bool pIsRational, out bool pIsClosedU, out bool pvIsClosedV, out bool pIsPlanar);

    [DispId(2)]
    [Description("Get Bspline Data")]
    void GetData([In,Out,MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_R8)]ref Array pKnotsU, [In,Out,MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_R8)]ref Array pKnotsV, [In,Out,MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_R8)]ref Array pPoles, [In,Out,MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_R8)]ref Array pWeights);
  } // IADBsplineSurface
}
