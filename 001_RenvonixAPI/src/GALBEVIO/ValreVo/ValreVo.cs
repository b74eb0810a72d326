namespace ValreVo
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;


    #region enum StdError
    /// <summary>
    /// Standard common COM errors
    /// </summary>
    public enum StdError
    {
        #region These are standard COM errors that all objects can return. 
        // These are specific common COM errors that all objects can return. 

        /// <summary> Unexpected failure </summary>
        [Description("Unexpected failure")]
        STD_E_UNEXPECTED                =unchecked((int)0x8000FFFF),
        /// <summary> Not implemented </summary>
        [Description("Not implemented")]
        STD_E_NOTIMPL                   =unchecked((int)0x80004001),
        /// <summary> Ran out of memory </summary>
        [Description("Ran out of memory")]
        STD_E_OUTOFMEMORY               =unchecked((int)0x8007000E),
        /// <summary> One or more arguments are invalid </summary>
        [Description("One or more arguments are invalid")]
        STD_E_INVALIDARG                =unchecked((int)0x80070057),
        /// <summary> Operation aborted </summary>
        [Description("Operation aborted")]
        STD_E_ABORT                     =unchecked((int)0x80004004),
        /// <summary> Unspecified error </summary>
        [Description("Unspecified error")]
        STD_E_FAIL                      =unchecked((int)0x80004005),
        /// <summary> General access denied error </summary>
        [Description("General access denied error")]
        STD_E_ACCESSDENIED              =unchecked((int)0x80070005),

        // The following are from OleAuto.h
        // Standardized HRESULTs to use when returning exceptions from IDispatch::Invoke

        /// <summary> Type mismatch </summary>
        [Description("Type mismatch")]
        STD_DISP_E_TYPEMISMATCH         =unchecked((int)0x80020005),
        /// <summary> Unknown name </summary>
        [Description("Unknown name")]
        STD_DISP_E_UNKNOWNNAME          =unchecked((int)0x80020006),
        /// <summary> Exception occurred </summary>
        [Description("Exception occurred")]
        STD_DISP_E_EXCEPTION            =unchecked((int)0x80020009),
        /// <summary> Out of present range </summary>
        [Description("Out of present range")]
        STD_DISP_E_OVERFLOW             =unchecked((int)0x8002000A),
        /// <summary> Invalid index </summary>
        [Description("Invalid index")]
        STD_DISP_E_BADINDEX             =unchecked((int)0x8002000B),
        /// <summary> Invalid number of parameters </summary>
        [Description("Invalid number of parameters")]
        STD_DISP_E_BADPARAMCOUNT        =unchecked((int)0x8002000E),
        /// <summary> Parameter not optional </summary>
        [Description("Parameter not optional")]
        STD_DISP_E_PARAMNOTOPTIONAL     =unchecked((int)0x8002000F),

        /// <summary> Invalid Pointer </summary>
        [Description("Invalid Pointer")]
        STD_E_POINTER                   =unchecked((int)0x80004003),
        #endregion
    };

    #endregion enum StdError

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
            [Description("Sets/resets flag indicating whether to receive notification upon edit")]
            get;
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
            [Description("Sets/resets flag indicating right to check-in and check-out. This property is obsolete.")]
            get;
            set;
        }


        /// <summary>
        /// Sets/resets flag indicating right to administrate
        /// </summary>
        bool Administrate
        {
            [Description("Sets/resets flag indicating right to administrate")]
            [DispId(10)]
            get;
            set;
        }
        #endregion

    }

    #endregion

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

    #region IDecomposedTransformData interface

    /// <summary>
    /// 	<para>IDecomposedTransformData interface</para>
    /// </summary>
    [ComVisible(true)]
    [Guid("2ED34425-032B-4708-B5FC-409FAEAFC5A5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Description("IDecomposedTransformData interface")]
    public interface IDecomposedTransformData
    {
        #region IDecomposedTransformData properties


        /// <summary>
        /// Returns the scale component of the decomposed transform in X direction
        /// </summary>
        [DispId(1)]
        double ScaleX
        {
            [Description("Returns the scale component of the decomposed transform in X direction")]
            get;
        }


        /// <summary>
        /// Returns the scale component of the decomposed transform in Y direction
        /// </summary>
        [DispId(2)]
        double ScaleY
        {
            [Description("Returns the scale component of the decomposed transform in Y direction")]
            get;
        }


        /// <summary>
        /// Returns the scale component of the decomposed transform in Z direction
        /// </summary>
        [DispId(3)]
        double ScaleZ
        {
            [Description("Returns the scale component of the decomposed transform in Z direction")]
            get;
        }


        /// <summary>
        /// Returns the shearXY component of the decomposed transform
        /// </summary>
        [DispId(4)]
        double ShearXY
        {
            [Description("Returns the shearXY component of the decomposed transform")]
            get;
        }


        /// <summary>
        /// Returns the shearYZ component of the decomposed transform
        /// </summary>
        [DispId(5)]
        double ShearYZ
        {
            [Description("Returns the shearYZ component of the decomposed transform")]
            get;
        }


        /// <summary>
        /// Returns the shearZX component of the decomposed transform
        /// </summary>
        [DispId(6)]
        double ShearZX
        {
            [Description("Returns the shearZX component of the decomposed transform")]
            get;
        }


        /// <summary>
        /// Returns the translate component of the decomposed transform in the X direction
        /// </summary>
        [DispId(7)]
        double TranslateX
        {
            [Description("Returns the translate component of the decomposed transform in the X direction")]
            get;
        }


        /// <summary>
        /// Returns the translate component of the decomposed transform in the Y direction
        /// </summary>
        [DispId(8)]
        double TranslateY
        {
            [Description("Returns the translate component of the decomposed transform in the Y direction")]
            get;
        }


        /// <summary>
        /// Returns the translate component of the decomposed transform in the Z direction
        /// </summary>
        [DispId(9)]
        double TranslateZ
        {
            [Description("Returns the translate component of the decomposed transform in the Z direction")]
            get;
        }


        /// <summary>
        /// Returns the rotation angle component in radians about the X-axis for the decomposed transform
        /// </summary>
        [DispId(10)]
        double RotateX
        {
            [Description("Returns the rotation angle component in radians about the X-axis for the decomposed transform")]
            get;
        }


        /// <summary>
        /// Returns the rotation angle component in radians about the Y-axis for the decomposed transform
        /// </summary>
        [DispId(11)]
        double RotateY
        {
            [Description("Returns the rotation angle component in radians about the Y-axis for the decomposed transform")]
            get;
        }


        /// <summary>
        /// Returns the rotation angle component in radians about the Z-axis for the decomposed transform
        /// </summary>
        [DispId(12)]
        double RotateZ
        {
            [Description("Returns the rotation angle component in radians about the Z-axis for the decomposed transform")]
            get;
        }


        /// <summary>
        /// Returns the vector around which the rotation component was decomposed for the transform
        /// </summary>
        [DispId(13)]
        IADVector RotateVector
        {
            [Description("Returns the vector around which the rotation component was decomposed for the transform")]
            get;
        }


        /// <summary>
        /// Returns the rotation angle component in radians about the rotation vector for the decomposed transform
        /// </summary>
        [DispId(14)]
        double RotateAngle
        {
            [Description("Returns the rotation angle component in radians about the rotation vector for the decomposed transform")]
            get;
        }

        #endregion
    }

    #endregion

    #region IObjectCollector interface

    /// <summary>
    /// 	<para>IObjectCollector interface</para>
    /// </summary>
    [ComVisible(true)]
    [Guid("CE2229D4-8E53-40ee-AD40-6932E966138A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Description("IObjectCollector interface")]
    public interface IObjectCollector
    {
        #region IObjectCollector properties


        /// <summary>
        /// Returns an enumerator for the collection
        /// </summary>
        [Description("Returns an enumerator for the collection")]
        [DispId(-4)]
        System.Collections.IEnumerator GetEnumerator();


        /// <summary>
        /// Given an index into the collection, returns the corresponding element
        /// </summary>
        [Description("Given an index into the collection, returns the corresponding element")]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item(object index);


        /// <summary>
        /// Returns the number of objects in this collection
        /// </summary>
        [DispId(1)]
        int Count
        {
            [Description("Returns the number of objects in this collection")]
            get;
        }


        /// <summary>
        /// Returns an enumerator for the collection
        /// </summary>
        [DispId(2)]
        DIEnum Enum
        {
            [Description("Returns an enumerator for the collection")]
            get;
        }


        /// <summary>
        /// Returns the type of the objects in the collection
        /// </summary>
        ADObjectType ObjectType
        {
            [Description("Returns the type of the objects in the collection")]
            get;
        }

        #endregion

        #region IObjectCollector methods


        /// <summary>
        /// Adds an object to the collection
        /// </summary>
        [Description("Adds an object to the collection")]
        void Add([In, MarshalAs(UnmanagedType.IDispatch)] object pObject);


        /// <summary>
        /// Removes an object from the collection
        /// </summary>
        [Description("Removes an object from the collection")]
        void Remove([In] object index);


        /// <summary>
        /// Removes all objects from the collection
        /// </summary>
        [Description("Removes all objects from the collection")]
        void Clear();
        #endregion

    }

    #endregion
}
