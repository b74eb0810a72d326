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
}
