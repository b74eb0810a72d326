namespace ValreVo
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    #region IPermissionSelector interface

    /// <summary>
    /// 	<para>IPermissionSelector interface</para>
    /// </summary>
    [ComVisible(true)]
    [Guid("D7C6116A-A81F-439e-B280-CE5DC2835500")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Description("IPermissionSelector interface")]
    public interface IPermissionSelector
    {
        #region IPermissionSelector properties


        /// <summary>
        /// Sets/resets flag indicating right to read
        /// </summary>
        bool Read
        {
            // Every flag is a read-write property of a dual interface. The declaration order fixes
            // the vtable slots, so new members go after Administrate.
            [Description("Sets/resets flag indicating right to read")]
            get;
            set;
        }


        /// <summary>
        /// Sets/resets flag indicating right to edit
        /// </summary>
        bool Write
        {
            [Description("Sets/resets flag indicating right to edit")]
            get;
            set;
        }


        /// <summary>
        /// Sets/resets flag indicating right to delete
        /// </summary>
        bool Delete
        {
            [Description("Sets/resets flag indicating right to delete")]
            get;
            set;
        }


        /// <summary>
        /// Sets/resets flag indicating right to check-in and check-out. This property is obsolete.
        /// </summary>
        bool ViewOnly
        {
            // Although described as obsolete, ViewOnly has to stay where it is. Removing it would
            // shift the slot of Administrate for existing COM clients.
            [Description("Sets/resets flag indicating right to check-in and check-out. This property is obsolete.")]
            get;
            set;
        }


        /// <summary>
        /// Sets/resets flag indicating right to administrate
        /// </summary>
        bool Administrate
        {
            // Only Administrate has an explicit DispId. The other flags get automatically assigned
            // dispatch ids.
            [Description("Sets/resets flag indicating right to administrate")]
            [DispId(10)]
            get;
            set;
        }
        #endregion

    }

    #endregion
}
