/*
 * Base surface interface for COM clients that maps a two-parameter (u, v) space to points, normals
 * and derivatives. The sphere and torus interfaces extend it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	//
	// ADSurface interface
	//

	[Guid("1B04D655-D0A6-489b-94A4-7D3E532B5417")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADSurface interface")]
	public interface IADSurface
	{
		[DispId(1)] ADObjectType Type { [Description("Get object type")] get; }
		[DispId(2)] ADGeometryType SurfaceType { [Description("Gets the type of the surface")] get; }
		[DispId(3), Description("Gets the normal at the given parameters")] IADVector NormalAtParam([In] double puParam, [In] double pvParam);
		[DispId(4), Description("Gets the normal at the given parameters")] IADVector NormalAtPoint([In] IADPoint pPoint);
		[DispId(5), Description("Gets the point at the given parameter")] IADPoint PointAtParam([In] double pParamU, [In] double pParamV);
		/// <summary>
		/// Works the inverse way to PointAtParam: it hands back the u and v for a point through two
		/// out parameters rather than a return value.
		/// </summary>
		[DispId(6), Description("Gets the parameter at the given point")] void GetParamAtPoint([In] IADPoint pPoint, out double pParamU, out double pParamV);
		[DispId(7), Description("Gets the parameter extents: Umin, Umax, Vmin, Vmax")] void GetParameterExtents(out double pUmin, out double pUmax, out double pVmin, out double pVmax);
		/// <summary>
		/// The derivatives come back as vector objects in out parameters: one partial with respect
		/// to u and one with respect to v.
		/// </summary>
		[DispId(8), Description("Gets the first derivative for the given parameter")] void GetFirstDerivative([In] double paramU, [In] double paramV, out IADVector ppVectorU, out IADVector ppVectorV);
		/// <summary>
		/// The three out vectors hold the second partials with respect to uu, uv and vv at the
		/// given parameters.
		/// </summary>
		[DispId(9), Description("Gets the second derivative for the given parameter")] void GetSecondDerivative([In] double paramU, [In] double paramV, out IADVector ppVectorUU, out IADVector ppVectorUV, out IADVector ppVectorVV);
	}
}
