/*
 * Declares the dual COM collection of parameters. It supports enumeration through DispId -4,
 * lookup by name or index through the default member Item, creation with NewParameter, and three
 * calls that open, close or cancel a parameter transaction.
 */
using System;
using System.Runtime.InteropServices;

namespace ValreVo
{
    /// <summary>
    /// Summary description for IADParameters.
    /// </summary>
    [Guid("D7D87458-500F-4e0d-AB8C-B496C5DDF5E5")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    [System.ComponentModel.Description("IADParameters Interface")]
    public interface IADParameters
    {
        [DispId(-4)]
        [System.ComponentModel.Description("Returns an enumerator for the collection")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// index is an object, passed as a VARIANT, so it accepts either a string name or an
        /// integer position.
        /// </summary>
        [DispId(0)]
        [System.ComponentModel.Description("Given a name or numerical index into the collection, returns the corresponding parameter")]
        IADParameter Item(object index);

        [DispId(1)]
        int Count { [System.ComponentModel.Description("Returns the number of parameters in this collection")] get; }

        [DispId(2)]
        DIEnum Enum { [System.ComponentModel.Description("Returns an enumerator for the collection")] get; }

        /// <summary>
        /// The returned interface is how the new parameter's Value, Equation or Units get set after
        /// creation.
        /// </summary>
        [DispId(3)]
        [System.ComponentModel.Description("Creates a new parameter and returns its interface")]
        IADParameter NewParameter([In]string name, [In]ValreVo.ADParameterType type);

        /// <summary>
        /// The transaction calls take no arguments and return nothing. An Open is to be followed by
        /// one Close or one Cancel, and this interface cannot report whether a transaction is open.
        /// </summary>
        [DispId(4)]
        [System.ComponentModel.Description("Open a parameter transaction")]
        void OpenParameterTransaction();

        [DispId(5)]
        [System.ComponentModel.Description("Close a parameter transaction")]
        void CloseParameterTransaction();

        [DispId(6)]
        [System.ComponentModel.Description("Cancel a parameter transaction")]
        void CancelParameterTransaction();
    }
}
