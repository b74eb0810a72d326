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
    /// <summary>
    /// Described as obsolete. ExportBOM is the other export on this interface.
    /// </summary>
    [DispId(1)]
    [Description("Exports the BOM Table session as an Renvonix STEP file at the specified filepath. This is an obsolete function.")]
    void ExportSTEP([In]string fileName);

    /// <summary>
    /// includeHiddenRows decides whether hidden rows are written. The output is a .csv file at the
    /// given path.
    /// </summary>
    [DispId(2)]
    [Description("Export the bill of materials as a .csv file at the specified path.")]
    void ExportBOM([In]string fileName, [In]bool includeHiddenRows);

    [DispId(3)]
    ADBOMTableStyle Style { [Description("Gets the BOM table style")]get; }

    [DispId(4)]
    int ColumnCount { [Description("Gets the number of coulmns in BOM table")]get; }

    [DispId(5)]
    int RowCount { [Description("Gets the number of rows in BOM table")]get; }

    /// <summary>
    /// With onlyVisibleOnes true, the returned Count can differ from ColumnCount.
    /// </summary>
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

    /// <summary>
    /// Colors come back as plain ints. This interface does not define how they are packed.
    /// </summary>
    [DispId(10)]
    int HeaderFontColor { [Description("Gets header font color")]get; }

    [DispId(11)]
    IADDataFont DataFont { [Description("Gets the data font in the table")]get; }

    [DispId(12)]
    int DataFontColor { [Description("Gets data font color in the table")]get; }

    /// <summary>
    /// Reads a cell directly by row and column index, without fetching a row object first.
    /// </summary>
    [DispId(13)]
    [Description("Gets the value stored at the provided row and column index")]
    string Value([In]int pRowIndex, [In]int pColumnIndex);

    [DispId(14)]
    bool IsBottomUpDisplay { [Description("Returns whether table is in Bottom Up Display i.e. column headers at the bottom")]get; }
  } // IADBOMTableSession
}
