/*
 * Describes a topological vertex for COM clients: its type constants, its owning part session and
 * body, the edges and faces incident on it, the point it sits at and a persistent key.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	//
	// ADVertex interface
	//

	[Guid("19C4A0D3-DA39-476a-A48C-4C0CC5EA9AE4")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADVertex interface")]
	public interface IADVertex
	{
		[DispId(1)] ADObjectType Type { [Description("Returns a pre-defined constant that identifies the type of this object")] get; }
		[DispId(2)] ADTopologyType TopologyType { [Description("Returns a pre-defined constant that identifies the topology type of this object")] get; }
		[DispId(4)] IADPartSession Part { [Description("Get the part session owning the vertex")] get;}
		[DispId(5)] IADBody Body { [Description("Get owning body")] get; }
		[DispId(6)] IADEdges Edges { [Description("Get all Edges incident on this vertex")] get; }
		[DispId(7)] IADFaces Faces { [Description("Get all Faces incident on this vertex")] get; }
		[DispId(8)] IADPoint Point { [Description("Get the point corresonding to the vertex")] get ; }
		/// <summary>
		/// Key is marshaled as a SAFEARRAY of VT_UI1, so COM callers receive an array of bytes
		/// rather than a number or a string.
		/// </summary>
		[DispId(9)]
		Array Key { [Description("Gets the Persistent Key property of this Vertex")] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] get; }
	}
}
