/*
 * Declares the automation root, the entry point from which a client reaches everything else:
 * repositories, open sessions, users and teams, and factories for collector, permission and
 * notification objects. Sessions come from opening or importing files or from creating empty parts
 * and assemblies, and each is returned as an IADSession or a more specific session interface.
 * Repository references link files on disk to repository objects: GetRepositoryReference maps an
 * on-disk file to a reference string, and BindReferenceToObject turns such a string back into an
 * object of a requested type. Terminate ends the client.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace ValreVo
{
	[Guid("4C6B6C09-7A65-4E2C-89E8-0A08C1684ECD")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("The automation root")]
	public interface IADRoot
	{
		#region Properties
		[DispId(1)]
		ADObjectType Type { [Description("Returns a pre-defined constant that identifies the type of this object")] get; }
		[DispId(2)]
		IADRepositories Repositories { [Description("Returns a collection of accessible repositories")] get; }
		[Description("Returns an interface to the repository identified by name")]
		[DispId(3)]
		IADRepository GetRepositoryByName([In] string name);
		/// <summary>
		/// The result is marshalled as IDispatch and typed as object, so the caller casts it to the
		/// interface that matches the objectType it passed in.
		/// </summary>
		[Description("Returns Object of specified ADObjectType represented by the repository reference")]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object BindReferenceToObject([In] string referenceString, [In] ADObjectType objectType);
		[Description("Creates a new design or drawing session from contents of input STEP file")]
		[DispId(5)]
		IADSession ImportSTEPFile([In] string filePath);
		[Description("Creates a new design session from contents of input SAT file")]
		[DispId(6)]
		IADSession ImportSATFile([In] string filePath);
		[Description("Creates a new design session from contents of input IGES file")]
		[DispId(7)]
		IADSession ImportIGESFile([In] string filePath);
		/// <summary>
		/// overridingUnit defaults to AD_UNITLESS and maintainProjection to true when a caller
		/// omits them, and ImportDXFFile below uses the same defaults.
		/// </summary>
		[Description("Creates a new drawing session from contents of input DWG file")]
		[DispId(8)]
		IADSession ImportDWGFile([In] string filePath, [In, DefaultParameterValue(ADUnits.AD_UNITLESS)] ADUnits overridingUnit, [In, DefaultParameterValue(true)] bool maintainProjection);
		[Description("Creates a new drawing session from contents of input DXF file")]
		[DispId(9)]
		IADSession ImportDXFFile([In] string filePath, [In, DefaultParameterValue(ADUnits.AD_UNITLESS)] ADUnits overridingUnit, [In, DefaultParameterValue(true)] bool maintainProjection);
		[DispId(10)]
		IADSessions Sessions { [Description("Returns a collection of open design and drawing sessions")] get; }
		[Description("Terminates the Automation client")]
		[DispId(11)]
		void Terminate();
		[DispId(12)]
		IADUser User { [Description("Returns interface describing user who initiated the client")] get; }
		[DispId(13)]
		IADTeams Teams { [Description("Returns a collection of accessible teams")] get; }
		[DispId(14)]
		IADUsers ListedUsers { [Description("Returns a collection of users available for collaboration")] get; }
		[Description("Creates an arbitrary user given a name")]
		[DispId(15)]
		IADUser CreateUser([In] string name);
		[Description("Returns interface describing existing user identified by name")]
		[DispId(16)]
		IADUser GetUserByName([In] string name);
		[Description("Creates a new team and automatically adds the owner to it")]
		[DispId(17)]
		IADTeam CreateTeam([In] string name);
		[Description("Returns interface describing existing team identified by name")]
		[DispId(18)]
		IADTeam GetTeamByName([In] string name);
		/// <summary>
		/// Recipients are passed as collectors from NewObjectCollector, one for users and one for
		/// teams.
		/// </summary>
		[Description("Sends a notification message to a collection of teams and/or users")]
		[DispId(19)]
		void SendMessage([In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] string message);
		[Description("Creates a new empty collection object used for building a collection of objects")]
		[DispId(20)]
		IObjectCollector NewObjectCollector();
		[Description("Creates a new permission selector object used for setting access rights to a repository resource")]
		[DispId(21)]
		IPermissionSelector NewPermissionSelector();
		[Description("Creates a new notification selector object used for specifying the notifications associated with a repository resource")]
		[DispId(22)]
		INotificationSelector NewNotificationSelector();
		[Description("")]
		[DispId(23)]
		void SetAgentProperty([In] string name, [In] string value);
		[Description("")]
		[DispId(24)]
		string GetAgentProperty([In] string name);
		/// <summary>
		/// The byte array travels as a SAFEARRAY of VT_UI1 and is passed by reference, although it
		/// is marked In only.
		/// </summary>
		[Description("")]
		[DispId(25)]
		void RegisterAgent([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref Array pAgentBytes);
		[Description("")]
		[DispId(26)]
		void RunAgent([In] string className);
		/// <summary>
		/// Takes a full disk path, so pairing it with GetRepositoryReference lets a caller test a
		/// file first and then fetch its reference string.
		/// </summary>
		[Description("Determines if a file(specified by its full disk path), is opened from the repository")]
		[DispId(27)]
		bool IsOpenedFromRepository([In] string filePathOnDisk);
		[Description("Returns the repository reference for a given file(specified by its full disk path),if it exists in the repository")]
		[DispId(28)]
		string GetRepositoryReference([In] string filePathOnDisk);
		[Description("Opens an Renvonix file from the file system")]
		[DispId(29)]
		IADSession OpenFile([In] string filePath);
		[DispId(30)]
		string Version { [Description("Returns the version number of the application")] get; }
		/// <summary>
		/// The isSheetMetal flag picks between an ordinary part and a sheet metal part, and either
		/// way the result is typed as a part session.
		/// </summary>
		[Description("Creates an empty part if the isSheetMetal is false else creates an empty sheet metal part")]
		[DispId(31)]
		IADPartSession CreateEmptyPart([In] string name, [In] bool isSheetMetal);
		[Description("Creates an empty assembly")]
		[DispId(32)]
		IADAssemblySession CreateEmptyAssembly([In] string name);
		/// <summary>
		/// The event manager is marshalled as IUnknown and typed as object, so callers must query
		/// it for the event interface they need before they register callbacks.
		/// </summary>
		[DispId(33)]
		object EventManager
		{
			[Description("Returns the event manager object used for registering event callbacks")]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}
		[Description("Generates an encrypted password from a plain text one")]
		[DispId(34)]
		string EncryptPassword([In] string plainTextPassword);
		[Description("Creates a new design session from contents of input Open Nurbs file")]
		[DispId(35)]
		IADSession Import3DMFile([In] string filePath);
		/// <summary>
		/// Each path in the VT_BSTR array becomes one sheet of the new drawing session.
		/// </summary>
		[Description("Creates a new drawing session with the image files as sheets")]
		[DispId(36)]
		IADSession ImportImages([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] ref Array pFilePaths);
		/// <summary>
		/// This differs from OpenFile: it needs the UI to be running and shows a version status
		/// page when constituents are out of date or missing. It also returns nothing, so no
		/// session comes back to the caller.
		/// </summary>
		[Description("Opens a file from the file system when Renvonix\'s UI is running; this method will show the version status page when constituents are out of date or missing")]
		[DispId(37)]
		void OpenFileWithUI([In] string filePath);
		[DispId(38)]
		string LanguageForResources { [Description("Returns the language Renvonix currently running on")] get; }
		#endregion
	}//interface IADRoot
}//namespace ValreVo
