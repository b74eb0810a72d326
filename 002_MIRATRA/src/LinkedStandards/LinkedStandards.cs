using System.Collections.Generic;

namespace Bralerio.TalmeRia.App.LinkedStandards
{
    /// <summary>
    /// Grupy norm powiązanych ze sobą (np. ISO 4762 i DIN 912).
    /// </summary>
    public class LinkedStandards : List<LinkedStandardsEntry>
    {
    }
}
