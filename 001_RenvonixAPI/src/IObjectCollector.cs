namespace ValreVo
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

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
            // Item has DispId 0, which makes it the default member, so late-bound callers can
            // index the collection object directly. Count sits at the fixed id 1.
            [Description("Returns the number of objects in this collection")]
            get;
        }


        /// <summary>
        /// Returns an enumerator for the collection
        /// </summary>
        [DispId(2)]
        DIEnum Enum
        {
            // Enum is a second enumerator under DispId 2. For Each in automation clients looks up
            // GetEnumerator through DispId -4, so that id must not change.
            [Description("Returns an enumerator for the collection")]
            get;
        }


        /// <summary>
        /// Returns the type of the objects in the collection
        /// </summary>
        ADObjectType ObjectType
        {
            // ObjectType, Add, Remove and Clear carry no DispId, so their dispatch ids are
            // assigned automatically. In this dual interface the declaration order also fixes the
            // vtable slots, so reordering members breaks compiled clients.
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
