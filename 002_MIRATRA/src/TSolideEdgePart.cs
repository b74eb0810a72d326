/*
 * Inserts a catalog part into Solid Edge through COM automation. InsertPart runs three steps in
 * order. GetApplication attaches to a running Solid Edge or offers to start one, and GetAssembly
 * optionally takes the active assembly or lets the user retry or create one. GetPart then adds or
 * opens the generated part file, writes the row's variable values and thread descriptions, extends
 * the title and computes physical properties. The fields keep the application, assembly, part and
 * variables objects between these calls, so GetAssembly and GetPart rely on GetApplication having
 * set _seApp.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using SolidEdgeFramework;

namespace Bralerio.TalmeRia.App
{
    public sealed class TSolideEdgePart : TPart
    {
        /// <summary>
        /// Values written to Application.WindowState; InsertPart uses them to restore a minimized
        /// window.
        /// </summary>
        private const int WindowStateNormal = 0;
        private const int WindowStateMinimized = 1;

        private SolidEdgeFramework.Application _seApp;
        private SolidEdgePart.PartDocument _sePartDoc;
        private SolidEdgeAssembly.AssemblyDocument _seAssmDoc;
        private SolidEdgeFramework.Variables _seVariables;

        public TSolideEdgePart(DataRow row)
            : base(row)
        {
        }

        public override void InsertPart(DataRow row, bool intoAssm)
        {
            // Clearing the assembly makes each insert look it up again. A standalone insert
            // (intoAssm false) leaves it null, so GetPart opens the file as its own document.
            _seAssmDoc = null;
            try
            {
                if (this.GetApplication() == true)
                {
                    if (this.GetAssembly(intoAssm) == true)
                    {
                        // CreatePartFile gets no wrapper here, and its path goes straight to
                        // GetPart, which returns false for an empty path.
                        if (this.GetPart(CreatePartFile(null, Globals.FileFormatSolidEdge, this.GetStringToAdd(row), this.GetAssemblySession()), row) == true)
                        {
                            // After a successful insert, a minimized Solid Edge window is restored
                            // and brought forward, and the active window's view is fitted to the
                            // model.
                            if (_seApp.WindowState == WindowStateMinimized) _seApp.WindowState = WindowStateNormal;
                            _seApp.Activate();
                            if (_seApp.ActiveWindow != null) ((SolidEdgeFramework.Window)_seApp.ActiveWindow).View.Fit();
                        }
                        else
                        {
                            MessagesManager.Error("msgGetPartFailed", "", "");
                            return;
                        }
                    }
                    else
                    {
                        MessagesManager.Error("msgGetAssemblyFailed", "", "");
                        return;
                    }
                }
                else
                {
                    MessagesManager.Error("msgGetApplicationFailed", "", "");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step are reported with the full exception text.
                MessagesManager.Error("errInsertPart", ex.ToString(), "");
            }
        }

        public override bool GetApplication()
        {
            bool ret = false;
            try
            {
                // GetActiveObject attaches to an instance already registered under this ProgID; it
                // throws when none is running, which leads to the prompt below.
                _seApp = (SolidEdgeFramework.Application)Marshal.GetActiveObject("SolidEdge.Application");
                ret = true;
            }
            catch (Exception)
            {
                _seApp = null;
            }

            if (_seApp == null)
            {
                // A new instance is created and shown only when the user answers Yes; a failure
                // there leaves ret false with no message.
                if (MessagesManager.Question("msgSolidIsNotRunning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        Type type = Type.GetTypeFromProgID("SolidEdge.Application");
                        _seApp = (SolidEdgeFramework.Application)Activator.CreateInstance(type);
                        _seApp.WindowState = WindowStateNormal;
                        _seApp.Activate();
                        ret = true;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // DelayCompute is cleared on any application object obtained, whether attached or
            // newly started.
            if (_seApp != null) _seApp.DelayCompute = false;
            return ret;
        }

        public override object GetAssemblySession()
        {
            return _seAssmDoc;
        }

        public override bool GetAssembly(bool intoAssm)
        {
            bool ret = false;

            // A standalone insert needs no assembly, so it succeeds at once and leaves _seAssmDoc
            // as it was, which is null when called from InsertPart.
            if (intoAssm == false) return ret = true;
            try
            {
                try
                {
                    // If the active document is not an assembly the cast throws; either way, a
                    // null _seAssmDoc triggers the prompt in the finally block.
                    _seAssmDoc = (SolidEdgeAssembly.AssemblyDocument)_seApp.ActiveDocument;
                    ret = true;
                }
                catch (Exception)
                {
                    ret = false;
                }
            }
            finally
            {
                // Runs whenever no assembly was obtained. Retry reads the active document once
                // more, Ignore creates a new assembly document, and Abort returns false.
                if (_seAssmDoc == null)
                {
                    DialogResult dr = MessagesManager.Question("msgSolidActiveAssembly", MessageBoxButtons.AbortRetryIgnore);
                    if (dr == DialogResult.Retry)
                    {
                        try
                        {
                            _seAssmDoc = (SolidEdgeAssembly.AssemblyDocument)_seApp.ActiveDocument;
                            ret = true;
                        }
                        catch (Exception)
                        {
                            ret = false;
                        }
                    }
                    else if (dr == DialogResult.Ignore)
                    {
                        try
                        {
                            _seAssmDoc = (SolidEdgeAssembly.AssemblyDocument)_seApp.Documents.Add("SolidEdge.AssemblyDocument", null);
                            ret = true;
                        }
                        catch (Exception)
                        {
                            ret = false;
                        }
                    }
                    else
                    {
                        ret = false;
                    }
                }
            }
            return ret;
        }

        public override bool GetPart(string file, DataRow row)
        {
            SolidEdgeAssembly.Occurrence assemblyOccurrence = null;
            bool ret = true;

            // An empty path fails at once without touching Solid Edge.
            if (file == "") return ret = false;
            try
            {
                // With an assembly, the file is added as a new occurrence and that occurrence's
                // part document is edited; otherwise the file is opened as a separate document.
                if (_seAssmDoc != null)
                {
                    assemblyOccurrence = _seAssmDoc.Occurrences.AddByFilename(file, false);
                    _sePartDoc = (SolidEdgePart.PartDocument)assemblyOccurrence.PartDocument;
                }
                else
                    _sePartDoc = (SolidEdgePart.PartDocument)_seApp.Documents.Open(file, null, "", false, RevisionManager.RevisionRuleType.igActive, false);
                _seVariables = (SolidEdgeFramework.Variables)_sePartDoc.Variables;

                //Set properties to document
                foreach (DataColumn dc in this.fieldSubCategoryData.Tables[fieldXmlTableName].Columns)
                {
                    if (IsToRead(dc.ColumnName) == true)
                    {
                        try
                        {
                            _seVariables.Edit(dc.ColumnName, Convert.ToString(row[dc.ColumnName]));
                            ret = true;
                        }
                        catch (Exception ex)
                        {
                            MessagesManager.Error("errSolidEditParameter", dc.ColumnName, ex.Message);
                            return ret = false;
                        }
                    }
                }

                //Set threads data
                string Threads = string.Empty;
                // Each column that IsThread accepts holds a thread description applied to every
                // hole in the part. HoleDataCollection is one-based, so the loop runs from 1 to
                // Count. With several thread columns, the last one processed wins.
                foreach (DataColumn dc in this.fieldSubCategoryData.Tables[fieldXmlTableName].Columns)
                {
                    if (IsThread(dc.ColumnName) == true)
                    {
                        try
                        {
                            Threads = Convert.ToString(row[dc.ColumnName]);
                            for(int i = 1; i <= _sePartDoc.HoleDataCollection.Count; i++)
                            {
                                _sePartDoc.HoleDataCollection.Item(i).ThreadDataByDescription = Threads;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessagesManager.Error("errSolidEditParameter", dc.ColumnName, ex.Message);
                            return ret = false;
                        }
                    }
                }

                ((SolidEdgeFramework.SummaryInfo)_sePartDoc.SummaryInfo).Title += this.GetStringToAdd(row);
                // Physical properties are computed on the first model (Item is one-based). The
                // assembly's properties are then updated, or the standalone part is activated.
                UpdatePhysicalProperties(_sePartDoc.Models.Item(1));
                if (_seAssmDoc != null)
                    _seAssmDoc.PhysicalProperties.Update();
                else
                    _sePartDoc.Activate();
            }
            catch (Exception)
            {
                // Any other COM or cast error makes GetPart return false without a message, unlike
                // the variable and thread failures above.
                ret = false;
            }
            return ret;  
        }
        /// <summary>
        /// Computes mass properties for a model. The density comes from Commons.Materials: the
        /// global DENSITY when it is not -1, otherwise a lookup by this part's category and part
        /// id. Both branches assign density, so its initializer never reaches
        /// ComputePhysicalProperties; elasticity stays at 0.99.
        /// </summary>
        internal void UpdatePhysicalProperties(SolidEdgePart.Model model)
        {
            int status = 2;
            double density = 7850; // Steel, Mild (Low Carbon) kilogram
            double material_Elasticity = 0.99;
            double net_Volume = 0;
            double net_Area = 0;
            double net_CenterGravity_X = 0;
            double net_CenterGravity_Z = 0;

            // The output arrays are preallocated with 3, 6 and 9 doubles and passed by ref, so the
            // COM calls can fill them in place.
            Array axis_x_local = Array.CreateInstance(typeof(double), 3);
            Array axis_y_local = Array.CreateInstance(typeof(double), 3);

            Array net_Integral_First_Axis_Moment = Array.CreateInstance(typeof(double), 6);
            Array net_Integral_Second_Axis_Moment = Array.CreateInstance(typeof(double), 6);
            Array net_Inertia_Axis = Array.CreateInstance(typeof(double), 9);
            Array net_Radius_Gyration = Array.CreateInstance(typeof(double), 3);

            if (Bralerio.TalmeRia.App.Commons.Materials.DENSITY != -1)
            {
                density = Bralerio.TalmeRia.App.Commons.Materials.DENSITY;
            }
            else
            {
                density = Bralerio.TalmeRia.App.Commons.Materials.GetDensity(this.CategoryId, this.PartId);
            }
            model.ComputePhysicalProperties(density, material_Elasticity,
                ref net_Volume, ref net_Area,
                ref net_CenterGravity_X,
                ref axis_x_local, ref axis_y_local,
                ref net_Integral_First_Axis_Moment,
                ref net_Integral_Second_Axis_Moment,
                ref net_Inertia_Axis, ref net_Radius_Gyration,
                ref net_CenterGravity_Z, ref status);
            // Reads the computed values back into the same locals, including status and density;
            // the method returns nothing, so these locals are dropped when it ends.
            model.GetPhysicalProperties(out status, out density, out material_Elasticity,
                out net_Volume, out net_Area, out net_CenterGravity_X,
                ref axis_x_local, ref axis_y_local,
                ref net_Integral_First_Axis_Moment,
                ref net_Integral_Second_Axis_Moment,
                ref net_Inertia_Axis, ref net_Radius_Gyration,
                out net_CenterGravity_Z);
        }
    }
}
