/*
 * Declares the dual COM interface for a repository folder. It navigates up to the parent folder,
 * repository and automation root, and down to sub-folders and folder items. It also offers
 * operations that deposit files and that copy, move, rename, delete and create sub-folders. A
 * second group sets, clears and queries access permissions and notifications for users, teams and
 * roles. Each of those calls is scoped by an ADSecureObjectType and can optionally reach
 * sub-folders and items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ValreVo
{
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
        /// <summary>
        /// This string is the value to store when a folder must be found again later. Name is not
        /// suitable for that, because Rename changes it.
        /// </summary>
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
        /// <summary>
        /// fileName is a path on the Windows file system. The file lands as an unknown item, which
        /// is the item type that IADFolderItem.Withdraw can send back to disk.
        /// </summary>
        [DispId(10)]
        [DescriptionAttribute("Deposits the given file as an unknown item in this folder")]
        void Deposit([In] string fileName, [In] bool checkInFlag);
        /// <summary>
        /// newName is marked Optional, so COM callers may omit it. Move carries no such mark and
        /// needs a name on every call.
        /// </summary>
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
        /// <summary>
        /// Users, teams and roles each arrive in their own IObjectCollector. applyToAllSubFolders
        /// and applyToAllItems choose whether the setting reaches beyond this folder.
        /// publishingRepository is the counterpart of unPublishingRepository on the clear calls.
        /// </summary>
        [DispId(16)]
        [DescriptionAttribute("Sets the access permissions of this folder for the specified collection of users, teams and roles on a secure object type basis")]
        void setPermission([In] ADSecureObjectType secureObjectType, [In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles, [In] IPermissionSelector pPermissions, [In] bool applyToAllSubFolders, [In] bool applyToAllItems, [In] bool publishingRepository);
        /// <summary>
        /// This mirrors setPermission, with an INotificationSelector in place of the permission
        /// selector and no publishing flag.
        /// </summary>
        [DispId(17)]
        [DescriptionAttribute("Sets the notification of this folder for the specified collection of users, teams and roles on a secure object type basis")]
        void setNotification([In] ADSecureObjectType secureObjectType, [In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles, [In] INotificationSelector pNotification, [In] bool applyToAllSubFolders, [In] bool applyToAllItems);
        /// <summary>
        /// This takes the same three collectors as setPermission but no selector, because it takes
        /// access away instead of granting a chosen set.
        /// </summary>
        [DispId(18)]
        [DescriptionAttribute("Makes this folder completely inaccessible to the specified collection of users, teams and roles on a secure object type basis")]
        void ClearPermission([In] ADSecureObjectType secureObjectType, [In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles, [In] bool applyToAllSubFolders, [In] bool applyToAllItems, [In] bool unPublishingRepository);
        /// <summary>
        /// This needs no collectors, so it covers everyone at once except the owner. It keeps the
        /// secure-object type and cascade flags.
        /// </summary>
        [DispId(19)]
        [DescriptionAttribute("Makes this folder completely inaccessible to all, other than the owner on a secure object type basis")]
        void ClearPermissionToAll([In] ADSecureObjectType secureObjectType, [In] bool applyToAllSubFolders, [In] bool applyToAllItems, [In] bool unPublishingRepository);
        /// <summary>
        /// The notification counterpart of ClearPermission; it has no publishing flag.
        /// </summary>
        [DispId(20)]
        [DescriptionAttribute("Makes this folder completely unnotified to the specified collection of users, teams and roles on a secure object type basis")]
        void ClearNotification([In] ADSecureObjectType secureObjectType, [In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles, [In] bool applyToAllSubFolders, [In] bool applyToAllItems);
        [DispId(21)]
        [DescriptionAttribute("Makes this folder completely unnotified to all, other than the owner on a secure object type basis")]
        void ClearNotificationToAll([In] ADSecureObjectType secureObjectType, [In] bool applyToAllSubFolders, [In] bool applyToAllItems);
        /// <summary>
        /// The bool result says whether the team has access. The two out selectors carry the
        /// present settings and are meaningful only when the result is true.
        /// </summary>
        [DispId(22)]
        [DescriptionAttribute("Determines if this folder's contents are accessible to the specified team and if so, returns the present access rights and notification settings for this team")]
        bool IsAccessibleToTeam([In] IADTeam pTeam, out IPermissionSelector ppPermissions, out INotificationSelector ppNotifications);
        /// <summary>
        /// Same contract as IsAccessibleToTeam, applied to a single IADUser.
        /// </summary>
        [DispId(23)]
        [DescriptionAttribute("Checks if this folder is accessible to the specified user and if so, returns the present access rights and notification settings for this user")]
        bool IsAccessibleToUser([In] IADUser pUser, out IPermissionSelector ppPermissions, out INotificationSelector ppNotifications);
        /// <summary>
        /// Same contract as IsAccessibleToTeam, applied to an IADTeamRole.
        /// </summary>
        [DispId(24)]
        [DescriptionAttribute("Checks if this folder is accessible to the specified Role and if so, returns the present access rights and notification settings for this Role")]
        bool IsAccessibleToRole([In] IADTeamRole pRole, out IPermissionSelector ppPermissions, out INotificationSelector ppNotifications);
    }
}
