/*
 * Exposes a vertex chamfer feature on top of the part feature members. It gives the chosen
 * vertices as an object collector and three distance parameters, one for each edge meeting at the
 * vertex; each distance is an IADParameter rather than a plain number.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	[Guid("289DEC28-BC19-4589-AB45-2E681E8C5EAD"),ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual), Description("IADVertexChamferFeature interface")]
	public interface IADVertexChamferFeature :IADPartFeature
	{
		[DispId(1)] IObjectCollector Vertices { [Description("Returns the vertices selected for Chamfer. Note that any Vertex consumed by either this feature or any other subsequent feature will not be available.")] get; }
		[DispId(2)] IADParameter Distance1 { [Description("Returns the distance from selected vertex to first edge")] get; }
		[DispId(3)] IADParameter Distance2 { [Description("Returns the distance from selected vertex to second edge")] get; }
		[DispId(4)] IADParameter Distance3 { [Description("Returns the distance from selected vertex to third edge")] get; }		
	}
}
