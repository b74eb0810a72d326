/*
 * Declares the callback interface a client implements to receive notifications of startup,
 * shutdown, session open and close, session changes and completed model loading. Unlike the other
 * interfaces here, it is IUnknown-only, so the host calls it through the vtable. Declaration order
 * therefore decides binding, not the DispIds.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADEventsCallback
    ///	Guid: 67215708-25CF-484a-B462-8CB7FD341D82
    /// </summary>
    [ComVisible(true), 
    Description("Automation event callback interface for Renvonix Design"),
    Guid("67215708-25CF-484a-B462-8CB7FD341D82"), 
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    public interface IADEventsCallback
    {
        [DispId(1), Description("Event notifying that Renvonix Design has been initialized")]
        void OnInitialize();

        [DispId(2), Description("Event notifying that Renvonix Design has been terminated")]
        void OnTerminate();

        [DispId(3), Description("Event notifying that a new top level session has been opened")]
        void OnSessionOpen([In] IADSession pSession);

        [DispId(4), Description("Event notifying that a session has been closed")]
        void OnSessionClose([In] IADSession pSession);

        /// <summary>
        /// Both arrays arrive as SAFEARRAYs: one holds dispatch objects for the modified items and
        /// the other holds integer change types. Although they are passed by ref, the In attribute
        /// marshals them into the callback only.
        /// </summary>
        [DispId(5), Description("Event notifying that a session has been modified")]
        void OnSessionChange([In] IADSession pSession, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_DISPATCH)] ref System.Array pModifiedItems, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_INT)] ref System.Array changeType);

        [DispId(6), Description("Event notifying that model is loaded completely")]
        void OnModelLoadComplete([In] IADSession pSession);
    }    
    #endregion
}
