/*
 * Declares the COM contract for a collection of part features. Clients can enumerate the
 * collection or index into it, read the owning session, and get or set the active feature. The
 * Add* methods create extrusions, revolutions, sweeps, chamfers, fillets, offset faces, scaling,
 * drafts, shells and holes. The interface holds no implementation, and its attributes fix how COM
 * clients bind to it. The hole methods take an IADTappedThreadInfo, which CreateTappedThreadInfo
 * can build and which the caller then passes in as tappedThread.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ValreVo {
    /// <summary>
    /// The Guid is the interface's COM identity, and InterfaceIsDual exposes it both through a
    /// vtable and through IDispatch. For a dual interface, the order of members in this declaration
    /// sets the vtable slot order. Reordering or inserting members, or changing the Guid, breaks
    /// early-bound clients that were compiled against it, so new members belong at the end with an
    /// unused DispId.
    /// </summary>
    [Guid("D8F13F3A-2EE3-4856-92A5-6834CCA559F1")]
    [Description("IADPartFeatures interface")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IADPartFeatures {

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, which lets late-bound clients such as scripts
        /// run For Each over the collection through this enumerator.
        /// </summary>
        [DispId(-4)]
        [Description("Returns an enumerator for the collection")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is DISPID_VALUE, which makes Item the default member, so late-bound callers can
        /// write features(i). Because index is typed object, it is passed as a VARIANT and one
        /// method covers both kinds of lookup.
        /// </summary>
        [DispId(0)]
        [Description("Given a numerical index/name into the collection, returns the corresponding part feature")]
        IADPartFeature Item(object index);

        [DispId(1)]
        int Count { [Description("Returns the number of features in this collection")] get; }

        /// <summary>
        /// This is a separate enumeration route at DispId 2, typed DIEnum. For Each in late-bound
        /// clients goes through GetEnumerator at DispId -4, not through this property.
        /// </summary>
        [DispId(2)]
        DIEnum Enum { [Description("Returns an enumerator for the collection")] get; }

        [DispId(3)]
        IADPartSession Session { [Description("Returns the parent part session for the collection")] get; }

        /// <summary>
        /// This property is read-write through COM. CurrentState at DispId 11 has the same
        /// IADPartFeature type, but it is a separate dispatch entry with its own getter and setter.
        /// </summary>
        [DispId(4)]
        IADPartFeature CurrentFeature { [Description("Returns/Sets the last active feature")] get; set; }

        /// <summary>
        /// Depth and draftAngle are typed object, so they travel as VARIANTs, while the geometry
        /// objects are marshaled as IDispatch pointers. Each geometry object follows the
        /// IADOccurrence it is passed with: toGeometryOcc goes with toGeometryObject, and
        /// pDirectionOcc goes with pDirectionObject. Callers may omit depthParameterName and
        /// angleParameterName, and both then default to an empty string.
        /// </summary>
        [DispId(5)]
        [Description("Adds an extruded boss feature. 'To Geometry' specifies any face in assembly context. 'Along Edge' specifies any edge in assembly context. If created feature has error, Error is thrown and feature still remains in features list")]
        IADExtrusionFeature AddExtrudedBoss([In] IADSketch pSketch, [In] object depth, [In] ADPartFeatureEndCondition endCondition, [In] IADOccurrence toGeometryOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object toGeometryObject, [In] double toGeometryOffset, [In] ADDirectionType direction, [In] IADOccurrence pDirectionOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object pDirectionObject, [In] bool isDirectionReversed, [In] object draftAngle, [In] bool IsOutwardDraft, [In, DefaultParameterValue("")] String name, [In] String depthParameterName = "", [In] String angleParameterName = "");

        /// <summary>
        /// The parameter list and order match AddExtrudedBoss exactly, so a positional call moves
        /// between boss and cutout by changing only the method name.
        /// </summary>
        [DispId(6)]
        [Description("Adds an extruded cutout feature. 'To Geometry' specifies any face in assembly context. 'Along Edge' specifies any edge in assembly context. If created feature has error, Error is thrown and feature still remains in features list")]
        IADExtrusionFeature AddExtrudedCutout([In] IADSketch pSketch, [In] object depth, [In] ADPartFeatureEndCondition endCondition, [In] IADOccurrence toGeometryOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object toGeometryObject, [In] double toGeometryOffset, [In] ADDirectionType direction, [In] IADOccurrence pDirectionOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object pDirectionObject, [In] bool isDirectionReversed, [In] object draftAngle, [In] bool IsOutwardDraft, [In, DefaultParameterValue("")] String name, [In] String depthParameterName = "", [In] String angleParameterName = "");

        /// <summary>
        /// axisOcc and axisObject are passed together, and the object goes across as an IDispatch
        /// pointer. revolveAngle is typed object, so it is passed as a VARIANT.
        /// </summary>
        [DispId(7)]
        [Description("Creates a revolved boss feature using the input sketch that is revolved around a design axis or a linear edge. If created feature has error, Error is thrown and feature still remains in features list")]
        IADRevolutionFeature AddRevolvedBoss([In] IADSketch pSketch, [In] IADOccurrence axisOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object axisObject, [In] object revolveAngle, [In, DefaultParameterValue("")] String name);

        /// <summary>
        /// The parameters mirror AddRevolvedBoss one for one.
        /// </summary>
        [DispId(8)]
        [Description("Creates a revolved cutout feature using the input sketch that is revolved around a design axis or a linear edge. If created feature has error, Error is thrown and feature still remains in features list")]
        IADRevolutionFeature AddRevolvedCutout([In] IADSketch pSketch, [In] IADOccurrence axisOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object axisObject, [In] object revolveAngle, [In, DefaultParameterValue("")] String name);

        /// <summary>
        /// pPathSketch is typed IObjectCollector rather than IADSketch, so the path is handed over
        /// as a collection while the profile is a single sketch. Unlike the extrusions, there is no
        /// direction group and no parameter-name argument.
        /// </summary>
        [DispId(9)]
        [Description("Creates a sweep boss feature using the given profile and path sketches. If created feature has error, Error is thrown and feature still remains in features list")]
        IADSweepFeature AddSweptBoss([In] IADSketch pProfileSketch, [In] IObjectCollector pPathSketch, [In] bool IsRigid, [In] ADPartFeatureEndCondition endCondition, [In] IADOccurrence toGeometryOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object toGeometryObject, [In] double toGeometryOffset, [In] object draftAngle, [In] bool IsOutwardDraft, [In, DefaultParameterValue("")] String name);

        /// <summary>
        /// The parameter list matches AddSweptBoss.
        /// </summary>
        [DispId(10)]
        [Description("Creates a sweep cut feature using the given profile and path sketches. If created feature has error, Error is thrown and feature still remains in features list")]
        IADSweepFeature AddSweptCutout([In] IADSketch pProfileSketch, [In] IObjectCollector pPathSketch, [In] bool IsRigid, [In] ADPartFeatureEndCondition endCondition, [In] IADOccurrence toGeometryOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object toGeometryObject, [In] double toGeometryOffset, [In] object draftAngle, [In] bool IsOutwardDraft, [In, DefaultParameterValue("")] String name);

        [DispId(11)]
        IADPartFeature CurrentState { [Description("Sets/Returns the current active feature")] get; set; }

        /// <summary>
        /// chamferDistance1, chamferDistance2 and chamferAngle are all objects. Each one has a
        /// matching parameter-name string later in the list, in the same order, and name comes
        /// last.
        /// </summary>
        [DispId(12)]
        [Description("Creates an EdgeChamfer Feature by chamfering the given Edges and Faces")]
        IADChamferFeature AddEdgeChamferFeature([In] IObjectCollector colEdgesAndFaces, [In] ADEdgeChamferType chamferType, [In] object chamferDistance1, [In] object chamferDistance2, [In] object chamferAngle, [In] bool tangentPropagate, [In, DefaultParameterValue("")] String dist1ParameterName, [In, DefaultParameterValue("")] String dist2ParameterName, [In, DefaultParameterValue("")] String chamferAngleParameterName, [In, DefaultParameterValue("")] String name);

        /// <summary>
        /// distance1 to distance3 line up with dist1ParameterName to dist3ParameterName. Those
        /// three names are marked Optional and come before name.
        /// </summary>
        [DispId(13)]
        [Description("Creates a Vertex Chamfer feature")]
        IADVertexChamferFeature AddVertexChamferFeature([In] IObjectCollector colVertices, [In] object distance1, [In] object distance2, [In] object distance3, [In, Optional, DefaultParameterValue("")] String dist1ParameterName, [In, Optional, DefaultParameterValue("")] String dist2ParameterName, [In, Optional, DefaultParameterValue("")] String dist3ParameterName, [In, DefaultParameterValue("")] String name);

        /// <summary>
        /// vConstantRadius is a single object value applied to the whole collection. Its
        /// parameter-name string comes before name.
        /// </summary>
        [DispId(14)]
        [Description("Creates fillet feature on given Edges and/or Faces with the given constant radius")]
        IADFilletFeature AddConstantRadiusFilletFeature([In] IObjectCollector colEdgesAndFaces, [In] object vConstantRadius, [In] bool bTangentPropagate, [In, DefaultParameterValue("")] String strConstRadParameterName, [In, DefaultParameterValue("")] String name);

        /// <summary>
        /// Both radius arrays are SAFEARRAYs of VARIANT passed by ref. Per the description, each
        /// array holds one entry per item in colEdgesAndFaces, so three edges need three elements
        /// in both pStartRadiui and pEndRadiui.
        /// </summary>
        [DispId(15)]
        [Description("Creates fillet feature on given Edges and/or Faces with the given variable radiui. Note that no. of Start/End Radiui should match the number of Edges and Faces in the given colEdgesAndFaces")]
        IADFilletFeature AddVariableRadiusFilletFeature([In] IObjectCollector colEdgesAndFaces, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] ref System.Array pStartRadiui, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] ref System.Array pEndRadiui, [In] bool bTangentPropagate, [In, DefaultParameterValue("")] String name);

        /// <summary>
        /// Here name comes before strOffsetParameterName, the reverse of most Add* methods, so
        /// positional callers must order these two strings accordingly.
        /// </summary>
        [DispId(16)]
        [Description("Creates offset face feature")]
        IADOffsetFaceFeature AddOffsetFaceFeature([In] IObjectCollector pFaces, [In] object vOffset, [In, DefaultParameterValue("")] String name, [In, DefaultParameterValue("")] String strOffsetParameterName);

        /// <summary>
        /// The two flags come first, then the uniform factor and the X, Y and Z factors as objects.
        /// After them come the four parameter-name strings in that same order, and name is last.
        /// </summary>
        [DispId(17)]
        [Description("The scale feature is used to transform the part as required")]
        IADScaleFeature AddScaleFeature([In] bool scaleAboutCenteroid, [In] bool uniformScaling, [In] object uniformScaleFactor, [In] object scaleFactorX, [In] object scaleFactorY, [In] object scaleFactorZ, [In, DefaultParameterValue("")] String uniformScaleParamName, [In, DefaultParameterValue("")] String scaleFactorXParameterName, [In, DefaultParameterValue("")] String scaleFactorYParameterName, [In, DefaultParameterValue("")] String scaleFactorZParameterName, [In, DefaultParameterValue("")] String name);

        /// <summary>
        /// toDraftPlaneOcc and draftNeutralPlane are passed together, and the plane goes across as
        /// an IDispatch pointer. angleParameterName is marked Optional and comes before name.
        /// </summary>
        [DispId(18)]
        [Description("Creates a Draft Feature for given faces corresponding to a given plane or face.")]
        IADDraftFeature AddDraftFeature([In] IObjectCollector draftFaces, [In] IADOccurrence toDraftPlaneOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object draftNeutralPlane, [In] object draftAngle, [In] bool isOutwardDraft, [In, Optional, DefaultParameterValue("")] String angleParameterName, [In, DefaultParameterValue("")] String name);

        /// <summary>
        /// multiThicknesses is a SAFEARRAY of VT_R8, so its elements are plain doubles, unlike the
        /// VARIANT arrays in AddVariableRadiusFilletFeature. It is passed by ref right after
        /// colMultiThickFaces.
        /// </summary>
        [DispId(19)]
        [Description("Creates Shell Feature")]
        IADShellFeature AddShellFeature([In] IObjectCollector colFacesToRemove, [In] object vStandardThickness, [In] bool isShellOutward, [In] IObjectCollector colMultiThickFaces, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)] ref System.Array multiThicknesses, [In, Optional, DefaultParameterValue("")] String thicknessParameterName, [In, DefaultParameterValue("")] String name);

        /// <summary>
        /// Every hole method ends with the same tail: isReversed, tappedThread, depthCondition, the
        /// toGeometry occurrence, object and offset, then name and depthParameterName. The methods
        /// differ only in the dimension objects that come before this tail.
        /// </summary>
        [DispId(20)]
        [Description("Creates a simple Hole feature")]
        IADHoleFeature AddSimpleHole([In] IADSketch pSketch, [In] object depth, [In] object diameter, [In] bool isReversed, [In] IADTappedThreadInfo tappedThread, [In] ADHoleDepthCondition depthCondition, [In] IADOccurrence toGeometryOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object toGeometryObject, [In] double toGeometryOffset, [In, DefaultParameterValue("")] String name, [In] String depthParameterName = "");

        /// <summary>
        /// drillAngle comes directly after diameter, the one addition to AddSimpleHole's
        /// dimensions.
        /// </summary>
        [DispId(21)]
        [Description("Creates a drilled simple Hole feature")]
        IADHoleFeature AddDrilledHole([In] IADSketch pSketch, [In] object depth, [In] object diameter, [In] object drillAngle, [In] bool isReversed, [In] IADTappedThreadInfo tappedThread, [In] ADHoleDepthCondition depthCondition, [In] IADOccurrence toGeometryOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object toGeometryObject, [In] double toGeometryOffset, [In, DefaultParameterValue("")] String name, [In] String depthParameterName = "");

        /// <summary>
        /// majorDiameter and minorDiameter take the place of the single diameter used in
        /// AddSimpleHole.
        /// </summary>
        [DispId(22)]
        [Description("Creates a tapered Hole feature")]
        IADHoleFeature AddTaperedHole([In] IADSketch pSketch, [In] object depth, [In] object majorDiameter, [In] object minorDiameter, [In] bool isReversed, [In] IADTappedThreadInfo tappedThread, [In] ADHoleDepthCondition depthCondition, [In] IADOccurrence toGeometryOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object toGeometryObject, [In] double toGeometryOffset, [In, DefaultParameterValue("")] String name, [In] String depthParameterName = "");

        /// <summary>
        /// drillAngle follows the two diameters and comes before the shared tail.
        /// </summary>
        [DispId(23)]
        [Description("Creates a drilled tapered Hole feature")]
        IADHoleFeature AddTaperedDrilledHole([In] IADSketch pSketch, [In] object depth, [In] object majorDiameter, [In] object minorDiameter, [In] object drillAngle, [In] bool isReversed, [In] IADTappedThreadInfo tappedThread, [In] ADHoleDepthCondition depthCondition, [In] IADOccurrence toGeometryOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object toGeometryObject, [In] double toGeometryOffset, [In, DefaultParameterValue("")] String name, [In] String depthParameterName = "");

        /// <summary>
        /// counterSinkDiameter and counterSinkAngle come after the main diameter.
        /// </summary>
        [DispId(24)]
        [Description("Creates a counter sunk Hole feature")]
        IADHoleFeature AddCounterSunkHole([In] IADSketch pSketch, [In] object depth, [In] object diameter, [In] object counterSinkDiameter, [In] object counterSinkAngle, [In] bool isReversed, [In] IADTappedThreadInfo tappedThread, [In] ADHoleDepthCondition depthCondition, [In] IADOccurrence toGeometryOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object toGeometryObject, [In] double toGeometryOffset, [In, DefaultParameterValue("")] String name, [In] String depthParameterName = "");

        /// <summary>
        /// drillAngle sits between diameter and counterSinkDiameter here. Since all of these are
        /// typed object, swapping two of them is not caught at compile time.
        /// </summary>
        [DispId(25)]
        [Description("Creates a drilled counter sunk Hole feature")]
        IADHoleFeature AddCounterSunkDrilledHole([In] IADSketch pSketch, [In] object depth, [In] object diameter, [In] object drillAngle, [In] object counterSinkDiameter, [In] object counterSinkAngle, [In] bool isReversed, [In] IADTappedThreadInfo tappedThread, [In] ADHoleDepthCondition depthCondition, [In] IADOccurrence toGeometryOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object toGeometryObject, [In] double toGeometryOffset, [In, DefaultParameterValue("")] String name, [In] String depthParameterName = "");

        /// <summary>
        /// counterBoreDepth and counterBoreDiameter follow the main diameter in depth-then-diameter
        /// order, the same as the main hole.
        /// </summary>
        [DispId(26)]
        [Description("Creates a counter bored Hole feature")]
        IADHoleFeature AddCounterBoredHole([In] IADSketch pSketch, [In] object depth, [In] object diameter, [In] object counterBoreDepth, [In] object counterBoreDiameter, [In] bool isReversed, [In] IADTappedThreadInfo tappedThread, [In] ADHoleDepthCondition depthCondition, [In] IADOccurrence toGeometryOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object toGeometryObject, [In] double toGeometryOffset, [In, DefaultParameterValue("")] String name, [In] String depthParameterName = "");

        /// <summary>
        /// drillAngle comes before counterBoreDepth, so the counterbore pair moves one position to
        /// the right compared with AddCounterBoredHole.
        /// </summary>
        [DispId(27)]
        [Description("Creates a drilled counter bored Hole feature")]
        IADHoleFeature AddCounterBoredDrilledHole([In] IADSketch pSketch, [In] object depth, [In] object diameter, [In] object drillAngle, [In] object counterBoreDepth, [In] object counterBoreDiameter, [In] bool isReversed, [In] IADTappedThreadInfo tappedThread, [In] ADHoleDepthCondition depthCondition, [In] IADOccurrence toGeometryOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object toGeometryObject, [In] double toGeometryOffset, [In, DefaultParameterValue("")] String name, [In] String depthParameterName = "");

        /// <summary>
        /// The counter-drill adds a depth, diameter and angle triple after the main diameter.
        /// </summary>
        [DispId(28)]
        [Description("Creates a counter drilled Hole feature")]
        IADHoleFeature AddCounterDrilledHole([In] IADSketch pSketch, [In] object depth, [In] object diameter, [In] object counterDrillDepth, [In] object counterDrillDiameter, [In] object counterDrillAngle, [In] bool isReversed, [In] IADTappedThreadInfo tappedThread, [In] ADHoleDepthCondition depthCondition, [In] IADOccurrence toGeometryOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object toGeometryObject, [In] double toGeometryOffset, [In, DefaultParameterValue("")] String name, [In] String depthParameterName = "");

        /// <summary>
        /// drillAngle sits between diameter and the counter-drill triple, which makes this the
        /// longest run of object dimensions among the hole methods.
        /// </summary>
        [DispId(29)]
        [Description("Creates a drilled counter drilled Hole feature")]
        IADHoleFeature AddCounterDrilledDrilledHole([In] IADSketch pSketch, [In] object depth, [In] object diameter, [In] object drillAngle, [In] object counterDrillDepth, [In] object counterDrillDiameter, [In] object counterDrillAngle, [In] bool isReversed, [In] IADTappedThreadInfo tappedThread, [In] ADHoleDepthCondition depthCondition, [In] IADOccurrence toGeometryOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object toGeometryObject, [In] double toGeometryOffset, [In, DefaultParameterValue("")] String name, [In] String depthParameterName = "");

        /// <summary>
        /// Unlike the hole dimensions, every numeric thread value here is a double rather than a
        /// VARIANT. name and threadClass come before the doubles, so positional callers still pass
        /// them. The returned object is what the hole methods accept as tappedThread.
        /// </summary>
        [DispId(30)]
        [Description("Returns IADTappedThreadInfo containing the Tapped Thread information to be used for Hole feature creation")]
        IADTappedThreadInfo CreateTappedThreadInfo([In] ADTappedThreadType threadType, [In, DefaultParameterValue("")] String name, [In, DefaultParameterValue("")] String threadClass, [In] double pitch, [In] double tapDrillDiameter, [In] double majorDiameter, [In] double minorDiameter, [In] double pitchDiameter, [In] double threadLength);
    }
}
