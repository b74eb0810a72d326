/*
 * Describes a parametric curve to COM automation clients through a dual interface, which
 * IADCircularArc extends. Callers convert between parameters and points, read the parameter range,
 * and query tangent or curvature at a parameter.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ValreVo
{
	#region Interfaces

	// IADCurve interface.
	[GuidAttribute("6B2179A3-D4DC-43e6-9C80-C0CA030B1A05")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADCurve interface")]
	public interface IADCurve
	{
		[DispId(1)]
		ADObjectType Type {[Description("Get object type")]get;}



		[DispId(2)]
		ADGeometryType CurveType {[Description("Gets the type of the curve")]get;}



		[DispId(3)]
		[Description("Gets the point at the given parameter")]
		IADPoint PointAtParam([In] double pParam);



		[DispId(4)]
		[Description("Gets the parameter at the given point")]
		double ParamAtPoint([In] IADPoint pPoint);



		/// <summary>
		/// Both bounds come back as out parameters rather than a return value, so COM clients pass
		/// two by-reference arguments.
		/// </summary>
		[DispId(5)]
		[Description("Gets the Parameter Extents: Start Param and End Param")]
		void GetParameterExtents(out double pParamMin, out double pParamMax);



		[DispId(6)]
		[Description("Gets curvature at the given parameter")]
		IADVector Curvature([In] double pParam);



		[DispId(7)]
		[Description("Gets tangent at the given parameter")]
		IADVector Tangent([In] double pParam);



		[DispId(9)]
		bool IsClosed {[Description("Returns true if this curve is closed")]get;}

	}


	#endregion
}
