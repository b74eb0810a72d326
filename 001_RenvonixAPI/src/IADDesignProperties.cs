/*
 * Exposes a design's unit settings, density, number and description to COM automation clients
 * through a dual interface. Extra properties not covered by a named member are reached by
 * identifier through the two ExtendedDesignProperty overloads. Units are read-only here, while
 * density, number and description can be both read and written.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ValreVo
{
	#region Interfaces

	// IADDesignProperties interface.
	[GuidAttribute("0098B123-ABE9-45b3-B9A7-A94838579F9D")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADDesignProperties interface")]
	public interface IADDesignProperties
	{
		// ModelUnits
		[DispId(1)]
		ADUnits ModelUnits {[Description("Returns the model units of design")]get;}



		// MassUnits
		[DispId(2)]
		ADUnits MassUnits {[Description("Returns the mass units of the design")]get;}



		// Density
		[DispId(3)]
		double Density {[Description("Sets/Returns the Density of the design")]get;set;}



		// Number
		[DispId(4)]
		string Number {[Description("Sets/Returns Part/Assembly Number")]get;set;}



		// Description
		[DispId(5)]
		string Description {[Description("Sets/Returns Part/Assembly Description")]get;set;}



		// LengthDisplayUnits
		[DispId(6)]
		ADUnits LengthDisplayUnits	{[Description("Returns the Length units of design")]get;}



		// AngleDisplayUnits
		[DispId(7)]
		ADUnits AngleDisplayUnits	{[Description("Returns the Angle units of design")]get;}



		// ExtendedDesignProperty
		[DispId(8)]
		[Description("Returns the design property for the input property identifier")]
		object ExtendedDesignProperty([In]ADExtendedDesignProperty propertyID);

		/// <summary>
		/// Shares its name with the getter above and adds a value argument, so it acts as the
		/// setter for the same identifier. The value is typed as object, so the type it needs
		/// depends on propertyID.
		/// </summary>
		[Description("Sets the design property for the input property identifier")]
		void ExtendedDesignProperty([In]ADExtendedDesignProperty propertyID, [In] object propertyValue);
	}


	#endregion
}
