/*
 * A part feature that records a scale operation: whether it scaled about the centroid or the
 * origin, whether scaling was uniform, and the parameters that hold the scale factors.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace ValreVo
{
	[Guid("A03FE8A6-750D-4c1d-8818-D1EB0C41A657")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADScaleFeature interface")]
	public interface IADScaleFeature : IADPartFeature
	{
		#region Properties
		[DispId(1)]
		bool ScaleAboutCenteroid { [Description("Returns if scaled about the centeroid. If false, it means that it was scaled about Origin")] get; }
		[DispId(2)]
		bool IsUniformScaling { [Description("Returns whether Uniform Scaling was chosen or not")] get; }
		/// <summary>
		/// Each factor parameter is described as returned only if it exists, so read
		/// IsUniformScaling first rather than assuming all four parameters are present.
		/// </summary>
		[DispId(3)]
		IADParameter UniformScaleFactor { [Description("Returns Parameter of UniformScaleFactor if it exists")] get; }
		[DispId(4)]
		IADParameter UniformScaleFactorX { [Description("Returns Parameter of UniformScaleFactorX if it exists")] get; }
		[DispId(5)]
		IADParameter UniformScaleFactorY { [Description("Returns Parameter of UniformScaleFactorY if it exists")] get; }
		[DispId(6)]
		IADParameter UniformScaleFactorZ { [Description("Returns Parameter of UniformScaleFactorZ if it exists")] get; }
		#endregion
	}//interface IADScaleFeature
}//namespace ValreVo
