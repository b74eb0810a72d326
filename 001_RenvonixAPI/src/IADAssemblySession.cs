/*
 * Extends a design session with operations that only make sense for an assembly. These cover the
 * occurrence tree through the root and active occurrence, access to constraints and suppressing
 * them in bulk, interference checks, bulk transformations and exploded views. Because it inherits
 * both IADDesignSession and IADSession, a client holding this interface also reaches their
 * members. The disabled CS0108 warning is the one for members that hide inherited ones.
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

    /// <summary>
    /// ActiveOccurrence is the only settable property here. Since API edits go to the occurrence it
    /// holds, set it before making changes.
    /// </summary>
    [DispId(3)]
    IADOccurrence ActiveOccurrence { [Description("Sets/Returns the Active Occurrence, which is the Occurrence API can modify.")]get; set; }

    [DispId(4)]
    IADAssemblyConstraints AssemblyConstraints { [Description("Returns Constraints in the Assembly Session")]get; }

    /// <summary>
    /// Both groups are [Optional] ref object, so a late-bound caller can leave out either or both.
    /// The result comes back as an IADInterferences collection.
    /// </summary>
    [DispId(5)]
    [Description("Checks interference on the assembly between occurrences groups given, " + 
        "if both Occurrence Groups are empty, interference check is done for the entire assembly " +
        "else is done with one group")]
    IADInterferences CheckInterference([In,Optional]ref object occurrencesGroup1, [In,Optional]ref object occurrencesGroup2);

    /// <summary>
    /// runInOptimizedMode has no default, so every caller must choose it explicitly.
    /// </summary>
    [DispId(6)]
    [Description("Applies a set of transformations to a set of occurrences. Method should be used only in the assembly without any type of constraints. " +
        "Setting runInOptimizedMode to True will avoid creating undo history and won't work in Team Design session.")]
    void ApplyTransformations([In]IObjectCollector pOccurrences, [In]IObjectCollector pTransformations, 
      [In]bool runInOptimizedMode);

    [DispId(7)]
    IADExplodedViews ExplodedViews { [Description("Returns the collection of all exploded views in this assembly session")]get; }

    /// <summary>
    /// SuppressConstraints and UnsuppressConstraints take a whole collector of constraints in one
    /// call. This avoids setting IsSuppressed on each IADAssemblyConstraint one at a time.
    /// </summary>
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
}
