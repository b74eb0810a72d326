/*
 * Loads material definitions from an XML file into a static list and answers density lookups for a
 * part identified by a category id and a part id. Setting File or calling Initialize checks that
 * the file exists and then runs GenerateList, which clears the list and rebuilds it from the
 * /Materials/Material elements. GetDensity reads that shared list. It looks for an explicit part
 * match first, then for the material flagged as default, and finally falls back to a fixed
 * density. Initialize must have succeeded for the lookups to use file data; before that every call
 * returns 7850.0.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Diagnostics;
using SolidEdgeFramework;
using System.Windows.Forms;

namespace Bralerio.TalmeRia.App.Commons
{
    /// <summary>
    /// Structure describing material.
    /// </summary>
    public struct Material
    {
        /// <summary>
        /// Only GenerateList sets the default flag, and only on the first material whose "default"
        /// attribute parses as true.
        /// </summary>
        bool _isDefault;
        string _name;
        double _density;
        /// <summary>
        /// Each pair holds a category id as the key and a part id as the value. The struct keeps a
        /// reference to the list, so copies of a Material share the same list.
        /// </summary>
        List<KeyValuePair<uint, uint>> _parts;

        public bool IsDefault
        {
            get { return _isDefault; }
        }

        public string Name
        {
            get { return _name; }
        }

        public double Density
        {
            get { return _density; }
        }

        public List<KeyValuePair<uint, uint>> Parts
        {
            get { return _parts; }
        }

        public Material(bool isDefault, string name, double density, List<KeyValuePair<uint, uint>> parts)
        {
            _isDefault = isDefault;
            _name = name;
            _density = density;
            _parts = parts;
        }
    }

    /// <summary>
    /// Class describes properties of parts of profile element types.
    /// </summary>
    public abstract class Materials
    {
        #region Data

        /// <summary>
        /// Shared by every caller. GenerateList clears and refills it on each successful load, and
        /// GetDensity scans it in file order.
        /// </summary>
        private static List<Material> _materials = new List<Material>();
        /// <summary>
        /// Returned by GetDensity when no part pair matches and no material is marked default,
        /// including when no file has been loaded.
        /// </summary>
        private static double _defaultDensity = 7850.0;
        private static string _file;

        // Gęstość wymuszona dla wszystkich części; -1 = brak (decyduje GetDensity).
        public static double DENSITY = -1;

        #endregion      // Data

        #region Public interface

        public static List<Material> Items
        {
            // Returns the live list rather than a copy, so changes made by a caller affect later
            // GetDensity results.
            get { return _materials; }
        }

        public static string File
        {
            get
            {
                return _file;
            }
            set
            {
                // Assigning the name already stored does nothing, so the same file is not parsed
                // again. Call Initialize directly to force a reload.
                if (_file != value)
                {
                    _file = value;
                    Initialize(value);
                }
            }
        }

        /// <summary>
        /// Method initializes Materials Singleton.
        /// </summary>
        /// <param name="file">File name containg dimensions properties for ProfilePartTypes Singleton.</param>
        public static void Initialize(string file)
        {
            // A missing file leaves the current list untouched and only reports the error through
            // MessagesManager.
            if (System.IO.File.Exists(file))
            {
                _file = file;
                GenerateList();
            }
            else
            {
                MessagesManager.Error("errCantFindMaterialsFile", "File: " + file, "");
            }
        }

        /// <summary>
        /// Method returns density of material to which belongs part.
        /// </summary>
        /// <param name="categoryId">Identifier of part category.</param>
        /// <param name="partId">Identifier of part.</param>
        /// <returns>Density of material.</returns>
        public static double GetDensity(uint categoryId, uint partId)
        {

            // The first material in file order whose pairs contain both ids wins. For example,
            // with A holding pair (3,5) and default material B at 7800, the call (3,5) returns A's
            // density and (3,6) returns 7800.
            foreach (Material material in Materials._materials)
            {
                foreach(KeyValuePair<uint, uint> item in material.Parts)
                {
                    if (item.Key == categoryId && item.Value == partId)
                    {
                        return material.Density;
                    }
                }
            }
            // Only reached when no pair matched, and only one material can carry the default flag.
            foreach (Material material in Materials._materials)
            {
                if (material.IsDefault)
                {
                    return material.Density;
                }
            }
            return Materials._defaultDensity;
        }

        #endregion      // Public interface

        #region Private/Protected interface

        /// <summary>
        /// Method generates list of material definition containing identifiers
        /// of part category and part identifier to which given material can be applied.
        /// </summary>
        private static void GenerateList()
        {
            // Clearing first means a reload replaces the old definitions instead of appending to
            // them.
            if (Materials._materials.Count > 0)
                Materials._materials.Clear();

            // There is no catch here, so XML or number-format exceptions propagate to the caller,
            // and any materials added before the failure stay in the list.
            try
            {
                using (XmlTextReader xmlTextReader = new XmlTextReader(Materials._file))
                {
                    // A null resolver stops the reader from fetching external resources referenced
                    // by the document.
                    xmlTextReader.XmlResolver = null;
                    XmlDocument document = new XmlDocument();
                    document.Load(xmlTextReader);

                    // Counts the defaults found so far. Once it reaches 1, the "default" attribute
                    // of later materials is not read, so they stay non-default.
                    int defaultCounter = 0;

                    foreach (XmlNode node in document.SelectNodes("/Materials/Material"))
                    {
                        Debug.WriteLine(node.Name);
                        // A Material element with no child nodes is skipped and adds nothing to
                        // the list.
                        if (node.HasChildNodes)
                        {
                            bool isDefault = false;
                            string name = string.Empty;
                            double density = 0.0;
                            List<KeyValuePair<uint, uint>> parts = new List<KeyValuePair<uint, uint>>();
                            if (node.Attributes.Count > 0)
                            {
                                if (defaultCounter == 0)
                                {
                                    isDefault = Convert.ToBoolean(node.Attributes["default"].Value);
                                    defaultCounter += (isDefault) ? 1 : 0;
                                }
                            }
                            foreach (XmlNode itemNode in node.ChildNodes)
                            {
                                Debug.WriteLine(itemNode.Name);
                                switch (itemNode.Name)
                                {
                                    case "Name":
                                        name = itemNode.InnerText;
                                        break;
                                    case "Density":
                                        // Invariant culture means "7850.5" parses the same
                                        // whatever the user's locale is.
                                        density = Convert.ToDouble(itemNode.InnerText, System.Globalization.CultureInfo.InvariantCulture);
                                        break;
                                    case "Parts":
                                        if(itemNode.HasChildNodes)
                                        {
                                            foreach (XmlNode partNode in itemNode.ChildNodes)
                                            {
                                                Debug.WriteLine(partNode.Name);
                                                uint categoryId = 0;
                                                uint partId = 0;
                                                foreach (XmlNode valueNode in partNode.ChildNodes)
                                                {
                                                    switch (valueNode.Name)
                                                    {
                                                        case "CatId":
                                                            // Unlike the density, the ids are parsed with the
                                                            // current culture, and negative or non-numeric text
                                                            // throws.
                                                            categoryId = Convert.ToUInt32(valueNode.InnerText);
                                                            break;
                                                        case "Id":
                                                            partId = Convert.ToUInt32(valueNode.InnerText);
                                                            break;
                                                        default:
                                                            MessagesManager.Warning("errCantFindMaterialsFile");
                                                            break;
                                                    }
                                                }
                                                // A pair with part id 0 is dropped. A missing CatId
                                                // leaves the category at 0.
                                                if(partId != 0)
                                                    parts.Add(new KeyValuePair<uint, uint>(categoryId, partId));
                                            }
                                        }
                                        break;
                                    default:
                                        MessagesManager.Warning("errCantFindMaterialsFile");
                                        break;
                                }
                            }
                            Materials._materials.Add(new Material(isDefault, name, density, parts));
                        }
                    }
                }
            }
            finally
            {

            }
        }

        #endregion      // Private interface
    }
}
