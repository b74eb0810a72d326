/*
 * Declares the contract an IMain implementer provides. It carries the current standards category,
 * sub-category parts table, part id, TPart and selected part name, plus read-only category name,
 * culture and linked standards. It also exposes display flags, the category forms, and operations
 * to localize, fill and search the tree, show help and turn data rows into parts.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Bralerio.TalmeRia.App.LinkedStandards;

using SolidEdgeFramework;
using SolidEdgePart;
using SolidEdgeAssembly;
using Bralerio.TalmeRia.App.frmMainComponents;

namespace Bralerio.TalmeRia.App.Interfaces
{
  public interface IMain
  {
    string CurrentStandardsCategoryId
    {
      get;
      set;
    }
#region props

    DataTable CurrentStandardsSubCategoryParts
    {
      get;
      set;
    }

    string CurrentPartId
    {
      get;
      set;
    }
    TPart CurrentPart
    {
      get;
      set;
    }
    string SelectedPartName
    {
      get;
      set;
    }


    string CurrentStandardsCategoryName
    {
      get;
    }
    string Culture
    {
      get;
    }
#endregion

#region main links

    IList<string> DemoPartIds
    {
      get;
      set;
    }
    List<string> StandardsNames
    {
      get;
      set;
    }
    LinkedStandards.LinkedStandards LinkedStandards
    {
      get;
    }
#endregion
    
#region Flags
    bool HelpForThreadsVisible
    {
      get;
      set;
    }
    bool DisplaySplash
    {
      get;
      set;
    }
    bool DisplayStartWindow
    {
      get;
    }
#endregion
    IList<frmMainCategory> CategoryForms
    {
      get;
    }

    void Localize();

    /// <summary>
    /// Receives the TPart whose data the implementer displays in its grid.
    /// </summary>
    void SetGrid(TPart part);

    /// <summary>
    /// Builds a TPart from one data row; which TPart subtype comes back is left to the implementer.
    /// </summary>
    TPart CreatePart(DataRow row);

    void DisplayHelpWindow(int type);

    /// <summary>
    /// Takes both an id and a name, so the implementer can fill the tree without looking the name
    /// up.
    /// </summary>
    void FillTree(string id, string name);

    void SelectNodeIdInCurrentTree(string id);
    void HideSearch();
    /// <summary>
    /// Looks up a category name by id; CurrentStandardsCategoryName covers only the current
    /// category.
    /// </summary>
    string GetStandardsCategoryName(string id);
  }
}
