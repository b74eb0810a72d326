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

    /// <summary>
    /// Name is the only writable property on this interface; every other member is read-only.
    /// </summary>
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

    /// <summary>
    /// Per its description, Delete removes the sketch only when it is not consumed, so check
    /// IsConsumed first when the outcome matters.
    /// </summary>
    [DispId(7)]
    [Description("Removes sketch from design if it is not consumed by a feature")]
    void Delete();
  } // IAD3DSketch
}
