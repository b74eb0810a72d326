namespace ValreVo
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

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
            // All fourteen components are read-only. The Description attribute sits on the getter,
            // while DispId sits on the property.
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
            // RotateX, RotateY and RotateZ are in radians, so a quarter turn reads about 1.5708.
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
            // RotateVector together with RotateAngle gives the rotation as an axis and an angle,
            // as an alternative to the three per-axis angles.
            [Description("Returns the vector around which the rotation component was decomposed for the transform")]
            get;
        }


        /// <summary>
        /// Returns the rotation angle component in radians about the rotation vector for the decomposed transform
        /// </summary>
        [DispId(14)]
        double RotateAngle
        {
            // This angle is in radians about RotateVector; for example, a half turn reads about
            // 3.1416.
            [Description("Returns the rotation angle component in radians about the rotation vector for the decomposed transform")]
            get;
        }

        #endregion
    }

    #endregion
}
