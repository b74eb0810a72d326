/*
 * Collection of the design sketches of one design session, offering COM enumeration, indexed
 * lookup, a count and creation of new sketches.
 */
namespace ValreVo
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("CB525560-79AA-498d-851B-495A98D5DD38")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    [Description("IADSketches interface")]
    public interface IADSketches
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator id, so scripting clients can use For Each.
        /// </summary>
        [Description("Returns an enumerator for the collection")]
        [DispId(-4)]
        IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes Item the default member; index is an object, so it arrives as a variant.
        /// </summary>
        [DispId(0)]
        [Description("Given a numerical index into the collection, returns the corresponding design sketch")]
        IADSketch Item(object index);

        [Description("Returns the number of design sketches in this collection")]
        [DispId(1)]
        int Count { get; }

        [Description("Returns an enumerator for the collection")]
        [DispId(2)]
        DIEnum Enum { get; }

        [Description("Returns the design session for the collection")]
        [DispId(3)]
        IADDesignSession Session { get; }

        /// <summary>
        /// pSketchPlane is marshaled as IDispatch, so any automation object can be passed.
        /// </summary>
        [Description("Adds a new sketch to the design. A planar face or design plane can define a sketch plane; if face, optionally input the Occurrence to which planar face belongs")]
        [DispId(4)]
        IADSketch AddSketch([In] IADOccurrence pOccurrence, [In, MarshalAs(UnmanagedType.IDispatch)] object pSketchPlane, [In, DefaultParameterValue("")] string name);
    }
}
