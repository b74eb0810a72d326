/*
 * Declares the COM event source for automation callbacks. Each event has its own delegate type,
 * hidden from COM, and ComSourceInterfaces exposes the events to COM clients through the listed
 * callback interfaces. Derived classes raise events through the protected fire...Internal methods.
 * Each method invokes its event only when at least one handler is attached, so raising an event
 * with no subscribers does nothing. Session events carry the IADSession they concern.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Event handler
/// </summary>

namespace ValreVo
{
    [Guid("4D3116BE-F976-4e96-8450-3E2FA7860B29")]
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(_IADEventsCallback), typeof(IADEventsCallback))]
    [Description("Renvonix Automation Event Manager")]
    public class EventManager
    {
        /// <summary>
        /// ComVisible(false) keeps the delegate types out of the type library; COM clients see the
        /// events through the source interfaces instead.
        /// </summary>
        [ComVisible(false)]
        public delegate void InitializeHandler();
        public event InitializeHandler OnInitialize;

        [ComVisible(false)]
        public delegate void TerminateHandler();
        public event TerminateHandler OnTerminate;

        [ComVisible(false)]
        public delegate void SessionOpenHandler(IADSession pSession);
        public event SessionOpenHandler OnSessionOpen;

        [ComVisible(false)]
        public delegate void SessionCloseHandler(IADSession pSession);
        public event SessionCloseHandler OnSessionClose;

        /// <summary>
        /// Both arrays cross COM as SAFEARRAYs passed by reference: modified items as dispatch
        /// pointers, change types as ints.
        /// </summary>
        [ComVisible(false)]
        public delegate void SessionChangeHandler(IADSession pSession, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)] ref Array pModifiedItems, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_INT)] ref Array changeType);
        public event SessionChangeHandler OnSessionChange;

        [ComVisible(false)]
        public delegate void SessionLoadCompleteHandler(IADSession pSession);
        /// <summary>
        /// Raised by fireOnSessionLoadCompleteInternal, whose name differs from this event's.
        /// </summary>
        public event SessionLoadCompleteHandler OnModelLoadComplete;

        protected void fireOnInitializeInternal()
        {
            // An event with no subscribers is null, and invoking it would throw
            // NullReferenceException; each raiser below checks the same way.
            if (OnInitialize != null)
            {
                OnInitialize();
            }
        }

        protected void fireOnTerminateInternal()
        {
            if (OnTerminate != null)
            {
                OnTerminate();
            }
        }

        protected void fireOnSessionOpenInternal(IADSession session)
        {
            if (OnSessionOpen != null)
            {
                OnSessionOpen(session);
            }
        }

        protected void fireOnSessionCloseInternal(IADSession session)
        {
            if (OnSessionClose != null)
            {
                OnSessionClose(session);
            }
        }

        /// <summary>
        /// The arrays go to handlers by ref, but they are this method's own parameters, so an array
        /// a handler swaps in is not returned to this method's caller.
        /// </summary>
        protected void fireOnSessionChangeInternal(IADSession session, Array modifiedItems, Array change)
        {
            if (OnSessionChange != null)
            {
                OnSessionChange(session, ref modifiedItems, ref change);
            }
        }

        protected void fireOnSessionLoadCompleteInternal(IADSession session)
        {
            if (OnModelLoadComplete != null)
            {
                OnModelLoadComplete(session);
            }
        }

        protected void terminateInternal()
        {

        }
    }
}
