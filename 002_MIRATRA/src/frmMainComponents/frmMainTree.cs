/*
 * Dockable tree of the current category's parts, built recursively from
 * main.CurrentStandardsSubCategoryParts by parent-id links, with each node tagged with its
 * DataRow. Selecting a node sends the part built from that row to the main grid, or clears the
 * grid if the row has no file. SelectTreeNodeId searches the built nodes depth-first by id.
 */
using System;
using System.Data;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI;
using Bralerio.TalmeRia.App.Interfaces;

namespace Bralerio.TalmeRia.App.frmMainComponents
{
  /// <summary>
  /// Drzewo części bieżącej kategorii (main.CurrentStandardsSubCategoryParts).
  /// </summary>
  public class frmMainTree : DockContent
  {
    private IMain main;
    private TreeView tree;

    public frmMainTree(IMain main)
    {
      this.main = main;

      tree = new TreeView();
      tree.Dock = DockStyle.Fill;
      tree.HideSelection = false;
      tree.AfterSelect += new TreeViewEventHandler(OnTreeAfterSelect);
      Controls.Add(tree);

      Name = "frmMainTree";
      TabText = ResourcesManager.GetString(Globals.LOCALS_PROPERTIES, "frmMainTree.Title", "Katalog");
      Text = TabText;
      ToolTipText = TabText;
      AllowRedocking = false;
      CloseButton = false;
      HideOnClose = true;
    }

    public TreeNode SelectedNode
    {
      get { return tree.SelectedNode; }
    }

    /// <summary>
    /// Wypełnia drzewo wierszami, których rodzicem jest id, i ich potomkami.
    /// </summary>
    public void Fill(string id)
    {
      tree.BeginUpdate();
      tree.SelectedNode = null; // Mono: Clear() zaznaczyłby następny węzeł starego drzewa (AfterSelect)
      tree.Nodes.Clear();
      // With no current parts table the tree is left empty.
      if (main.CurrentStandardsSubCategoryParts != null)
        AddChildren(tree.Nodes, id);
      tree.EndUpdate();
    }

    public void Fill(string id, string name)
    {
      Fill(id);
      TabText = name;
      ToolTipText = name;
    }

    public void SelectTreeNodeId(string id)
    {
      TreeNode node = FindNode(tree.Nodes, id);
      if (node != null)
        tree.SelectedNode = node;
    }

    protected override string GetPersistString()
    {
      return "frmMainTree";
    }

    private void AddChildren(TreeNodeCollection nodes, string parentId)
    {
      // Quotes in the id are doubled so the Select filter stays a valid string literal; for
      // example, id "0" selects rows whose parent-id column equals '0'. Each child's id becomes
      // the next parent id, so parent links must not form a cycle.
      string filter = string.Format("{0}='{1}'", Globals.XML_PART_PARENT_ID, parentId.Replace("'", "''"));
      foreach (DataRow row in main.CurrentStandardsSubCategoryParts.Select(filter))
      {
        TreeNode node = new TreeNode(row[Globals.XML_PART_NODE].ToString());
        node.Tag = row;
        nodes.Add(node);
        AddChildren(node.Nodes, row[Globals.XML_PART_ID].ToString());
      }
    }

    private TreeNode FindNode(TreeNodeCollection nodes, string id)
    {
      foreach (TreeNode node in nodes)
      {
        // Tags are always DataRows, because AddChildren creates every node in this tree.
        if (((DataRow)node.Tag)[Globals.XML_PART_ID].ToString() == id)
          return node;
        TreeNode found = FindNode(node.Nodes, id);
        if (found != null)
          return found;
      }
      return null;
    }

    private void OnTreeAfterSelect(object sender, TreeViewEventArgs e)
    {
      DataRow row = (DataRow)e.Node.Tag;
      // This also runs when SelectTreeNodeId selects a node from code, so a search selection
      // updates the grid too.
      if (row[Globals.XML_PART_FILE].ToString().Trim() != "")
        main.SetGrid(main.CreatePart(row));
      else
        main.SetGrid(null);
    }
  }
}
