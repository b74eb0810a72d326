/*
 * Declares the COM contract for a 2D design sketch. It covers the sketch's name and owning
 * session, its figure and dimension collections, its plane and normal, and the conversion between
 * 3D world points and the sketch's own (u, v) coordinates. Edits are bracketed: BeginChange or
 * BeginChangeEx enters edit mode, and EndChange commits the changes and leaves it. A sketch
 * consumed by a part feature reports that feature through ConsumingFeature.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace ValreVo
{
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

    /// <summary>
    /// This returns a target proxy rather than the plane object itself, so the occurrence travels
    /// together with the plane or face.
    /// </summary>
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

    /// <summary>
    /// The origin, x axis and y direction passed here form a temporary local frame. Pair each
    /// BeginChange or BeginChangeEx with exactly one EndChange, which closes the bracket.
    /// </summary>
    [DispId(13)]
    [Description("Method to signal that the sketch is entering 'edit' mode; a local 2D sketch coordinate system to be used for duration of the edit is also passed in.")]
    void BeginChangeEx([In] IADPoint pOrigin, [In] IADVector pXAxis, [In] IADVector pYDirection);

    [DispId(14)]
    [Description("Method to signal that changes to sketch are to be committed and the sketch is to exit 'edit' mode.")]
    void EndChange();

    /// <summary>
    /// Both coordinates come back through out parameters rather than a return value.
    /// MapFromSketchToWorld performs the reverse conversion.
    /// </summary>
    [DispId(15)]
    [Description("Method to transform a point defined in 3D world coordinate system into the sketch's 2D local coordinate system.")]
    void MapFromWorldToSketch([In] IADPoint xyzPoint, out double uCoord, out double vCoord);

    [DispId(16)]
    [Description("Returns the collection of dimensions associated with this sketch")]
    IADDimensions Dimensions { get; }

    /// <summary>
    /// The range box arrives as two out parameters holding the lower and upper 2D corners, not as a
    /// return value.
    /// </summary>
    [DispId(17)]
    [Description("Returns Range Box that denotes the max/min of a 2D box for this sketch")]
    void GetExtents(out IAD2DPoint ppLower, out IAD2DPoint ppUpper);

    /// <summary>
    /// All seven arguments are positional and have no defaults. Every call therefore passes the
    /// five check flags, the heal flag and the healing tolerance.
    /// </summary>
    [DispId(18)]
    [Description("Returns Analyzed Sketch Data for this sketch.")]
    IAnalyzedSketchData Analyze([In] bool bDisjointEnds, [In] bool bOpenLoops, [In] bool bOverLaps, [In] bool bSelfIntersections, [In] bool bDegenerateFigures, [In] bool bHealSketch, [In] double dblHealingTolerance);

    /// <summary>
    /// The 3D result comes back through an out IADPoint, so callers pass a variable to receive it.
    /// MapFromWorldToSketch performs the reverse conversion.
    /// </summary>
    [DispId(19)]
    [Description("Method to transform a point defined in the sketch's 2D local coordinate system into 3D world coordinate system.")]
    void MapFromSketchToWorld([In] double uCoord, [In] double vCoord, out IADPoint xyzPoint);
  }
}
