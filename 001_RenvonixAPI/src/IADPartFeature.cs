/*
 * Declares the dual COM base interface shared by part features such as fillet and offset face. It
 * exposes type, name, root, owning session, feature kind, suppression, error state, extents, a
 * sheet-metal flag and the feature's faces. Name and IsSuppressed are the only writable members,
 * and Delete removes the feature from its design.
 */
using System;
using System.Runtime.InteropServices;

namespace ValreVo
{
	/// <summary>
	/// Summary description for IADPartFeature.
	/// </summary>
	[Guid("B345B5A4-98DA-4c15-B9B8-D3BB53854AD7")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]	
	[ComVisible(true)]
    [System.ComponentModel.Description("IADPartFeature interface")]
    public interface IADPartFeature
	{

        [DispId(1)]
        ADObjectType Type { [System.ComponentModel.Description("Returns a pre-defined constant that identifies the type of this object")] get; }

        [DispId(2)]
        string Name { [System.ComponentModel.Description("Sets/Returns the name of this part feature")] get; set; }

        /// <summary>
        /// Returns the root of the automation object model
        /// </summary>
        /// 
        /// <returns>IADRoot interface for automation</returns>
        [DispId(3)]
        ValreVo.IADRoot Root { [System.ComponentModel.Description("Returns the automation root")] get; }

        [DispId(4)]
        IADSession Session { [System.ComponentModel.Description("Returns the session to which this feature belongs")] get; }

        /// <summary>
        /// Compare FeatureType before asking for a derived feature interface such as
        /// IADFilletFeature or IADOffsetFaceFeature.
        /// </summary>
        [DispId(6)]
        ADPartFeatureType FeatureType { [System.ComponentModel.Description("Returns the feature type (extrusion, revolution etc.)")] get; }

        /// <summary>
        /// Because suppression is settable, a feature can be switched off and back on without
        /// calling Delete.
        /// </summary>
        [DispId(7)]
        bool IsSuppressed { [System.ComponentModel.Description("Sets/Returns the suppression state of this feature")] get; set; }

        [DispId(8)]
        [System.ComponentModel.Description("Removes feature from design")]
        void Delete();

        /// <summary>
        /// HasError is read-only. Read it after a change to learn whether computing the feature
        /// failed.
        /// </summary>
        [DispId(9)]
        bool HasError { [System.ComponentModel.Description("Return True if error was encountered in computing the feature")] get; }

        /// <summary>
        /// Uses the same out-parameter pattern as IADFace.GetExtents: two IADPoint corners, lower
        /// then upper.
        /// </summary>
        [DispId(10)]
        [System.ComponentModel.Description("Returns lower left and upper right corners of a 3D box")]
        void GetExtents(out ValreVo.IADPoint ppLower, out ValreVo.IADPoint ppUpper);

        [DispId(11)]
        bool IsSheetMetalFeature { [System.ComponentModel.Description("Returns whether this feature is a sheet metal feature")] get; }

        /// <summary>
        /// The result is an IADFaces collection, which can be indexed by int and enumerated.
        /// </summary>
        [DispId(12)]
        IADFaces Faces { [System.ComponentModel.Description("Returns all the faces that comprise this feature.")] get; }

    }
}
