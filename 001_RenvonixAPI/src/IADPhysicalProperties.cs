/*
 * A read-only dual COM interface that reports topology counts and mass properties of a design:
 * part, lump, face, edge and vertex counts, bounding box, volume, mass, surface area, centre of
 * gravity, inertia values, principal moments and axes, and material name. Vector and tensor
 * results come back through out parameters rather than as objects, so each such call fills several
 * doubles at once.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace ValreVo
{
	[Guid("6CFF68C8-5123-4e2d-AEC0-C01986DF9BE6")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADPhysicalProperties interface")]
	public interface IADPhysicalProperties
	{
		[DispId(1)]
		int PartsCount { [Description("Returns the number of parts in design")] get; }
		[DispId(2)]
		int LumpsCount { [Description("Returns the number of lumps in design")] get; }
		[DispId(3)]
		int FacesCount { [Description("Returns the number of faces in design")] get; }
		[DispId(4)]
		int EdgesCount { [Description("Returns the number of edges in design")] get; }
		[DispId(5)]
		int VerticesCount { [Description("Returns the number of vertices in design")] get; }
		[DispId(6)]
		int UniquePartsCount { [Description("Returns the number of unique parts in design")] get; }
		/// <summary>
		/// The two points are opposite corners of the box, and its size along an axis is upper
		/// minus lower; for example, lower (0,0,0) and upper (2,1,3) give a box 2 by 1 by 3.
		/// </summary>
		[Description("Returns Range Box that denotes the max/min of a 3D box")]
		[DispId(7)]
		void GetExtents(out IADPoint ppLower, out IADPoint ppUpper);
		[DispId(8)]
		double Volume { [Description("Returns volume of design")] get; }
		[DispId(9)]
		double Mass { [Description("Returns the mass of the design")] get; }
		[Description("Returns the X, Y and Z coordinates of the center of gravity")]
		[DispId(10)]
		void GetCenterOfGravity(out double pX, out double pY, out double pZ);
		[DispId(11)]
		double SurfaceArea { [Description("Returns the surface-area of design")] get; }
		/// <summary>
		/// The out parameters come in the order XX, YY, ZZ, then YZ, ZX, XY, so the three products
		/// of inertia follow cyclic rather than alphabetical order.
		/// </summary>
		[Description("Returns the XX, YY, ZZ, YZ, ZX, XY values of the moment of inertia")]
		[DispId(12)]
		void GetMomentsOfInertia(out double pXX, out double pYY, out double pZZ, out double pYZ, out double pZX, out double pXY);
		[Description("Returns the principal moments of inertia")]
		[DispId(13)]
		void GetPrincipalMomentsOfInertia(out double pM1, out double pM2, out double pM3);
		[Description("Returns the orientation of the first principal axis")]
		[DispId(14)]
		void GetPrincipalAxis1(out double pX, out double pY, out double pZ);
		[Description("Returns the orientation of the second principal axis")]
		[DispId(15)]
		void GetPrincipalAxis2(out double pX, out double pY, out double pZ);
		[Description("Returns the orientation of the third principal axis")]
		[DispId(16)]
		void GetPrincipalAxis3(out double pX, out double pY, out double pZ);
		[DispId(17)]
		string Material { [Description("Returns name of the material used for the design")] get; }

	}//interface IADPhysicalProperties
}//namespace ValreVo
