/*
 * Groups the results of analysing a sketch into five object collectors: disjoint ends, open loops,
 * overlaps, intersections and degenerate figures, each returned as its own IObjectCollector.
 */
namespace ValreVo
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    [Guid("0F0DEAE9-4E23-4ac5-9EB4-009B5267BD0C")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Description("IAnalyzedSketchData interface")]
    public interface IAnalyzedSketchData
    {
        /// <summary>
        /// Each property has only a getter, so callers inspect the found items through the returned
        /// collector rather than through typed properties here.
        /// </summary>
        [DispId(1)]
        IObjectCollector DisjointEnds
        {
            [Description("Returns IObjectCollector of ISketchFigureDisjointEnd")]
            get;
        }

        [DispId(2)]
        IObjectCollector OpenLoops
        {
            [Description("Returns IObjectCollector of ISketchFigureOpenLoops")]
            get;
        }

        [DispId(3)]
        IObjectCollector OverLaps
        {
            [Description("Returns IObjectCollector of ISketchFigureIntersection")]
            get;
        }

        [DispId(4)]
        IObjectCollector Intersections
        {
            [Description("Returns IObjectCollector of ISketchFigureOverlap")]
            get;
        }

        [DispId(5)]
        IObjectCollector DegenerateFigures
        {
            [Description("Returns IObjectCollector of ISketchDegenerateFigure")]
            get;
        }
    }
}
