/*
 * A part feature made by revolving a sketch about an axis, exposing whether it removes material,
 * the source sketch, the angle parameter and the axis.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace ValreVo
{
	[Guid("B73214C5-C55F-46a5-933F-A0D12A9CDEFA")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADRevolutionFeature interface")]
	public interface IADRevolutionFeature : IADPartFeature
	{
		#region Properties
		[DispId(1)]
		bool IsCutout { [Description("Returns True if revolved feature is a cutout")] get; }
		[DispId(2)]
		IADSketch Sketch { [Description("Returns the sketch used to create revolution")] get; }
		[DispId(3)]
		IADParameter AngleParameter { [Description("Returns the parameter driving the angle of revolution")] get; }
		/// <summary>
		/// The axis comes wrapped in a target proxy that pairs it with its occurrence, and it may
		/// be a design axis or a linear edge.
		/// </summary>
		[DispId(4)]
		IADTargetProxy Axis { [Description("Gets the target proxy containing Occurrence and axis of revolution which can be a design axis or linear edge")] get; }
		#endregion
	}//interface IADRevolutionFeature
}//namespace ValreVo
