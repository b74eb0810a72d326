namespace ValreVo
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    #region INotificationSelector interface

    /// <summary>
    /// 	<para>INotificationSelector interface</para>
    /// </summary>
    [ComVisible(true)]
    [Guid("47230325-D233-4e28-930A-A54D23DB0673")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Description("INotificationSelector interface")]
    public interface INotificationSelector
    {
        #region INotificationSelector properties


        /// <summary>
        /// Sets/resets flag indicating whether to receive notification upon edit
        /// </summary>
        bool Write
        {
            // None of these properties carries a DispId, so the runtime assigns the dispatch IDs
            // and late-bound callers should bind by name.
            [Description("Sets/resets flag indicating whether to receive notification upon edit")]
            get;
            // Each event kind has its own flag, and the flags are set one by one.
            set;
        }


        /// <summary>
        /// Sets/resets flag indicating whether to receive notification upon delete
        /// </summary>
        bool Delete
        {
            [Description("Sets/resets flag indicating whether to receive notification upon delete")]
            get;
            set;
        }


        /// <summary>
        /// Sets/resets flag indicating whether to receive notification upon check-out
        /// </summary>
        bool CheckOut
        {
            [Description("Sets/resets flag indicating whether to receive notification upon check-out")]
            get;
            set;
        }


        /// <summary>
        /// Sets/resets flag indicating whether to receive notification upon check-in
        /// </summary>
        bool CheckIn
        {
            [Description("Sets/resets flag indicating whether to receive notification upon check-in")]
            get;
            set;
        }


        /// <summary>
        /// Sets/resets flag indicating whether to receive notification upon administrative changes
        /// </summary>
        bool Administrate
        {
            [Description("Sets/resets flag indicating whether to receive notification upon administrative changes")]
            get;
            set;
        }

        #endregion

    }

    #endregion
}
