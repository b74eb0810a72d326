// Stand-in for the Solid Edge type libraries (SolidEdgeFramework, SolidEdgePart, SolidEdgeAssembly,
// RevisionManager interop assemblies), which are not served by any package registry.
// Only the members that TSolideEdgePart calls are declared. Solid Edge itself is reached through COM only,
// which Mono lacks, so nothing here is ever implemented: the Solid Edge edition finds no running application.
using System;

namespace SolidEdgeFramework
{
    public interface Application
    {
        int WindowState { get; set; }
        bool DelayCompute { get; set; }
        object ActiveWindow { get; }
        object ActiveDocument { get; }
        Documents Documents { get; }
        void Activate();
    }

    public interface Documents
    {
        object Add(string progId, object templateDoc);
        object Open(string filename, object docRelationAutoServer, string altPath, bool recognizeFeatures,
            RevisionManager.RevisionRuleType revisionRule, bool stopFileOpenIfRevisionRuleNotApplicable);
    }

    public interface Window
    {
        View View { get; }
    }

    public interface View
    {
        void Fit();
    }

    public interface Variables
    {
        void Edit(string name, string formula);
    }

    public interface SummaryInfo
    {
        string Title { get; set; }
    }
}

namespace SolidEdgePart
{
    public interface PartDocument
    {
        object Variables { get; }
        object SummaryInfo { get; }
        HoleDataCollection HoleDataCollection { get; }
        Models Models { get; }
        void Activate();
    }

    public interface Models
    {
        Model Item(int index);
    }

    public interface Model
    {
        void ComputePhysicalProperties(double density, double accuracy, ref double volume, ref double area,
            ref double mass, ref Array centerOfGravity, ref Array centerOfVolume, ref Array globalMomentsOfInteria,
            ref Array principalMomentsOfInteria, ref Array principalAxes, ref Array radiiOfGyration,
            ref double relativeAccuracyAchieved, ref int status);
        void GetPhysicalProperties(out int status, out double density, out double accuracy, out double volume,
            out double area, out double mass, ref Array centerOfGravity, ref Array centerOfVolume,
            ref Array globalMomentsOfInteria, ref Array principalMomentsOfInteria, ref Array principalAxes,
            ref Array radiiOfGyration, out double relativeAccuracyAchieved);
    }

    public interface HoleDataCollection
    {
        int Count { get; }
        HoleData Item(int index);
    }

    public interface HoleData
    {
        string ThreadDataByDescription { get; set; }
    }
}

namespace SolidEdgeAssembly
{
    public interface AssemblyDocument
    {
        Occurrences Occurrences { get; }
        PhysicalProperties PhysicalProperties { get; }
    }

    public interface Occurrences
    {
        Occurrence AddByFilename(string occurrenceFileName, bool graphicsOnly);
    }

    public interface Occurrence
    {
        object PartDocument { get; }
    }

    public interface PhysicalProperties
    {
        void Update();
    }
}

namespace RevisionManager
{
    public enum RevisionRuleType
    {
        igActive = 0
    }
}
