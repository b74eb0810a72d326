/*
 * Base for parametric part types. The constructor takes one catalogue DataRow, normalises its file
 * and table names, and loads the part's parameter tables from an encrypted XML file into
 * SubCategoryData. The first row of the IsToRead table in that DataSet holds an Is2Read code for
 * each parameter column. IsThread, IsToRead and IsToShow interpret that code, and GetStringToAdd
 * uses it to build a name suffix. CreatePartFile asks the user through dlgSaveInfo unless the
 * registry turns this off, builds the target path with GetPartFileName and copies the decrypted
 * template part there, while subclasses supply the host-application steps.
 */
using System;
using System.Data;
using System.Xml;

using Bralerio.TalmeRia.CryptionClient;
using System.IO;
using Microsoft.Win32;
using Bralerio.TalmeRia.GridColumns;

namespace Bralerio.TalmeRia.App
{
    /// <summary>
    /// Klasa dla typów parametrycznych części.
    /// </summary>
    public abstract class TPart
    {
        #region Properities
        /// <summary>
        /// Template part file name under Globals.DIR_PARTS, which the constructor rewrites to end
        /// in .bcz when the File column holds a string, and null otherwise.
        /// </summary>
        protected string partFileName = String.Empty;
        private string name = String.Empty;
        /// <summary>
        /// Name of the cell-control table: Globals.CELLCONTROL followed by the XML table name.
        /// </summary>
        protected string fieldCellControlXmlTableName = String.Empty;
        public string CellControlXmlTableName { get { return this.fieldCellControlXmlTableName; } }
        protected string fieldIsToReadXmlTableName = String.Empty;
        public string IsToReadXmlTableName { get { return this.fieldIsToReadXmlTableName; } }
        protected string fieldXmlFileName = String.Empty;
        public string XmlFileName { get { return this.fieldXmlFileName; } }

        /// <summary>
        /// Null when the XML file is missing or cannot be read; IsThread, IsToRead, IsToShow and
        /// GetStringToAdd all need it loaded.
        /// </summary>
        protected DataSet fieldSubCategoryData;
        public DataSet SubCategoryData { get { return this.fieldSubCategoryData; } }
        private string fieldPicture2D = String.Empty;
        public string Picture2D { get { return this.fieldPicture2D; } }
        private string fieldPicture3D = String.Empty;
        public string Picture3D { get { return this.fieldPicture3D; } }
        protected string fieldXmlTableName = String.Empty;
        public string XmlTableName { get { return this.fieldXmlTableName; } }
        private string fieldNorm = String.Empty;
        public string Norm { get { return this.fieldNorm; } }
        protected string fieldCaptionName = String.Empty;
        public string CaptionName { get { return this.fieldCaptionName; } }

        private uint fieldPartId;
        public uint PartId { get { return this.fieldPartId; } }
        private uint fieldCategoryId;
        /// <summary>
        /// The constructor does not set this, so it stays 0 until a caller assigns it.
        /// </summary>
        public uint CategoryId { get { return this.fieldCategoryId; } set { this.fieldCategoryId = value; } }
        #endregion

        #region Main Methods
        public TPart(DataRow row)
        {
            // Any exception is reported to the user and swallowed, leaving the object with only
            // the fields set before the failing step.
            try
            {
                this.fieldPartId = Convert.ToUInt32(row["Id"]);

                // The as string cast turns DBNull into null, which is why each column value is
                // null-checked before Trim.
                this.partFileName = row["File"] as string;
                if (this.partFileName != null)
                {
                    this.partFileName = this.partFileName.Trim();
                    // Keeps only the text before the first dot, so gear.par becomes gear.bcz and
                    // a.b.par becomes a.bcz.
                    this.partFileName = this.partFileName.Split('.')[0] + ".bcz";
                }

                this.fieldXmlFileName = row["Xml_File"] as string;
                if (this.fieldXmlFileName != null)
                {
                    this.fieldXmlFileName = this.fieldXmlFileName.Trim();
                    this.fieldXmlFileName = this.fieldXmlFileName.Split('.')[0] + ".bcz";
                }
                this.fieldXmlTableName = row["Xml_Table"] as string;
                if (this.fieldXmlTableName != null) this.fieldXmlTableName = this.fieldXmlTableName.Trim();
                // Concatenating a null table name yields just the prefix.
                this.fieldIsToReadXmlTableName = Globals.ISTOREAD + this.fieldXmlTableName;
                this.fieldCellControlXmlTableName = Globals.CELLCONTROL + this.fieldXmlTableName;
                this.name = row["Localized_Node"] as string;
                if (this.name != null) this.name = this.name.Trim();
                this.fieldPicture2D = row["Picture_2D"] as string;
                if (this.fieldPicture2D != null) this.fieldPicture2D = this.fieldPicture2D.Trim();
                this.fieldPicture3D = row["Picture_3D"] as string;
                if (this.fieldPicture3D != null) this.fieldPicture3D = this.fieldPicture3D.Trim();
                this.fieldNorm = row["Norm"] as string;
                if (this.fieldNorm != null) this.fieldNorm = this.fieldNorm.Trim();
                // Example: Norm ISO 4017 and Localized_Name Screw give the caption ISO 4017 -
                // Screw, which later starts the saved file name.
                this.fieldCaptionName = this.fieldNorm + " - ";
                this.fieldCaptionName += Convert.ToString(row["Localized_Name"]).Trim();
                // Must run last, after the XML file and table names have been normalised.
                this.fieldSubCategoryData = CreateDataSet(this.fieldXmlTableName, this.fieldXmlFileName);
            }
            catch (Exception ex)
            {
                MessagesManager.Error("errUnknow", ex.ToString(), ex.Message);
            }
        }

        // Nazwa w Treeview.
        public override string ToString()
        {
            // Localized_Node text for the tree view; null if that column held no string.
            return name;
        }
        #endregion

        // Funkcje pomocnicze
        #region Help Functions
        public bool IsThread(string parameterName)
        {
            // Reads the parameter's code from the first row of the IsToRead table, and throws if
            // that table, row or column is absent.
            return (Convert.ToInt32(fieldSubCategoryData.Tables[fieldIsToReadXmlTableName].Rows[0][parameterName]) == (int)Is2Read.ShowReadThread);
        }

        public bool IsToRead(string parameterName)
        {
            // ShowDontRead, ShowReadThread and DontShowDontRead return false and every other code
            // returns true, so a thread parameter counts as not read here even though IsToShow
            // shows it.
            Is2Read db = (Is2Read)Convert.ToInt32(this.fieldSubCategoryData.Tables[this.fieldIsToReadXmlTableName].Rows[0][parameterName]);
            if ((db == Is2Read.ShowDontRead) ||
                (db == Is2Read.ShowReadThread) ||
                (db == Is2Read.DontShowDontRead))
                return false;
            return true;
        }
        public bool IsToShow(string parameterName)
        {
            Is2Read db = (Is2Read)Convert.ToInt32(this.fieldSubCategoryData.Tables[this.fieldIsToReadXmlTableName].Rows[0][parameterName]);
            // Only DontShowRead and DontShowDontRead hide a parameter.
            if (db == Is2Read.DontShowRead || db == Is2Read.DontShowDontRead)
                return false;
            return true;
        }

        /// <summary>
        /// Tworzenie dataSet-u z pliku xml.
        /// </summary>
        /// <param name="tableName">Nazwa tabeli wewnątrz xml-a.</param>
        /// <param name="fileName">Nazwa pliku xml.</param>
        /// <returns>DataSet.</returns>
        protected DataSet CreateDataSet(string tableName, string fileName)
        {
            DataSet data = null;
            try
            {
                // A missing file returns null without any message to the user.
                if (File.Exists(Globals.DIR_XML + fileName))
                {
                    CryptoClient cc = new CryptoClient();


                    // Passes the current ticks, the permissions list and the application date to
                    // CryptoClient.OpenFile and receives the file content as bytes.
                    byte[] buf = cc.OpenFile(DateTime.Now.Ticks, Globals.DIR_XML + fileName,
                        Globals.PARTS_PERMISSIONS_LIST, Globals.DATE_APPLICATION);


                    // NUL bytes become spaces before parsing, because NUL is not a legal XML
                    // character and would stop the reader.
                    for (int i = 0; i < buf.Length; i++)
                    {
                        if (buf[i] == 0)
                            buf[i] = 32;
                    }

                    // Czytanie z tablicy bajtów.
                    using (MemoryStream ms = new MemoryStream(buf))
                    {
                        using (XmlTextReader tr = new XmlTextReader(ms))
                        {
                            tr.WhitespaceHandling = WhitespaceHandling.None;
                            // With no resolver, DTDs and external entities referenced by the
                            // document are not fetched.
                            tr.XmlResolver = null;

                            // Tworzenie zbioru danych dla danego typu części
                            data = new DataSet(tableName);
                            // Tables and their names come from the XML itself; tableName only
                            // names the DataSet.
                            data.ReadXml(tr);
                        }
                    }
                }
            }
            catch (WrongPermission)
            {
                // A permission failure is shown as a warning rather than an error; both catch
                // paths return null.
                MessagesManager.Warning("wrnPermisionToOpenFile");
                data = null;
            }
            catch (Exception ex)
            {
                MessagesManager.Error("errUnknow",
                    ex.ToString(), ex.Message);
                data = null;
            }

            return data;
        }

        /// <summary>
        /// Tworzenie stringa określającego wartości jakie nie mogą znaleźć się w nazwie.
        /// </summary>
        /// <param name="row">Wiersz z wartościami.</param>
        /// <returns>String.</returns>
        protected string GetStringToAdd(DataRow row)
        {
            string toAdd = String.Empty;
            // Example: name M8 plus one thread column Pitch of 1.25 gives " - M8 - 1.25". Columns
            // are walked in the main table's order, and each one needs a column of the same name
            // in the IsToRead table.
            toAdd += " - " + Convert.ToString(row[Globals.COLUMN_NAME]);
            foreach (DataColumn column in this.fieldSubCategoryData.Tables[this.fieldXmlTableName].Columns)
            {
                if (IsThread(column.ColumnName))
                    toAdd += " - " + Convert.ToString(row[column.ColumnName]);
            }
            return toAdd;
        }

        /// <summary>
        /// Tworzenie pliku dla części.
        /// </summary>
        /// <param name="renvonix">Obiekt pozwalający na operację na RenvonixWrapper.</param>
        /// <param name="fileFormat">Format plik asm lub par.</param>
        /// <param name="toAdd">Wartości do dodania po nazwie części.</param>
        /// <param name="session">Aktualna sesja dla ValreVo.</param>
        /// <returns>Ścieżka utworzonego pliku części lub null, gdy przerwano tworzenie części.</returns>
        protected string CreatePartFile(RenvonixWrapper renvonix, string fileFormat, string toAdd, object session)
        {
            #region Odczytanie aktualnego stanu opcji wyświetlania okna "dlgSaveInfo"
            // Odczytuje, czy okno ma być wyświetlane
            RegistryKey rk = Registry.CurrentUser;
            // Opened read-only; a missing key leaves displaySaveInfo at true, and a missing value
            // also defaults to true.
            rk = rk.OpenSubKey(Globals.REG_KEY, RegistryKeyPermissionCheck.ReadSubTree);
            bool displaySaveInfo = true;
            if (rk != null)
            {
                displaySaveInfo = Convert.ToBoolean(rk.GetValue(Globals.REG_DISPLAY_DLG_SAVE_INFO, true));
                rk.Close();
            }
            #endregion
            bool canceled = false;
            if (displaySaveInfo)
            {
                dlgSaveInfo info = new dlgSaveInfo();
                // Modal and owned by the main form; its canceled flag is read before Dispose.
                info.ShowDialog(frmMain.me);
                canceled = info.canceled;
                info.Dispose();
            }
            if (!canceled)
            {
                // The path is built only after the dialog, and the caller gets it back to open the
                // new part.
                string file = this.GetPartFileName(fileFormat, toAdd);

                CreateNewPartFile(file, session);

                return file;
            }

            return null;
        }

        protected string CreateNewPartFile(string file, object session)
        {
            // Sprawdzanie czy taki plik już nie istnieje
            if (!File.Exists(file))
            {
                CryptoClient cc = new CryptoClient();

                // Decrypts the template named by partFileName from Globals.DIR_PARTS and writes
                // its bytes unchanged, without the NUL replacement done for XML.
                byte[] buf = cc.OpenFile(DateTime.Now.Ticks, Globals.DIR_PARTS + partFileName,
                    Globals.PARTS_PERMISSIONS_LIST, Globals.DATE_APPLICATION);

                // Tworzenie pliku
                using (global::System.IO.Stream s = File.Create(file))
                {
                    s.Write(buf, 0, buf.Length);
                }
            }

            // If the file already exists it is left untouched and its path returned, so a part
            // with the same name is reused rather than overwritten.
            return file;
        }

        public string GetPartFileName(string fileFormat, string toAdd)
        {
            string txt = this.fieldCaptionName + toAdd;
            // Slashes and backslashes become spaces and colons become dashes, so the caption
            // cannot add directory levels or a drive prefix; for example ISO 4017 - Screw - M8/20
            // becomes ISO 4017 - Screw - M8 20.
            txt = txt.Replace("/", " ");
            txt = txt.Replace(":", "-");
            txt = txt.Replace("\\", " ");

            // Falls back to the default directory and writes it into the global, so later calls
            // and other code also see the default.
            if (Globals.DIR_PARTS_SAVE_IN_USER == "" || Globals.DIR_PARTS_SAVE_IN_USER == null)
                Globals.DIR_PARTS_SAVE_IN_USER = Globals.DIR_PARTS_SAVE_IN_DEFAULT;

            if (!Directory.Exists(Globals.DIR_PARTS_SAVE_IN_USER))
                Directory.CreateDirectory(Globals.DIR_PARTS_SAVE_IN_USER);

            // Example: directory Parts, text Screw and format par give Parts\Screw.par.
            txt = Globals.DIR_PARTS_SAVE_IN_USER + "\\" + txt + "." + fileFormat;

            return txt;
        }

        #endregion

        /// <summary>
        /// Wybór klasy reprezentującej wybraną pozycję w Solid Edge.
        /// </summary>
        /// <returns>True - wybrano pozycję w Solid Edge. False - nie wybrano.</returns>
        public abstract bool GetApplication();
        /// <summary>
        /// Pobranie sesji z SolidEdge.
        /// </summary>
        /// <returns></returns>
        public abstract object GetAssemblySession();
        /// <summary>
        /// Pobranie aktualnej sesji assembly.
        /// </summary>
        /// <returns>True - pobrano sesję.</returns>
        public abstract bool GetAssembly(bool intoAssm);
        /// <summary>
        /// Pobranie dostępu do części i danych. Dodanie otwartego dokumentu do zbioru części.
        /// </summary>
        /// <param name="file">Plik do otwarcia w SolidEdge.</param>
        /// <param name="row">Dane dla dodawanej części.</param>
        public abstract bool GetPart(string file, DataRow row);
        /// <summary>
        /// Wstawienie utworzonej części do Solid Edge.
        /// </summary>
        /// <param name="row">Wiersz tabeli w którym zawarte są wartości wstawianej części.</param>
        public abstract void InsertPart(DataRow row, bool intoAssm);
    }
}
