/*
 * Loads linked-standards groups from an XML file into a LinkedStandards collection, one
 * LinkedStandardsEntry per Entry element, each filled with the category id and norm of its
 * Standard children. A missing file gives an empty collection instead of an error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Bralerio.TalmeRia.App.LinkedStandards
{
    /// <summary>
    /// Czyta linked_standards.xml:
    /// &lt;LinkedStandards&gt;&lt;Entry&gt;&lt;Standard CategoryId="0" Norm="ISO 4762"/&gt;...&lt;/Entry&gt;&lt;/LinkedStandards&gt;
    /// </summary>
    public class Reader
    {
        private string file;

        public Reader(string file)
        {
            this.file = file;
        }

        public LinkedStandards Read()
        {
            LinkedStandards standards = new LinkedStandards();
            if (!File.Exists(file))
                return standards;

            XmlDocument document = new XmlDocument();
            document.Load(file);
            foreach (XmlNode entryNode in document.SelectNodes("/LinkedStandards/Entry"))
            {
                LinkedStandardsEntry entry = new LinkedStandardsEntry();
                // CategoryId goes through Convert.ToInt32, so a non-numeric id throws, and so does
                // a Standard element without either attribute. In both cases the whole read stops.
                foreach (XmlNode standardNode in entryNode.SelectNodes("Standard"))
                    entry.Add(Convert.ToInt32(standardNode.Attributes["CategoryId"].Value), standardNode.Attributes["Norm"].Value);
                standards.Add(entry);
            }
            return standards;
        }
    }
}
