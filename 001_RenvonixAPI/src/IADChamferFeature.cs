/*
 * Exposes the inputs of a chamfer feature on top of the general part-feature interface. These are
 * the chamfered edges and faces, the parameters for the two distances and the optional angle, and
 * the tangent-propagation flag.
 */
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
  /// This interface gets chamfer feature specific details.
  /// </summary>
  [Guid("2BA59E06-69C9-4d02-A616-0563470506C7")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADChamferFeature interface")]
  [ComVisible(true)]
  public interface IADChamferFeature : IADPartFeature
  {
    /// <summary>
    /// Edges and faces come back mixed in one IObjectCollector, so callers must check each
    /// element's type.
    /// </summary>
    [DispId(1)]
    IObjectCollector EdgesAndFaces { [Description("Returns the collection of Chamfered Edges and Faces. Note that any Edge/Face consumed by either this feature or any other subsequent feature operation will not be available.")]get; }
    [DispId(2)]
    IADParameter Distance1 { [Description("Returns the parameter driving the chamfer distance 1")]get; }

    [DispId(3)]
    IADParameter Distance2 { [Description("Returns the parameter driving the chamfer distance 2")]get; }
 
    /// <summary>
    /// Angle may be absent, so callers must handle that case before reading the parameter.
    /// </summary>
    [DispId(4)]
    IADParameter Angle { [Description("Returns the parameter driving the chamfer angle if it exists")]get; }

    [DispId(5)]
    bool TangentPropagate { [Description("Returns whether Tangent Propagate was chosen")]get; }
  } // IADChamferFeature
}
