/*
 * Adapts TPart to Renvonix through a RenvonixWrapper that the constructor creates with this part.
 * InsertPart connects, obtains the assembly, writes a part file through CreatePartFile, then asks
 * the wrapper to load that file under a SAT-format file name. Each failed step shows a localized
 * error and stops the insert. GetPart repeats only the last step for a file the caller already
 * has. The parameters list starts empty and is passed to every wrapper GetPart call together with
 * SAT_VER and createSat.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using ValreVo;

namespace Bralerio.TalmeRia.App
{
    public class TRenvonixPart : TPart
    {
        /// <summary>
        /// Passed unchanged to every wrapper GetPart call.
        /// </summary>
        private const int SAT_VER = 6;

        private bool createSat;
        private RenvonixWrapper renvonix = null;
        private SortedList parameters = new SortedList();

        public TRenvonixPart(DataRow row, bool create_sat)
            : base(row)
        {
            Boolean RenvonixRevisionIsGood = false;
            String RenvonixRevisionInXML = Globals.RENVONIX_VERSION;
            String[] StringOfNumbersSeparatedByDots;
            
            // The version string from Globals.RENVONIX_VERSION is split on dots, and the parts are
            // read as integers from left to right.
            StringOfNumbersSeparatedByDots = RenvonixRevisionInXML.Split('.');

            // An empty first part skips every test and leaves RenvonixRevisionIsGood false.
            if (!string.IsNullOrEmpty(StringOfNumbersSeparatedByDots[0]))
            {
                if (Convert.ToInt32(StringOfNumbersSeparatedByDots[0]) < 11)
                {
                    RenvonixRevisionIsGood = true;
                }
                else
                {
                    if (Convert.ToInt32(StringOfNumbersSeparatedByDots[1]) < 0)
                    {
                        RenvonixRevisionIsGood = true;
                    }
                    else
                    {
                        if (Convert.ToInt32(StringOfNumbersSeparatedByDots[2]) < 0)
                        {
                            RenvonixRevisionIsGood = true;
                        }
                        else
                        {
                            if (Convert.ToInt32(StringOfNumbersSeparatedByDots[3]) < 11065)
                            {
                                RenvonixRevisionIsGood = true;
                            }
                        }
                    }
                }
            }
            // The wrapper receives this part, and createSat is stored for later GetPart calls.
            renvonix = new RenvonixWrapper(this);
            createSat = create_sat;
        }
        public override bool GetApplication()
        {
            return renvonix.Connect();
        }
        public override bool GetAssembly(bool intoAssm)
        {
            return renvonix.GetAssembly(intoAssm);
        }
        public override object GetAssemblySession()
        {
            return renvonix.GetAssemblySession();
        }
        public override void InsertPart(DataRow row, bool intoAssm)
        {
            try
            {
                if (this.GetApplication() == true)
                {
                    if (this.GetAssembly(intoAssm) == true)
                    {
                        // The target name is built for the SAT format with " - " and the row's
                        // name column appended.
                        string Plik = GetPartFileName(Globals.FileFormatSat, " - " + Convert.ToString(row[Globals.COLUMN_NAME]));
                        string FilePart = CreatePartFile(renvonix, Globals.FileFormatRenvonix, this.GetStringToAdd(row), this.GetAssemblySession());
                        // A null path from CreatePartFile ends the insert silently, with no error
                        // message.
                        if (FilePart == null) return;
                        if (renvonix.GetPart(Plik,
                            SAT_VER,
                            this.XmlTableName,
                            this.SubCategoryData,
                            parameters,
                            FilePart, row, createSat) == false)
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
                // Any exception in the sequence is reported with its full text and message.
                MessagesManager.Error("errInsertPartIntoAssembly", ex.ToString(), ex.Message);
            }
        }

        public override bool GetPart(string file, DataRow row)
        {
            // Builds the same SAT-format name as InsertPart, but loads the caller's file without
            // connecting or fetching the assembly first.
            string Plik = GetPartFileName(Globals.FileFormatSat, " - " + Convert.ToString(row[Globals.COLUMN_NAME]));
            return renvonix.GetPart(Plik,
                SAT_VER,
                this.XmlTableName,
                this.SubCategoryData,
                parameters,
                file, row, createSat);
        }
    }
}
