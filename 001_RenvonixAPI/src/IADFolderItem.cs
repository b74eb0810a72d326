/*
 * Declares the dual COM interface for one item stored in a repository folder, such as a part,
 * assembly or drawing. It exposes navigation to the parent folder, repository and root, a version
 * number, and a check-out workflow made of CheckOut, CheckIn with a comment, UndoCheckOut and
 * IsCheckedIn. It also covers copying, moving, renaming, deleting, labelling and adding notes.
 * Open loads the item into a session, and EnumConstituents lists its first-level sub-items. A
 * permission and notification group matches IADFolder's, but without secure-object typing or
 * cascade flags.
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
        /// <summary>
        /// ItemType says what kind of document the item holds, while Type identifies the automation
        /// object itself. Withdraw applies only when ItemType marks an unknown item.
        /// </summary>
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
        /// <summary>
        /// destPath is a Windows file-system location. checkOutFlag is the counterpart of
        /// checkInFlag on IADFolder.Deposit.
        /// </summary>
        [DispId(9)]
        [DescriptionAttribute("If the item-type is UNKNOWNITEM, then, this method transfers it to the Windows file system at the specified location")]
        void Withdraw([In] string destPath, [In] bool checkOutFlag);
        /// <summary>
        /// CheckOut does not take an item another user already holds, so check IsCheckedIn before
        /// relying on the check-out.
        /// </summary>
        [DispId(10)]
        [DescriptionAttribute("Marks this folder-item as checked-out by the current user if not already checked out by any other user")]
        void CheckOut();
        /// <summary>
        /// CheckIn records a comment. UndoCheckOut at DispId 13 resets the status without one, so
        /// it is the call for abandoning a check-out.
        /// </summary>
        [DispId(11)]
        [DescriptionAttribute("Marks this folder-item as not checked-out by the current user")]
        void CheckIn([In] string comment);
        [DispId(12)]
        [DescriptionAttribute("Determines the check-out status of this folder-item")]
        bool IsCheckedIn();
        [DispId(13)]
        [DescriptionAttribute("Resets this folder-item's status to checked-in")]
        void UndoCheckOut();
        /// <summary>
        /// newName is Optional for COM callers on Copy only; Move and Rename both require it.
        /// </summary>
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
        /// <summary>
        /// Only first-level constituents are returned. To walk a deeper structure, call
        /// EnumConstituents again on each returned item.
        /// </summary>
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
        /// <summary>
        /// The returned IADSession is the handle for working with the loaded design. This interface
        /// itself exposes no design content.
        /// </summary>
        [DispId(22)]
        [DescriptionAttribute("Loads this folder-item and its constituents, if any, and returns the created session")]
        IADSession Open();
        /// <summary>
        /// Unlike IADFolder.setPermission, this takes no ADSecureObjectType and no cascade flags,
        /// and acts on this one item.
        /// </summary>
        [DispId(23)]
        [DescriptionAttribute("Sets the access permissions of this folder-item for the specified collection of users, teams and roles")]
        void setPermission([In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles, [In] IPermissionSelector pPermission, [In] bool publishingRepository);
        [DispId(24)]
        [DescriptionAttribute("Sets the notification of this folder-item for the specified collection of users, teams and roles")]
        void setNotification([In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles, [In] INotificationSelector pNotification);
        /// <summary>
        /// unPublishingRepository pairs with the publishingRepository flag of setPermission.
        /// </summary>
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
        /// <summary>
        /// The bool result reports access. The out selectors hold the present settings and are
        /// meaningful only when it is true.
        /// </summary>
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
}
