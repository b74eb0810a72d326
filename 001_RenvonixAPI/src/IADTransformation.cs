/*
 * Represents a transform that COM clients can read as raw numbers, combine, invert, compare,
 * decompose or print. Apply and Inverse return new transform objects.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ValreVo
{
	//
	// ADTransformation interface
	//
	[Guid("C0B68540-C0AA-4568-8430-16638C886548")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADTransformation interface")]
	public interface IADTransformation
	{
		/// <summary>
		/// The result is marshaled as a SAFEARRAY of VT_R8, so COM clients get a variant array of
		/// doubles and managed callers get a System.Array.
		/// </summary>
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)]
		[Description("Returns the elements of the transform as a zero-based array of 16 doubles.")] 
		Array Array();
		[DispId(2), Description("Applies this transform on the given transform and returns the resultant transform")] IADTransformation Apply([In] IADTransformation pTransform);
		[DispId(3), Description("Returns the inverse transform of this transform. This transform remains unchanged")] IADTransformation Inverse();
		[DispId(4), Description("Returns whether this transfrom is equal to the given transform")] bool IsEqualTo([In] IADTransformation pTransform);
		[DispId(5), Description("Returns the decomposed transform data for this transform")] IDecomposedTransformData Decompose();
		/// <summary>
		/// The new modifier hides Object.ToString on this interface and gives the call DispId 6 for
		/// COM clients.
		/// </summary>
		[DispId(6), Description("Returns the transform data as String")] new string ToString();
	}
}
