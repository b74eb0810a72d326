namespace ValreVo
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    #region IAutomationHook interface

    /// <summary>
    /// 	<para>IAutomationHook interface</para>
    /// </summary>
    [ComVisible(true)]
    [Guid("424539A8-7014-4174-B0BF-F5EE5BB71DF5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Description("IAutomationHook interface")]
    public interface IAutomationHook
    {
        #region IAutomationHook properties


        /// <summary>
        /// Returns the automation root
        /// </summary>
        [DispId(1)]
        object Root
        {
            // The root is declared as object and marshalled as IDispatch. Late-bound callers can
            // use it directly, while early-bound callers must cast it to the root interface they
            // expect.
            [Description("Returns the automation root")]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        #endregion

        #region IAutomationHook methods

        /// <summary>
        /// 	<para>Initiates a new Renvonix Design Automation client</para>
        /// </summary>
        /// <param name="serverURL">[In] URL to the server</param>
        /// <param name="loginID">[In] login name</param>
        /// <param name="passwd">[In] password</param>
        /// <param name="disableSecureMode">[In] flag indicating whether to use secure portion of the URL or not</param>
        /// <param name="unused">[In] reserved for future use</param>
        /// <returns>None</returns>
        [Description("Initiates a new Renvonix Design Automation client")]
        [DispId(2)]
        void Initialize( [In] string serverURL, [In] string loginID, [In] string passwd, [In] bool disableSecureMode, [In] int unused);


        /// <summary>
        /// 	<para>Initiates a new Debug client</para>
        /// </summary>
        /// <param name="serverURL">[In] URL to the server</param>
        /// <param name="loginID">[In] login name</param>
        /// <param name="passwd">[In] password</param>
        /// <param name="disableSecureMode">[In] flag indicating whether to use secure portion of the URL or not</param>
        /// <param name="unused">[In] reserved for future use</param>
        /// <returns>None</returns>
        [Description("Initiates a new Debug client")]
        [DispId(3)]
        void InitializeDebug( [In] string serverURL, [In] string loginID, [In] string passwd, [In] bool disableSecureMode, [In] int unused);


        #endregion

    }

    #endregion
}
