/*
 * Describes one sketch point to COM clients: its planar X and Y coordinates and whether it counts
 * as a sketch node. It carries no Z value, and IADSketchLine returns these objects for Start and
 * End.
 */
namespace ValreVo
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [Guid("90BAFDFC-23D7-471b-A5A9-4781D11709E4")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Description("IADSketchPoint interface")]
    public interface IADSketchPoint : IADSketchFigure
    {
        [DispId(1)]
        double X
        {
            [Description("Returns X coordinate of the point.")]
            get;
        }

        [DispId(2)]
        double Y
        {
            [Description("Returns Y coordinate of the point.")]
            get;
        }

        [DispId(3)]
        bool IsSketchNode
        {
            [Description("Returns True if this figure is a sketch node")]
            get;
        }
    }
}
