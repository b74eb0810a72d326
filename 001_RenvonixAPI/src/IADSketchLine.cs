/*
 * Exposes a sketch line segment to COM automation clients as a dual interface. It adds two
 * endpoints, both returned as sketch points, and a length to the members inherited from
 * IADSketchFigure.
 */
namespace ValreVo
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [Guid("17417E4B-F694-41f6-BDD1-5365A11BBE00")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    [Description("IADSketchLine interface")]
    public interface IADSketchLine : IADSketchFigure
    {
        [DispId(1)]
        IADSketchPoint Start
        {
            [Description("Returns Start point")]
            get;
        }

        [DispId(2)]
        IADSketchPoint End
        {
            [Description("Returns End point")]
            get;
        }

        [DispId(3)]
        double Length
        {
            [Description("Returns the Length of the line")]
            get;
        }
    }
}
