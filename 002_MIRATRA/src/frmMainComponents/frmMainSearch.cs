/*
 * Dockable search panel. Each text change reruns a case-insensitive substring search over the
 * norm, name and node text of every part row that has a file, in all category forms of the main
 * window. The hits are then widened with parts whose norms are linked to a hit through
 * main.LinkedStandards. Selecting a result makes its category current, rebuilds the tree and
 * selects the part's node there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI;
using Bralerio.TalmeRia.App.Interfaces;
using Bralerio.TalmeRia.App.LinkedStandards;

namespace Bralerio.TalmeRia.App.frmMainComponents
{
  /// <summary>
  /// Wyszukiwanie części wszystkich kategorii po normie lub nazwie, razem z częściami norm powiązanych.
  /// </summary>
  public class frmMainSearch : DockContent
  {
    private IMain main;
    private TextBox searchTb;
    private ListBox resultsLb;

    /// <summary>
    /// Znaleziona część: kategoria i wiersz.
    /// </summary>
    private class Result
    {
      public frmMainCategory Category;
      public DataRow Row;

      /// <summary>
      /// The ListBox displays each item through this text, in the form "category: norm - name".
      /// </summary>
      public override string ToString()
      {
        return Category.Name + ": " + Row[Globals.XML_PART_NORM] + " - " + Row[Globals.XML_PART_NAME];
      }
    }

    public frmMainSearch(IMain main)
    {
      this.main = main;

      resultsLb = new ListBox();
      resultsLb.Dock = DockStyle.Fill;
      resultsLb.IntegralHeight = false;
      resultsLb.SelectedIndexChanged += new EventHandler(OnResultSelected);
      searchTb = new TextBox();
      searchTb.Dock = DockStyle.Top;
      searchTb.TextChanged += new EventHandler(OnSearchTextChanged);
      Controls.Add(resultsLb);
      Controls.Add(searchTb);

      Name = "frmMainSearch";
      TabText = ResourcesManager.GetString(Globals.LOCALS_PROPERTIES, "frmMainSearch.Title", "Szukaj");
      Text = TabText;
      ToolTipText = TabText;
      AllowRedocking = false;
      CloseButton = false;
      HideOnClose = true;
    }

    public void HideForm()
    {
      if (DockPanel != null)
        DockPanel.ActiveAutoHideContent = null;
    }

    protected override string GetPersistString()
    {
      return "frmMainSearch";
    }

    private void OnSearchTextChanged(object sender, EventArgs e)
    {
      // BeginUpdate and EndUpdate suppress repainting while the list is cleared and refilled.
      resultsLb.BeginUpdate();
      resultsLb.Items.Clear();
      foreach (Result result in Search(searchTb.Text.Trim()))
        resultsLb.Items.Add(result);
      resultsLb.EndUpdate();
    }

    private List<Result> Search(string text)
    {
      List<Result> found = new List<Result>();
      // An empty query gives no results. Otherwise "" would be contained in every field and match
      // all rows.
      if (text == "")
        return found;

      text = text.ToUpperInvariant();
      foreach (frmMainCategory category in main.CategoryForms)
        foreach (DataRow row in PartRows(category))
          if (row[Globals.XML_PART_NORM].ToString().ToUpperInvariant().Contains(text)
            || row[Globals.XML_PART_NAME].ToString().ToUpperInvariant().Contains(text)
            || row[Globals.XML_PART_NODE].ToString().ToUpperInvariant().Contains(text))
            Add(found, category, row);

      if (main.LinkedStandards != null)
      {
        // The loop runs over a snapshot because AddNorm appends to found while it iterates. Parts
        // added through links are not expanded again, so only one level of linking is followed.
        foreach (Result result in found.ToArray())
          foreach (LinkedStandardsEntry entry in main.LinkedStandards)
            if (entry.Contains(Convert.ToInt32(result.Category.Id), result.Row[Globals.XML_PART_NORM].ToString()))
              foreach (Standard standard in entry.GetStandardsList())
                AddNorm(found, standard);
      }
      return found;
    }

    private void AddNorm(List<Result> found, Standard standard)
    {
      foreach (frmMainCategory category in main.CategoryForms)
        if (category.Id == standard.CategoryId.ToString())
          foreach (DataRow row in PartRows(category))
            if (row[Globals.XML_PART_NORM].ToString() == standard.Norm)
              Add(found, category, row);
    }

    private static IEnumerable<DataRow> PartRows(frmMainCategory category)
    {
      foreach (DataRow row in category.Parts.Rows)
        if (row[Globals.XML_PART_FILE].ToString().Trim() != "")
          yield return row;
    }

    /// <summary>
    /// Duplicates are dropped by comparing row references in a linear scan. A part found both
    /// directly and through a link is listed once, under the category found first.
    /// </summary>
    private static void Add(List<Result> found, frmMainCategory category, DataRow row)
    {
      foreach (Result result in found)
        if (result.Row == row)
          return;
      Result added = new Result();
      added.Category = category;
      added.Row = row;
      found.Add(added);
    }

    /// <summary>
    /// Otwiera kategorię wybranej części (tak jak frmMainCategory.FillTree) i zaznacza ją w drzewie.
    /// </summary>
    private void OnResultSelected(object sender, EventArgs e)
    {
      Result result = resultsLb.SelectedItem as Result;
      if (result == null)
        return;
      // The parts table and category id are set before FillTree so the tree is built from this
      // category. The node is selected only afterwards, once it exists.
      main.CurrentStandardsSubCategoryParts = result.Category.Parts;
      main.CurrentStandardsCategoryId = result.Category.Id;
      main.CurrentPartId = "0";
      main.FillTree("0", result.Category.Name);
      main.SelectNodeIdInCurrentTree(result.Row[Globals.XML_PART_ID].ToString());
    }
  }
}
