/*
 * Represents the chain of occurrences that leads to an assembly occurrence, exposed as a COM
 * collection. Besides the usual enumerator, default Item and Count, it offers lookups by nest
 * level and by position in the chain.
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

    /// <summary>
    /// The nest level is a plain int marked [In], so the callee only reads it.
    /// </summary>
    [DispId(3)]
    [Description("Returns item of given Nest level")]
    IADOccurrence getItemOfNestLevel([In]int itemNestLevel);

    /// <summary>
    /// getFirstOccurrence, getLastOccurrence and getRootOccurrence each take no argument and return
    /// one occurrence, so callers need not know the path length first.
    /// </summary>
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
}
