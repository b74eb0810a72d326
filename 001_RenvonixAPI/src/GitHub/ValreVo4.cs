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
  /// This interface enumerates a collection and can be used wherever IEnumVARIANT is required.
  /// </summary>
  [Guid("05EFE169-12B2-4d17-A729-A19AEC3BED80")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("DIEnum interface")]
  [ComVisible(true)]
  public interface DIEnum
  {
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object NextElement();

    [DispId(0x60020001)]
    bool HasMoreElements();
  } // DIEnum

  /// <summary>
  /// This interface defines a 2D point.
  /// </summary>
  [Guid("125BF6DC-6D67-46ad-B388-BDB8E8CB379C")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IAD2DPoint interface")]
  [ComVisible(true)]
  public interface IAD2DPoint
  {
    [DispId(1)]
    double X { [Description("Returns X coordinate of the 2D point.")]get; }

    [DispId(2)]
    double Y { [Description("Returns Y coordinate of the 2D point.")]get; }
  } // IAD2DPoint

  /// <summary>
  /// The sketch proxy interface encapsulates a handle to an assembly-mode 3D Design Sketch
  /// within a Design or Assembly Session.  It allows you to query or change the properties
  /// of the 3D Design Sketch and retrieve items such as their Sketch Curves.
  /// </summary>
  [Guid("AEA88A0F-A6F2-4D6E-9F1C-B2D55005B19A")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IAD3DSketch interface")]
  [ComVisible(true)]
  public interface IAD3DSketch
  {
    [DispId(1)]
    ADObjectType Type { [Description("Returns a pre-defined constant that identifies the type of this object")]get; }

    [DispId(2)]
    string Name { [Description("Gets/sets the name of this 3D design sketch")]get; set; }

    [DispId(3)]
    IADRoot Root { [Description("Returns the automation root")]get; }

    [DispId(4)]
    IADDesignSession Session { [Description("Returns the design session for the 3D sketch")]get; }

    [DispId(5)]
    bool IsConsumed { [Description("Returns true if sketch has been consumed by a part feature")]get; }

    [DispId(6)]
    IADPartFeature ConsumingFeature { [Description("Returns part feature consuming this sketch")]get; }

    [DispId(7)]
    [Description("Removes sketch from design if it is not consumed by a feature")]
    void Delete();
  } // IAD3DSketch

  /// <summary>
  /// This is a collection interface for the AD3DSketch proxies.  Given the item number,
  /// this collection interface will give you the 3DSketch proxy that is found at that
  /// entry in the internal list.
  /// </summary>
  [Guid("BF71B7d1-28A6-4f10-A94C-85EFDD2D9139")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IAD3DSketches interface")]
  [ComVisible(true)]
  public interface IAD3DSketches
  {
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    new System.Collections.IEnumerator GetEnumerator();

    [DispId(0)]
    [Description("Given a numerical index into the collection, returns the corresponding design sketch")]
    IAD3DSketch Item(object index);

    [DispId(1)]
    int Count { [Description("Returns the number of 3D design sketches in this collection")]get; }

    [DispId(2)]
    DIEnum Enum { [Description("Returns an enumerator for the collection")]get; }

    [DispId(3)]
    IADDesignSession Session { [Description("Returns the design session for the collection")]get; }
  } // IAD3DSketches

  /// <summary>
  /// This interface helps to get correct constraint type and access constraint related API.
  /// </summary>
  [Guid("118EBC42-7D5C-491f-B98C-ED9F95D1F5F9")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADAssemblyConstraint interface")]
  [ComVisible(true)]
  public interface IADAssemblyConstraint
  {
    [DispId(1)]
    ADAssemblyConstraintType ConstraintType { [Description("Gets Type of the Constraint")]get; }

    [DispId(2)]
    string Name { [Description("Gets Name of the Constraint")]get; }

    [DispId(3)]
    IObjectCollector Participants { [Description("Returns list of Target Proxies participating in this constraint")]get; }

    [DispId(4)]
    bool IsSuppressed { [Description("Gets/sets the suppression state of this constraint")]get; set; }

    [DispId(5)]
    ADObjectType Type { [Description("Returns a pre-defined constant that identifies the type of this object")]get; }

    [DispId(6)]
    bool HasError { [Description("Returns True if an error was encountered in evaluating the constraint")]get; }
  } // IADAssemblyConstraint

  /// <summary>
  /// This interface gets alignment constraint specific details.
  /// </summary>
  [Guid("E533C0A8-2B68-454b-A2D9-14B0DD11712E")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADAlignConstraint interface")]
  [ComVisible(true)]
  public interface IADAlignConstraint : IADAssemblyConstraint
  {
    [DispId(1)]
    IADParameter Offset { [Description("Gets Offset Parameter if exists")]get; }

  } // IADAlignConstraint

  /// <summary>
  /// This interface gets Angle constraint specific details.
  /// </summary>
  [Guid("382717FE-9DDA-4e12-892C-26521F55C1F8")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADAngleConstraint interface")]
  [ComVisible(true)]
  public interface IADAngleConstraint : IADAssemblyConstraint
  {
    [DispId(1)]
    IADParameter Angle { [Description("Gets Angle Parameter if exists")]get; }
  } // IADAngleConstraint

  /// <summary>
  /// This interface gives access to collection of Constraints in the assembly.
  /// </summary>
  [Guid("362D8986-814B-4654-9423-290236532604")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADAssemblyConstraints interface")]
  [ComVisible(true)]
  public interface IADAssemblyConstraints
  {
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    new System.Collections.IEnumerator GetEnumerator();

    [DispId(1)]
    int Count { [Description("Gets count of Constraints")]get; }

    [DispId(0)]
    [Description("Given a name or index, returns the corresponding constraint")]
    IADAssemblyConstraint Item(object index);

    [DispId(2)]
    DIEnum Enum { [Description("Returns an enumerator for the collection")]get; }
  } // IADAssemblyConstraints

  /// <summary>
  /// This interfaces enables exploring the assembly occurrences via their full path.
  /// </summary>
  [Guid("28EC7410-0B7B-4bb3-A652-6EFECF9CD465")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADAssemblyPath interface")]
  [ComVisible(true)]
  public interface IADAssemblyPath
  {
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    new System.Collections.IEnumerator GetEnumerator();

    [DispId(0)]
    [Description("Given an Occurrence's name or index, returns its Occurrence")]
    IADOccurrence Item(object index);

    [DispId(1)]
    int Count { [Description("Gets count of Occurrences in this path collection")]get; }

    [DispId(2)]
    DIEnum Enum { [Description("Returns an enumerator for this path")]get; }

    [DispId(3)]
    [Description("Returns item of given Nest level")]
    IADOccurrence getItemOfNestLevel([In]int itemNestLevel);

    [DispId(4)]
    [Description("Returns first Occurrence in path")]
    IADOccurrence getFirstOccurrence();

    [DispId(5)]
    [Description("Returns last Occurrence in path")]
    IADOccurrence getLastOccurrence();

    [DispId(6)]
    [Description("Returns root Occurrence in path")]
    IADOccurrence getRootOccurrence();
  } // IADAssemblyPath

  /// <summary>
  /// Assembly Session represents a open view of an assembly.
  /// It is a extension of the Design Session.
  /// </summary>
  [Guid("C34BFCE9-E873-497c-95EF-38C441157296")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADAssemblySession interface")]
  [ComVisible(true)]
  public interface IADAssemblySession : IADDesignSession, IADSession
    {
    [DispId(2)]
    IADOccurrence RootOccurrence { [Description("Returns the root occurrence of the assembly.")]get; }

    [DispId(3)]
    IADOccurrence ActiveOccurrence { [Description("Sets/Returns the Active Occurrence, which is the Occurrence API can modify.")]get; set; }

    [DispId(4)]
    IADAssemblyConstraints AssemblyConstraints { [Description("Returns Constraints in the Assembly Session")]get; }

    [DispId(5)]
    [Description("Checks interference on the assembly between occurrences groups given, " + 
        "if both Occurrence Groups are empty, interference check is done for the entire assembly " +
        "else is done with one group")]
    IADInterferences CheckInterference([In,Optional]ref object occurrencesGroup1, [In,Optional]ref object occurrencesGroup2);

    [DispId(6)]
    [Description("Applies a set of transformations to a set of occurrences. Method should be used only in the assembly without any type of constraints. " +
        "Setting runInOptimizedMode to True will avoid creating undo history and won't work in Team Design session.")]
    void ApplyTransformations([In]IObjectCollector pOccurrences, [In]IObjectCollector pTransformations, 
      [In]bool runInOptimizedMode);

    [DispId(7)]
    IADExplodedViews ExplodedViews { [Description("Returns the collection of all exploded views in this assembly session")]get; }

    [DispId(8)]
    [Description("Suppresses the input set of constraints that are currently in unsuppressed state")]
    void SuppressConstraints([In]IObjectCollector pConstraints);

    [DispId(9)]
    [Description("Unsuppresses the input set of constraints that are currently in suppressed state")]
    void UnsuppressConstraints([In]IObjectCollector pConstraints);

    [DispId(10)]
    [Description("Returns True if assembly has atleast one constituent whose geometry depends on geometry from another constituent")]
    bool HasInterDesignRelations();
    }

  /// <summary>
  /// This interface describes properties of each column in a bill of materials table
  /// </summary>
  [Guid("28721880-03B0-46e0-B222-8C88CBB65D9C")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBOMColumn interface")]
  [ComVisible(true)]
  public interface IADBOMColumn
  {
    [DispId(1)]
    ADObjectType Type { [Description("Gets the type of this object")]get; }

    [DispId(2)]
    string Name { [Description("Gets the display name of this column")]get; }

    [DispId(3)]
    ADBOMTextAlignment DataAlignment { [Description("Gets the data alignment under this column")]get; }

    [DispId(4)]
    ADBOMTextAlignment HeaderAlignment { [Description("Gets the header alignment of this column")]get; }

    [DispId(5)]
    ADBOMDataType DataType { [Description("Gets the data type of the data stored in this column")]get; }

    [DispId(6)]
    double Width { [Description("Gets the column width")]get; }

    [DispId(7)]
    bool IsVisible { [Description("Returns true if this column is visible")]get; }

    [DispId(8)]
    IADBOMTableSession Session { [Description("Gets owning BOM Table session")]get; }
  } // IADBOMColumn

  /// <summary>
  /// This interface is a collection of goodies about columns in a bill of materials table
  /// </summary>
  [Guid("40DEEB34-D1EF-4471-837F-DFC991557F6B")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBOMColumns interface")]
  [ComVisible(true)]
  public interface IADBOMColumns
  {
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    new System.Collections.IEnumerator GetEnumerator();

    [DispId(0)]
    [Description("Given a column's index, returns the column in the BOM table")]
    IADBOMColumn Item(object index);

    [DispId(1)]
    int Count { [Description("Gets count of BOM columns in this collection")]get; }

    [DispId(2)]
    DIEnum Enum { [Description("Returns an enumerator for the collection")]get; }
  } // IADBOMColumns

  /// <summary>
  /// This interface describes all the useful properties of each row of the bill of materials table
  /// </summary>
  [Guid("7A5F43A8-4B77-444a-AD34-D911A1561A80")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBOMRow interface")]
  [ComVisible(true)]
  public interface IADBOMRow
  {
    [DispId(1)]
    ADObjectType Type { [Description("Gets the type of this object")]get; }

    [DispId(2)]
    string ItemNumber { [Description("Get Row number")]get; }

    [DispId(3)]
    double Height { [Description("Gets height of this row")]get; }

    [DispId(4)]
    [Description("Gets the value stored at the provided column index")]
    string Value([In]int pColumnIndex);

    [DispId(5)]
    bool IsVisible { [Description("Returns true if this row is visible")]get; }

    [DispId(6)]
    bool IsCustomDefined { [Description("Returns true if this row is a custom defined row")]get; }

    [DispId(7)]
    IADBOMTableSession Session { [Description("Gets owning BOM Table session")]get; }
  } // IADBOMRow

  /// <summary>
  /// This interface lists all the rows of a bill of materials table
  /// </summary>
  [Guid("FB125F4E-AED1-47cf-B3DA-146DE501A428")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBOMRows interface")]
  [ComVisible(true)]
  public interface IADBOMRows
  {
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    new System.Collections.IEnumerator GetEnumerator();

    [DispId(0)]
    [Description("Given a row's index, returns the row in the BOM table")]
    IADBOMRow Item(object index);

    [DispId(1)]
    int Count { [Description("Gets count of BOM rows in this collection")]get; }

    [DispId(2)]
    DIEnum Enum { [Description("Returns an enumerator for the collection")]get; }
  } // IADBOMRows

  /// <summary>
  /// This interface gets chamfer feature specific details.
  /// </summary>
  [Guid("2BA59E06-69C9-4d02-A616-0563470506C7")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADChamferFeature interface")]
  [ComVisible(true)]
  public interface IADChamferFeature : IADPartFeature
  {
    [DispId(1)]
    IObjectCollector EdgesAndFaces { [Description("Returns the collection of Chamfered Edges and Faces. Note that any Edge/Face consumed by either this feature or any other subsequent feature operation will not be available.")]get; }
    [DispId(2)]
    IADParameter Distance1 { [Description("Returns the parameter driving the chamfer distance 1")]get; }

    [DispId(3)]
    IADParameter Distance2 { [Description("Returns the parameter driving the chamfer distance 2")]get; }
 
    [DispId(4)]
    IADParameter Angle { [Description("Returns the parameter driving the chamfer angle if it exists")]get; }

    [DispId(5)]
    bool TangentPropagate { [Description("Returns whether Tangent Propagate was chosen")]get; }
  } // IADChamferFeature

  /// <summary>
  /// This interface defines an Renvonix curve which traces a circle on a plane (circular curve).
  /// </summary>
  [Guid("10E20F0A-CCCF-49aa-AF6F-AF9B6EB852B5")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADCircle interface")]
  [ComVisible(true)]
  public interface IADCircle : IADCurve
  {
    [DispId(1)]
    IADPoint Center { [Description("Gets center point of circle")]get; }

    [DispId(2)]
    IADVector Axis { [Description("Gets the unit vector perpendicular to the plane of the circle")]get; }

    [DispId(3)]
    double Radius { [Description("Gets radius of circle")]get; }
  } // IADCircle
}
