/*
 * Declares the read-only data of a shell part feature, extending IADPartFeature. It adds the faces
 * removed, the faces that carry their own thickness with those thickness values, the standard
 * thickness and whether the shell grows outward.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace ValreVo
{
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

    /// <summary>
    /// The standard thickness is returned as an IADParameter object, while the per-face thicknesses
    /// below come back as raw numbers.
    /// </summary>
    [DispId(3)]
    [Description("Returns the Standard thickness of this shell feature")]
    IADParameter StandardThickness { get; }

    /// <summary>
    /// The values arrive as a SAFEARRAY of doubles (VT_R8), so callers read them from a
    /// System.Array rather than from a typed collection.
    /// </summary>
    [DispId(4)]
    [Description("Returns the thicknesses of Multi-Thickness faces")]
    System.Array MultiThicknesses { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] get; }

    [DispId(5)]
    [Description("Returns true if shell is outward")]
    bool IsShellOutward { get; }
  }
}
