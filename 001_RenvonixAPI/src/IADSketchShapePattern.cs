/*
 * Exposes a sketch shape pattern as a sketch figure whose member figures are reached through one
 * composite figure object. Callers walk that composite rather than the pattern itself.
 */
namespace ValreVo
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [Guid("C261D69B-2F6A-42fc-A48A-0625C3041C8A")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Description("IADSketchShapePattern interface")]
    public interface IADSketchShapePattern : IADSketchFigure
    {
        [DispId(1)]
        IADCompositeFigure CompositeFigure
        {
            [Description("Returns the IADCompositeFigure containing the collection of sketch figures in the shape.")]
            get;
        }
    }
}
