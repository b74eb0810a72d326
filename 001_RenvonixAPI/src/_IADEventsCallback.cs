namespace ValreVo
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    #region _IADEventsCallback interface dispatch

    #region _IADEventsCallback interface

    /// <summary>
    /// Automation event callback dispinterface for Renvonix Design
    /// </summary>
    [ComVisible(true)]
    [Guid("EF769FEC-39E1-4be2-ABDC-150FF4273A8D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]    
    [Description("Automation event callback dispinterface for Renvonix Design")]
    public interface _IADEventsCallback
    {
        /// <summary>
        /// Event notifying that Renvonix Design has been initialized
        /// </summary>
        [Description("Event notifying that Renvonix Design has been initialized")]
        [DispId(1)]
        void OnInitialize();

        /// <summary>
        /// Event notifying that Renvonix Design has been terminated
        /// </summary>
        [Description("Event notifying that Renvonix Design has been terminated")]
        [DispId(2)]
        void OnTerminate();

        /// <summary>
        /// Event notifying that a new top level session has been opened
        /// </summary>
        [Description("Event notifying that a new top level session has been opened")]
        [DispId(3)]
        void OnSessionOpen([In] IADSession pSession);

        /// <summary>
        /// Event notifying that a session has been closed
        /// </summary>
        [Description("Event notifying that a session has been closed")]
        [DispId(4)]
        void OnSessionClose([In] IADSession pSession);

        /// <summary>
        /// Event notifying that a session has been modified
        /// </summary>
        [Description("Event notifying that a session has been modified")]
        [DispId(5)]
        void OnSessionChange([In] IADSession pSession, [ In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
ref System.Array pModifiedItems, [ In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_INT)]
ref System.Array changeType);

        /// <summary>
        /// Event notifying that a model is completely loaded
        /// </summary>
        [Description("Event notifying that a model is completely loaded")]
        [DispId(6)]
        void OnModelLoadComplete([In] IADSession pSession);
    }


    #endregion

    #endregion
}
