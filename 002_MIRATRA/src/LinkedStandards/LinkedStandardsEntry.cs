/*
 * Holds one group of Standard entries. Callers add entries either as objects or as an id plus norm
 * text, read back a copy of the list, and test membership by category id together with a match on
 * the norm.
 */
using System;
using System.Collections.Generic;

namespace Bralerio.TalmeRia.App.LinkedStandards
{
    public class LinkedStandardsEntry
    {
        private IList<Standard> standardsList;

        public LinkedStandardsEntry()
        {
            standardsList = new List<Standard>();
        }

        public IList<Standard> GetStandardsList()
        {
            // Returns a fresh list, so adding to or removing from the result leaves this group
            // unchanged.
            return new List<Standard>(standardsList);
        }

        public void Add(Standard item)
        {
            standardsList.Add(item);
        }

        public void Add(int id, string norma)
        {
            standardsList.Add(new Standard(id, norma));
        }

        public bool Contains(int id, string norm)
        {
            foreach (Standard item in standardsList)
            {
                // The norm is tested with Contains rather than equality, so partial norm text can
                // match a stored entry.
                if (item.CategoryId == id && item.Norm.Contains(norm))
                {
                    return true;
                }
            }
            return false;
        }


    }
}
