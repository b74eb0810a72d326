/*
 * Declares the dual COM collection of dimensions belonging to a sketch, with enumeration, lookup
 * and a count, plus three methods that place linear, radial and diametric dimensions. Each
 * placement method takes a sketch entity of a different type and returns the new IADDimension.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADDimensions
    ///	Guid: 035F84BC-46B0-42de-84E7-713B9CD01F24
    /// </summary>
    [ComVisible(true), 
    Description("IADDimensions interface"),
    GuidAttribute("035F84BC-46B0-42de-84E7-713B9CD01F24"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADDimensions
    {
        [DispId(-4), Description("Returns an enumerator for the collection")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Unlike several other collections in these interfaces, the index here is an int, so this
        /// member cannot be given a name or any other VARIANT.
        /// </summary>
        [DispId(0), Description("Given a numerical index into the collection, returns the corresponding Dimension")]
        IADDimension Item(int index);

        [DispId(1)]
        int Count { [Description("Returns the number of Dimensions this collection")] get; }

        [DispId(2)]
        DIEnum Enum { [Description("Returns an enumerator for the collection")] get; }

        [DispId(3)]
        IADSketch Sketch { [Description("Returns the parent sketch for the collection")] get; }

        /// <summary>
        /// The optional dimension argument is an object. When a client omits it, COM supplies a
        /// missing-value marker in its place.
        /// </summary>
        [DispId(4), Description("Places a linear dimension between the end points of the line")]
        IADDimension PlaceLinearDimension([In] IADSketchLine pSketchLine, [In, Optional] object dimension);

        /// <summary>
        /// This method accepts any IADSketchFigure, a wider type than the IADSketchCircle required
        /// by PlaceDiametricDimension.
        /// </summary>
        [DispId(5), Description("Places a radial dimension for Circle/CiruclarArc type figures")]
        IADDimension PlaceRadialDimension([In] IADSketchFigure pSketchFigure, [In, Optional] object dimension);

        [DispId(6), Description("Places a diametric dimension")]
        IADDimension PlaceDiametricDimension([In] IADSketchCircle pSketchCircle, [In, Optional] object dimension);
    }
    #endregion
}
