using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ValreVo
{
	#region Interfaces

	// IADCircularArc interface.
	[GuidAttribute("6DA4DFB1-1E62-4efd-8EBB-A61EDF2FEBA9")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADCircularArc interface")]
	public interface IADCircularArc : IADCurve
	{
		// Center
		[DispId(1)]
		IADPoint Center {[Description("Gets center point of Circular Arc")]get;}



		// Axis
		[DispId(2)]
		IADVector Axis	{[Description("Outputs the unit vector perpendicular to the plane of the Circular Arc")]get;}



		// Radius
		[DispId(3)]
		double Radius	{[Description("Gets Radius of the Circular Arc")]get;}



		// Start
		[DispId(4)]
		IADPoint Start	{[Description("Returns start point")]get;}



		// End
		[DispId(5)]
		IADPoint End	{[Description("Returns end point")]get;}

	}


	#endregion
}
