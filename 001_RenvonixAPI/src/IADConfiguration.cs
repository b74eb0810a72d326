using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;

namespace ValreVo
{
	#region Interfaces

	// IADConfiguration interface.
	[GuidAttribute("CB30884C-9C67-4e4b-AB96-67AB54A7A804")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADConfiguration interface")]
	public interface IADConfiguration
	{
		// Type
		[DispId(1)]
		ADObjectType Type {[Description("Returns a pre-defined constant that identifies the type of this object")]get;}



		// Name
		[DispId(2)]
		string Name {[Description("Returns the configuration's name")]get;}



		// Locks
		[DispId(3)]
		ADConfigurationLockType Locks {[Description("Gets/sets the configuration's lock bits")]get;set;}



		// DesignSession
		[DispId(4)]
		IADDesignSession DesignSession {[Description("Returns session in which this configuration is defined")]get;}

	}


	// IADConfigurations interface.
	[GuidAttribute("B54D57D2-B64B-44e7-9FB2-F458EA22C243")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADConfigurations interface")]
	public interface IADConfigurations
	{
		// GetEnumerator
		[DispId(-4)]
		[Description("Returns an enumerator for the collection")]
		IEnumerator GetEnumerator();



		// Item
		[DispId(0)]
		[Description("Given a configuration's name or index, returns the configuration")]
		IADConfiguration Item(object index);



		// Count
		[DispId(1)]
		int Count {[Description("Gets count of configurations in this collection")]get;}



		// Enum
		[DispId(2)]
		DIEnum Enum {[Description("Returns an enumerator for the collection")]get;}



		// AddConfiguration
		[DispId(3)]
		[Description("Adds a new configuration to the design. If 'lockOption' is true, the configuration created is fully locked, else, it is fully unlocked")]
		IADConfiguration AddConfiguration([In] string name, [In] bool lockOption);
	}


	#endregion
}
