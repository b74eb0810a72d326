using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;

namespace ValreVo
{
	#region Interfaces

	// IADCoedge interface.
	[GuidAttribute("20F4B817-8B15-4b2c-85B5-02ED227A2A30")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADCoedge interface")]
	public interface IADCoedge
	{
		// Type
		[DispId(1)]
		ADObjectType Type {[Description("Returns a pre-defined constant that identifies the type of this object")]get;}



		// TopologyType
		[DispId(2)]
		ADTopologyType TopologyType {[Description("Returns a pre-defined constant that identifies the topology type of this object")]get;}



		// Part
		[DispId(4)]
		IADPartSession Part {[Description("Get the part session owning the body")]get;}



		// Body
		[DispId(5)]
		IADBody Body {[Description("Get owning body")]get;}



		// Loop
		[DispId(6)]
		IADLoop Loop {[Description("Gets Loop of the coedge")]get;}



		// Edge
		[DispId(7)]
		IADEdge Edge {[Description("Get Edge of coedge")]get;}



		// PartnerCoedge
		[DispId(8)]
		IADCoedge PartnerCoedge	{[Description("Get Partner coedge")]get;}


		// IsSenseReversed
		[DispId(9)]
		bool IsSenseReversed	{[Description("Returns true if the direction of the Coedge is not in the direction of the Edge.")]get;}

	}


	// IADCoedges interface.
	[GuidAttribute("87E8EC4B-6E89-4383-8FC8-E05EF3FD9CE9")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADCoedges interface")]
	public interface IADCoedges
	{
		// GetEnumerator
		[DispId(-4)]
		[Description("Returns an enumerator for the collection")]
		IEnumerator GetEnumerator();



		// Item
		[DispId(0)]
		[Description("Given a numerical index into the collection, returns the corresponding Co-edge")]
		IADCoedge Item(int index);



		// Count
		[DispId(1)]
		int Count {[Description("Returns the number of Co-Edges in this collection")]get;}



		// Enum
		[DispId(2)]
		DIEnum Enum {[Description("Returns an enumerator for the collection")]get;}



		// Session
		[DispId(3)]
		IADPartSession Session	{[Description("Returns the part session for the collection")]get;}

	}

	#endregion
}
