/*
 * Read-only COM view of a tapped thread's specification: its type, name and class, its pitch, its
 * drill, major, minor and pitch diameters, its length and a validity flag.
 */
namespace ValreVo
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid fixes the interface identifier that COM clients bind to, so changing it breaks
    /// compiled callers.
    /// </summary>
    [Guid("F52C8E2B-A212-4732-A1B2-142AE42031B7")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Description("IADTappedThreadInfo interface")]
    public interface IADTappedThreadInfo
    {
        /// <summary>
        /// DispIds are the numbers late-bound callers use to reach each member. They run from 1 to
        /// 10 here and must stay stable for existing scripts.
        /// </summary>
        [DispId(1)]
        ADTappedThreadType ThreadType
        {
            [Description("Returns the thread type.")]
            get;
        }

        /// <summary>
        /// Name and ThreadClass are plain strings, marshaled as BSTRs for COM callers.
        /// </summary>
        [DispId(2)]
        string Name
        {
            [Description("Returns the name of the thread.")]
            get;
        }

        [DispId(3)]
        string ThreadClass
        {
            [Description("Returns the class of the thread.")]
            get;
        }

        [DispId(4)]
        double Pitch
        {
            [Description("Returns the pitch of the thread.")]
            get;
        }

        [DispId(5)]
        double TapDrillDiameter
        {
            [Description("Returns the tap drill diameter of the thread.")]
            get;
        }

        [DispId(6)]
        double MajorDiameter
        {
            [Description("Returns the major diameter of the thread.")]
            get;
        }

        [DispId(7)]
        double MinorDiameter
        {
            [Description("Returns the minor diameter of the thread.")]
            get;
        }

        [DispId(8)]
        double PitchDiameter
        {
            [Description("Returns the pitch diameter of the thread.")]
            get;
        }

        [DispId(9)]
        double ThreadLength
        {
            [Description("Returns the length of the thread.")]
            get;
        }

        [DispId(10)]
        bool IsValidThread
        {
            [Description("Returns true if the thread is valid.")]
            get;
        }
    }
}
