using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ValreVo
{
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("4293C34F-8D37-4dfe-B410-6BDE754211B4")]
    [DescriptionAttribute("IADExternalThreadFeature interface")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IADExternalThreadFeature : IADPartFeature
    {
        [DispId(1)]
        double MajorDiameter { [DescriptionAttribute("Returns the major diameter of the external thread feature.")] get; }
        [DispId(2)]
        IADParameter MinorDiameter { [DescriptionAttribute("Returns the IADParameter which defines the minor diameter of this external thread feature.")] get; }
        [DispId(3)]
        IADParameter ThreadLength { [DescriptionAttribute("Returns the IADParameter which defines the thread length of this external thread feature.")] get; }
        [DispId(4)]
        bool HasEdgeChamfer { [DescriptionAttribute("Returns true if the external thread feature is creating a chamfer on the circular edge.")] get; }
        [DispId(5)]
        string Callout { [DescriptionAttribute("Returns a plain text string containing the callout for the external thread feature.  If the callout contained one of the special Symbols it will be changed to a regular character.  Use the CalloutRTF property to get the rich text string if needed.")] get; }
        [DispId(6)]
        string CalloutRTF { [DescriptionAttribute("Returns a rich text format string containing the callout for the external thread feature.")] get; }
    }

    /// <summary>
    /// The interface representing extrusion features
    /// </summary>
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("2DB974D2-B951-425e-9210-85DA8789A49A")]
    [DescriptionAttribute("IADExtrusionFeature interface")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IADExtrusionFeature : IADPartFeature
    {
        [DispId(1)]
        bool IsCutout { [DescriptionAttribute("Returns True if extrusion is a cutout")] get; }
        [DispId(2)]
        IADSketch Sketch { [DescriptionAttribute("Returns the sketch used to create extrusion")] get; }
        [DispId(3)]
        IADParameter DepthParameter { [DescriptionAttribute("Returns the parameter driving the extrusion depth (valid only for blind and mid-plane end conditions)")] get; }
        [DispId(4)]
        IADParameter DraftParameter { [DescriptionAttribute("Returns the parameter driving the draft angle if it exists")] get; }
        [DispId(5)]
        bool IsOutwardDraft { [DescriptionAttribute("Gets/sets if draft is outward or not")] get; set; }
        [DispId(6)]
        IADTargetProxy EndCondition { [DescriptionAttribute("Gets the end condition information")] get; }
        [DispId(7)]
        ADPartFeatureEndCondition EndConditionType { [DescriptionAttribute("Gets the end conditon type")] get; }
        [DispId(8)]
        IADTargetProxy Direction { [DescriptionAttribute("Gets the direction proxy with Occurrence and direction object(edge/Axis)")] get; }
        [DispId(9)]
        IADVector DirectionVector { [DescriptionAttribute("Gets the direction vector")] get; }
        [DispId(10)]
        bool IsDirectionReversed { [DescriptionAttribute("Gets if direction is reverse")] get; }
        [DispId(11)]
        ADDirectionType DirectionType { [DescriptionAttribute("Gets the direction type used for creating this extrusion")] get; }
        [DispId(12)]
        double ToGeometryOffset { [DescriptionAttribute("Returns the distance of the To Geometry Offset if it exists")] get; }
    }

    /// <summary>
    /// The interface representing a face
    /// </summary>
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("9E8E4DF7-4D59-49a5-8A26-4C4B86689176")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [DescriptionAttribute("IADFace interface")]
    public interface IADFace
    {
        [DispId(1)]
        ADObjectType Type { [DescriptionAttribute("Returns a pre-defined constant that identifies the type of this object.")] get; }
        [DispId(2)]
        ADTopologyType TopologyType { [DescriptionAttribute("Returns a pre-defined constant that identifies the topology type of this object.")] get; }
        [DispId(4)]
        IADPartSession Part { [DescriptionAttribute("Get the part session owning the body.")] get; }
        [DispId(5)]
        IADBody Body { [DescriptionAttribute("Get owning body.")] get; }
        [DispId(6)]
        IADShell Shell { [DescriptionAttribute("Get owning shell.")] get; }
        [DispId(7)]
        IADLoops Loops { [DescriptionAttribute("Get all Loops in a Face.")] get; }
        [DispId(8)]
        IADEdges Edges { [DescriptionAttribute("Get all Edges in a Face.")] get; }
        [DispId(9)]
        IADVertices Vertices { [DescriptionAttribute("Get all Vertices in a Face.")] get; }
        [DispId(10)]
        Array Key
        {
            [DescriptionAttribute("Gets the Persistent Key property of this face.")]
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
            get;
        }
        [DispId(11)]
        IADSurface Geometry { [DescriptionAttribute("Get the surface geometry associated with this face.")] get; }
        [DispId(18)]
        [DescriptionAttribute("Returns Range Box that denotes the max/min of a 3D box for this face.")]
        void GetExtents(out IADPoint ppLower, out IADPoint ppUpper);
        [DispId(19)]
        bool IsSenseReversed { [DescriptionAttribute("Returns true if the normal of the Surface is not in the direction of the Face normal.")] get; }
        [DispId(20)]
        [DescriptionAttribute("Returns true of the input point lies on the face.")]
        ADEntityPointRelation PointOnFace([In] IADPoint pPoint);
        [DispId(21)]
        [DescriptionAttribute("Returns triangular mesh data for face given the maximum deviation of a facet from the surface")]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)]
        Array FacetData([In] double dSurfaceTol);
        [DispId(22)]
        int TimeStamp
        {
            [DescriptionAttribute("Returns time stamp of this face; the time stamp changes when the face is modified")]
            [return: MarshalAs(UnmanagedType.I4)]
            get;
        }
    }

    /// <summary>
    /// The faces collection interface
    /// </summary>
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("71012787-A91F-4d00-BE8D-F8C0B9958A8C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [DescriptionAttribute("IADFaces interface")]
    public interface IADFaces
    {
        [DispId(-4)]
        [DescriptionAttribute("Returns an enumerator for the collection")]
        IEnumerator GetEnumerator();
        [DispId(0)]
        [DescriptionAttribute("Given a numerical index into the collection, returns the corresponding face")]
        IADFace Item(int index);
        [DispId(1)]
        int Count { [DescriptionAttribute("Returns the number of faces in this collection")] get; }
        [DispId(2)]
        DIEnum Enum { [DescriptionAttribute("Returns an enumerator for the collection")] get; }
        [DispId(3)]
        IADPartSession Session { [DescriptionAttribute("Returns the part session for the collection")] get; }
    }

    /// <summary>
    /// The interface representing fillet features
    /// </summary>
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("FF940AD5-4025-4eee-80D1-387DAB509CBE")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [DescriptionAttribute("IADFilletFeature interface")]
    public interface IADFilletFeature : IADPartFeature
    {
        [DispId(1)]
        IObjectCollector EdgesOrFaces { [DescriptionAttribute("Returns the collection of Edges/Faces selected to fillet. Note that if the original Edges/Faces were consumed by this feature or any other, it can not be obtained.")] get; }
        [DispId(2)]
        bool IsConstantRadius { [DescriptionAttribute("Returns whether Constant Radius is used")] get; }
        [DispId(3)]
        IADParameter ConstantRadius { [DescriptionAttribute("Returns the parameter driving the Constant Radius if available")] get; }
        [DispId(4)]
        IObjectCollector StartRadiusParams { [DescriptionAttribute("Returns the collection of Start Radius parameters if available")] get; }
        [DispId(5)]
        IObjectCollector EndRadiusParams { [DescriptionAttribute("Returns the collection of End Radius parameters if available")] get; }
        [DispId(6)]
        bool TangentPropagate { [DescriptionAttribute("Returns True if TangentPropagate option was used")] get; }
    }


    /// <summary>
    /// A folder resides within a repository
    /// </summary>
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("E5A7FCF8-E423-499f-B2FD-8CA23068A805")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [DescriptionAttribute("IADFolder interface")]
    public interface IADFolder
    {
        [DispId(1)]
        ADObjectType Type { [DescriptionAttribute("Returns a pre-defined constant that identifies the type of this object")] get; }
        [DispId(2)]
        string Name { [DescriptionAttribute("Returns this repository folder's name")] get; }
        [DispId(3)]
        string Reference { [DescriptionAttribute("Returns a unique, persistent reference-string for this folder")] get; }
        [DispId(4)]
        IADFolders SubFolders { [DescriptionAttribute("Returns a collection containing this folder's sub-folders")] get; }
        [DispId(5)]
        IADFolderItems FolderItems { [DescriptionAttribute("Returns a collection containing this folder's folder items")] get; }
        [DispId(6)]
        IADFolder ParentFolder { [DescriptionAttribute("Returns interface to this folder's parent folder")] get; }
        [DispId(7)]
        IADRepository Repository { [DescriptionAttribute("Returns interface to repository in which this folder exists")] get; }
        [DispId(8)]
        IADRoot Root { [DescriptionAttribute("Returns the automation root")] get; }
        [DispId(9)]
        [DescriptionAttribute("Determines if this folder corresponds to the recycle bin")]
        bool IsRecycleBin();
        [DispId(10)]
        [DescriptionAttribute("Deposits the given file as an unknown item in this folder")]
        void Deposit([In] string fileName, [In] bool checkInFlag);
        [DispId(11)]
        [DescriptionAttribute("Copies this folder and contents to the input destination parent folder and returns the copy")]
        IADFolder Copy([In] IADFolder pDestination, [In, Optional] string newName);
        [DispId(12)]
        [DescriptionAttribute("Moves this folder and contents to the input destination parent folder and returns the new folder")]
        IADFolder Move([In] IADFolder pDestination, [In] string newName);
        [DispId(13)]
        [DescriptionAttribute("Renames this folder to the input name")]
        void Rename([In] string folderName);
        [DispId(14)]
        [DescriptionAttribute("Deletes this folder and its contents from the repository")]
        void Delete();
        [DispId(15)]
        [DescriptionAttribute("Creates a new sub-folder with the given name under this folder and returns its interface")]
        IADFolder CreateSubFolder([In] string folderName);
        [DispId(16)]
        [DescriptionAttribute("Sets the access permissions of this folder for the specified collection of users, teams and roles on a secure object type basis")]
        void setPermission([In] ADSecureObjectType secureObjectType, [In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles, [In] IPermissionSelector pPermissions, [In] bool applyToAllSubFolders, [In] bool applyToAllItems, [In] bool publishingRepository);
        [DispId(17)]
        [DescriptionAttribute("Sets the notification of this folder for the specified collection of users, teams and roles on a secure object type basis")]
        void setNotification([In] ADSecureObjectType secureObjectType, [In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles, [In] INotificationSelector pNotification, [In] bool applyToAllSubFolders, [In] bool applyToAllItems);
        [DispId(18)]
        [DescriptionAttribute("Makes this folder completely inaccessible to the specified collection of users, teams and roles on a secure object type basis")]
        void ClearPermission([In] ADSecureObjectType secureObjectType, [In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles, [In] bool applyToAllSubFolders, [In] bool applyToAllItems, [In] bool unPublishingRepository);
        [DispId(19)]
        [DescriptionAttribute("Makes this folder completely inaccessible to all, other than the owner on a secure object type basis")]
        void ClearPermissionToAll([In] ADSecureObjectType secureObjectType, [In] bool applyToAllSubFolders, [In] bool applyToAllItems, [In] bool unPublishingRepository);
        [DispId(20)]
        [DescriptionAttribute("Makes this folder completely unnotified to the specified collection of users, teams and roles on a secure object type basis")]
        void ClearNotification([In] ADSecureObjectType secureObjectType, [In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles, [In] bool applyToAllSubFolders, [In] bool applyToAllItems);
        [DispId(21)]
        [DescriptionAttribute("Makes this folder completely unnotified to all, other than the owner on a secure object type basis")]
        void ClearNotificationToAll([In] ADSecureObjectType secureObjectType, [In] bool applyToAllSubFolders, [In] bool applyToAllItems);
        [DispId(22)]
        [DescriptionAttribute("Determines if this folder's contents are accessible to the specified team and if so, returns the present access rights and notification settings for this team")]
        bool IsAccessibleToTeam([In] IADTeam pTeam, out IPermissionSelector ppPermissions, out INotificationSelector ppNotifications);
        [DispId(23)]
        [DescriptionAttribute("Checks if this folder is accessible to the specified user and if so, returns the present access rights and notification settings for this user")]
        bool IsAccessibleToUser([In] IADUser pUser, out IPermissionSelector ppPermissions, out INotificationSelector ppNotifications);
        [DispId(24)]
        [DescriptionAttribute("Checks if this folder is accessible to the specified Role and if so, returns the present access rights and notification settings for this Role")]
        bool IsAccessibleToRole([In] IADTeamRole pRole, out IPermissionSelector ppPermissions, out INotificationSelector ppNotifications);
    }

    /// <summary>
    /// A folder item resides within a repository folder
    /// </summary>
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("38E67368-99D0-4e58-9C99-C7965106441F")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [DescriptionAttribute("IADFolderItem interface")]
    public interface IADFolderItem
    {
        [DispId(1)]
        ADObjectType Type { [DescriptionAttribute("Returns a pre-defined constant that identifies the type of this object")] get; }
        [DispId(2)]
        string Name { [DescriptionAttribute("Returns this repository folder-item's name")] get; }
        [DispId(3)]
        ADObjectSubType ItemType { [DescriptionAttribute("Returns a pre-defined constant that identifies whether this folder-item represents a part or assembly or drawing etc.")] get; }
        [DispId(4)]
        string Reference { [DescriptionAttribute("Returns a unique, persistent reference-string for this folder-item")] get; }
        [DispId(5)]
        IADFolder ParentFolder { [DescriptionAttribute("Returns interface to this folder-item's parent folder")] get; }
        [DispId(6)]
        IADRepository Repository { [DescriptionAttribute("Returns interface to repository in which this folder-item exists")] get; }
        [DispId(7)]
        IADRoot Root { [DescriptionAttribute("Returns the automation root")] get; }
        [DispId(8)]
        int CurrentVersionID { [DescriptionAttribute("Returns the current version number of this folder-item")] get; }
        [DispId(9)]
        [DescriptionAttribute("If the item-type is UNKNOWNITEM, then, this method transfers it to the Windows file system at the specified location")]
        void Withdraw([In] string destPath, [In] bool checkOutFlag);
        [DispId(10)]
        [DescriptionAttribute("Marks this folder-item as checked-out by the current user if not already checked out by any other user")]
        void CheckOut();
        [DispId(11)]
        [DescriptionAttribute("Marks this folder-item as not checked-out by the current user")]
        void CheckIn([In] string comment);
        [DispId(12)]
        [DescriptionAttribute("Determines the check-out status of this folder-item")]
        bool IsCheckedIn();
        [DispId(13)]
        [DescriptionAttribute("Resets this folder-item's status to checked-in")]
        void UndoCheckOut();
        [DispId(14)]
        [DescriptionAttribute("Copies this folder-item to the input destination parent folder and returns the copy")]
        IADFolderItem Copy([In] IADFolder pDestination, [In, Optional] string newName);
        [DispId(15)]
        [DescriptionAttribute("Moves this folder-item to the input destination parent folder and returns the new folder-item")]
        IADFolderItem Move([In] IADFolder pDestination, [In] string newName);
        [DispId(16)]
        [DescriptionAttribute("Renames this folder-item to the input name")]
        void Rename([In] string newName);
        [DispId(17)]
        [DescriptionAttribute("Deletes this folder-item from the repository")]
        void Delete();
        [DispId(18)]
        [DescriptionAttribute("Returns a collection of folder-items that are the first-level constituents of this folder-item")]
        IADFolderItems EnumConstituents();
        [DispId(19)]
        [DescriptionAttribute("Creates a new labeled version of this folder-item")]
        void Label([In] string label);
        [DispId(20)]
        [DescriptionAttribute("Shares this folder-item to the specified destination folder. This method is obsolete.")]
        void Share([In] IADFolder pDestination, [In] string newName);
        [DispId(21)]
        [DescriptionAttribute("Creates a new note for this folder-item")]
        void AddNote([In] string subject, [In] string noteDescription);
        [DispId(22)]
        [DescriptionAttribute("Loads this folder-item and its constituents, if any, and returns the created session")]
        IADSession Open();
        [DispId(23)]
        [DescriptionAttribute("Sets the access permissions of this folder-item for the specified collection of users, teams and roles")]
        void setPermission([In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles, [In] IPermissionSelector pPermission, [In] bool publishingRepository);
        [DispId(24)]
        [DescriptionAttribute("Sets the notification of this folder-item for the specified collection of users, teams and roles")]
        void setNotification([In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles, [In] INotificationSelector pNotification);
        [DispId(25)]
        [DescriptionAttribute("Makes this folder-item completely inaccessible to the specified collection of users, teams and roles")]
        void ClearPermission([In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles, [In] bool unPublishingRepository);
        [DispId(26)]
        [DescriptionAttribute("Makes this folder-item completely inaccessible to all, other than the owner")]
        void ClearPermissionToAll([In] bool unPublishingRepository);
        [DispId(27)]
        [DescriptionAttribute("Makes this folder-item completely unnotified to the specified collection of users, teams and roles")]
        void ClearNotification([In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles);
        [DispId(28)]
        [DescriptionAttribute("Makes this folder-item completely unnotified to all, other than the owner")]
        void ClearNotificationToAll();
        [DispId(29)]
        [DescriptionAttribute("Determines if this folder-items contents are accessible to the specified team and if so, returns the present access rights and notification settings for this team")]
        bool IsAccessibleToTeam([In] IADTeam pTeam, out IPermissionSelector ppPermissions, out INotificationSelector ppNotifications);
        [DispId(30)]
        [DescriptionAttribute("Checks if this folder-item is accessible to the specified user and if so, returns the present access rights and notification settings for this user")]
        bool IsAccessibleToUser([In] IADUser pUser, out IPermissionSelector ppPermissions, out INotificationSelector ppNotifications);
        [DispId(31)]
        [DescriptionAttribute("Checks if this folder-item is accessible to the specified Role and if so, returns the present access rights and notification settings for this Role")]
        bool IsAccessibleToRole([In] IADTeamRole pRole, out IPermissionSelector ppPermissions, out INotificationSelector ppNotifications);
    }

    /// <summary>
    /// The collection of all the folder-items in a folder.
    /// </summary>
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("52D03117-57E8-48bf-8D85-782D0A7D989C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [DescriptionAttribute("IADFolderItems Interface")]
    public interface IADFolderItems
    {
        [DispId(-4)]
        [DescriptionAttribute("Returns an enumerator for the collection")]
        IEnumerator GetEnumerator();
        [DispId(0)]
        [DescriptionAttribute("Given a repository folder-item's name or index, returns its interface")]
        IADFolderItem Item(object index);
        [DispId(1)]
        int Count { [DescriptionAttribute("Returns the number of repository folder-items in this collection")] get; }
        [DispId(2)]
        DIEnum Enum { [DescriptionAttribute("Returns an enumerator for the collection")] get; }
    }

    /// <summary>
    /// The collection of folders in a folder.
    /// </summary>
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("0AF38D3C-9752-40c8-BDB5-03FA2030A92B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [DescriptionAttribute("IADFolders Interface")]
    public interface IADFolders
    {
        [DispId(-4)]
        [DescriptionAttribute("Returns an enumerator for the collection")]
        IEnumerator GetEnumerator();
        [DispId(0)]
        [DescriptionAttribute("Given a repository folder's name or index, returns its interface")]
        IADFolder Item(object index);
        [DispId(1)]
        int Count { [DescriptionAttribute("Returns the number of repository folders in this collection")] get; }
        [DispId(2)]
        DIEnum Enum { [DescriptionAttribute("Returns an enumerator for the collection")] get; }
    }
}
