/*
 * Exposes a sweep feature, which moves a profile sketch along a path, to COM clients. Most members
 * are read-only; only the draft direction and the rigid mode can also be set.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	[Guid("A81EE12D-B836-4710-A8E3-91FD7FDBF448"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual), Description("IADSweepFeature interface")]
	public interface IADSweepFeature :IADPartFeature
	{
		[DispId(1)] bool IsCutout { [Description("Returns True if sweep feature is a cutout")] get; }
		[DispId(2)] IADSketch Sketch { [Description("Returns the profile sketch that is swept along a path")] get; }
		/// <summary>
		/// Unlike Sketch, the path comes back as an IObjectCollector rather than as an IADSketch.
		/// </summary>
		[DispId(3)] IObjectCollector Path { [Description("Returns the path sketch used to create sweep feature")] get; }					
		[DispId(4)] IADParameter DraftParameter { [Description("Returns the parameter driving the draft angle if it exists")] get; }
		[DispId(5)] bool	IsOutwardDraft{ [Description("Gets/sets if draft is outward or not")] get;  set;}
		[DispId(6)] bool   IsRigid { [Description("Gets/sets if rigid mode is used")] get; set;}
		/// <summary>
		/// EndCondition returns a target proxy that pairs an occurrence with the target object, and
		/// EndConditionType gives the kind of condition.
		/// </summary>
		[DispId(7)] IADTargetProxy EndCondition { [Description("Gets the end condition information")] get;}
		[DispId(8)] ADPartFeatureEndCondition EndConditionType { [Description("Gets the end conditon type")] get;}
		[DispId(9)] double ToGeometryOffset { [Description("Returns the distance of the To Geometry Offset if it exists")] get;}
	}
}
