/*
 * Read-only description of a stored camera view in a design session: its name, orientation, screen
 * extents, camera and target positions, clipping distances and projection settings.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace ValreVo
{
	[Guid("360D4250-1EB7-4784-AAA3-4310624A47C0")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADSavedView interface")]
	public interface IADSavedView
	{
		[DispId(1)]
		ADObjectType Type { [Description("Gets the type of this object")] get; }
		[DispId(2)]
		string Name { [Description("Gets the name of this Saved view")] get; }
		[DispId(3)]
		IADDesignSession DesignSession { [Description("Gets the design session for this saved view")] get; }
		[DispId(4)]
		IADTransformation Orientation { [Description("Gets the orientation of this view")] get; }
		/// <summary>
		/// Both corners are passed by reference in and out and are filled in screen coordinates,
		/// not model units.
		/// </summary>
		[Description("Gets the extents of the view, in screen co-ordinates")]
		[DispId(5)]
		void GetExtents([In, Out] ref IAD2DPoint pUpperLeft, [In, Out] ref IAD2DPoint pBottomRight);
		/// <summary>
		/// The viewing direction is TargetPosition minus CameraPosition, both given in world
		/// coordinates.
		/// </summary>
		[DispId(6)]
		IADPoint CameraPosition { [Description("Returns position of the camera for this view, in world coordinate system.")] get; }
		[DispId(7)]
		IADPoint TargetPosition { [Description("Returns position of the target that is being looked at by the camera.")] get; }
		[DispId(8)]
		double NearClippingDistanceFromCamera { [Description("Returns distance of near clipping plane of view frustrum from camera")] get; }
		[DispId(9)]
		double FarClippingDistanceFromCamera { [Description("Returns distance of far clipping plane of view frustrum from camera")] get; }
		[DispId(10)]
		bool IsPerspective { [Description("Returns true if projection is set to perspective for this view.")] get; }
		/// <summary>
		/// The factor is pixels per model unit, so a factor of 50 draws a 2-unit edge 100 pixels
		/// long; it serves the case where IsPerspective is false, while FieldOfView serves the
		/// perspective case.
		/// </summary>
		[DispId(11)]
		double OrthographicScaleFactor { [Description("Returns the scale factor for the orthographic projection. Scale factor is the ratio of screen pixels/model units.")] get; }
		[DispId(12)]
		double FieldOfView { [Description("Returns field of view angle for perspective projection.")] get; }
	}//interface IADSavedView
}//namespace ValreVo
