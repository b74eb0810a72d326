/*
 * Declares the dual COM interface for a part design session. It adds to the design and base
 * session interfaces the part's display settings, its feature, sketch, body and surface
 * collections, regeneration commands and mesh export. Mesh data comes in two forms: FacetData and
 * FacetDataForConfiguration return flat vertex triplets, while GetMeshDefinition reports array
 * sizes and GetMeshData fills an index array plus a vertex array. Every member has a fixed DispId,
 * so late-bound callers can resolve it by number.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace ValreVo
{
	[Guid("82DFEC3F-AEA5-4733-90D6-620B59F0A97B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADPartSession interface")]
	public interface IADPartSession : IADDesignSession, IADSession
	{
		#region Properties
		[DispId(1)]
		Array FacetData
		{
			// The doubles are marshalled as a SAFEARRAY of VT_R8, and nine consecutive values form
			// one triangle, so a 36-element array holds four triangles.
			[Description("Returns triangular mesh data for the active configuration. Safe array contains triplets of (x,y,z) co-ordinates corresponding to triangle vertices")]
			[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
			get;
		}
		[DispId(2)]
		int Color { [Description("Sets/Returns the part's Color")] get; set; }
		[DispId(3)]
		int Transparency { [Description("Sets/Returns the part's Transparency")] get; set; }
		[DispId(4)]
		int Reflectivity { [Description("Sets/Returns the part's Reflectivity")] get; set; }
		[DispId(5)]
		int FeatureCount { [Description("Returns the features count")] get; }
		[DispId(6)]
		IADSketches Sketches { [Description("Returns the collection of sketches for this design")] get; }
		[DispId(7)]
		IADPartFeatures Features { [Description("Returns the collection of features in this part")] get; }
		#endregion
		#region Methods
		[Description("Regenerate All features")]
		[DispId(8)]
		void RegenerateAll();
		[Description("Unsuppress All features")]
		[DispId(9)]
		void UnSuppressAll();
		[DispId(10)]
		IADBodies Bodies { [Description("Returns the collection of bodies in this part")] get; }
		[DispId(11)]
		IADDesignSurfaces DesignSurfaces { [Description("Returns the collection of surfaces in this part")] get; }
		[DispId(12)]
		IAD3DSketches Sketches3D { [Description("Returns the collection of 3D sketches for this design")] get; }
		[Description("Returns triangular mesh data for the specified Configuration. Safe array contains triplets of (x,y,z) co-ordinates corresponding to triangle vertices")]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
		Array FacetDataForConfiguration([In] IADConfiguration pConfiguration);
		/// <summary>
		/// The two sizes it writes back describe the index and vertex arrays for the same
		/// configuration, so a caller can use them to size faceData and vertexData before calling
		/// GetMeshData.
		/// </summary>
		[Description("Returns definition of index-based triangular mesh data. pFaceDataSize returns size of index array which contains indices of triangles in mesh and pVertexDataSize returns size of an array which contains co-ordinates of vertices in the mesh.")]
		[DispId(14)]
		void GetMeshDefinition([In] IADConfiguration pConfiguration, [In, Out] ref int pFaceDataSize, [In, Out] ref int pVertexDataSize);
		/// <summary>
		/// For each faceData entry i, the point's x, y and z sit at vertexData[3*faceData[i]], +1
		/// and +2; for example faceData[4] = 2 reads the point at vertexData[6], [7] and [8].
		/// </summary>
		[Description("Returns index-based triangular mesh data. The faceData contains zero-based indices for facets in mesh. vertexData contains (x,y,z) co-ordinates for triplets of points. The x co-ordinate of i th point is at [3*faceData[i]] position in vertex array.")]
		[DispId(15)]
		void GetMeshData([In] IADConfiguration pConfiguration, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_INT)] ref Array faceData, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)] ref Array vertexData);
		#endregion
	}//interface IADPartSession
}//namespace ValreVo
