using System;
using System.Data;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI;
using Bralerio.TalmeRia.CryptionClient;

namespace Bralerio.TalmeRia.App.frmMainComponents
{
	public class frmMainCategory : DockContent
	{
		#region Integralni promnne
		private Interfaces.IMain main;
		private DataTable namesDataTable;
		private DataTable nodesDataTable;
		private Bitmap fieldLogo;
		private string fieldId;
		private string fieldCategoryName;
		private string fieldXml;
		private DataTable fieldParts;
		private DataTable fieldToolBar;
		private ToolStripMenuItem fieldCategoryMenuItem;
		private ToolStripMenuItem fieldDemoMenuItem;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Control components / promnn, kter se pid do kontejneru komponent
		public ToolStrip tsCategoryItems;
		#endregion

		#region Create Dispose InitializeComponent / metody vytvachec, destruktor a generovan InitializeComponent
		public frmMainCategory(string name, string xml, string ico, string logo, Interfaces.IMain imain)
		{
			if (System.IO.File.Exists(Globals.DIR_XML + xml))
			{
				fieldCategoryName = name;
				fieldXml = xml;
				fieldCategoryMenuItem = new ToolStripMenuItem();
				fieldCategoryMenuItem.Name = name;
				fieldCategoryMenuItem.Text = name;
				fieldDemoMenuItem = new ToolStripMenuItem();
				fieldDemoMenuItem.Name = name;
				fieldDemoMenuItem.Text = name;
				main = imain;
				InitializeComponent();
				#region Init components
				//"this" muse be here cause of designer bug
				this.components = new System.ComponentModel.Container();
				this.components.Add(tsCategoryItems);
				this.components.Add(fieldCategoryMenuItem);
				this.components.Add(fieldDemoMenuItem);
				#endregion
				#region Init form visual parameters
				ShowHint = DockState.DockTopAutoHide;
				Name = name;
				TabText = name;
				ToolTipText = name;
				AllowDrop =false;
				AllowRedocking = false;
				CloseButton = false;
				HideOnClose = true;
				if (System.IO.File.Exists(ico))
				{
					try
					{
						this.Icon = new Icon(ico);
						this.fieldCategoryMenuItem.Image = this.Icon.ToBitmap();
						if (!Globals.IS_REGISTERED) this.fieldDemoMenuItem.Image = this.Icon.ToBitmap();

					}
					catch (System.OutOfMemoryException)
					{}
				}
				if (System.IO.File.Exists(logo)) fieldLogo = new Bitmap(logo);
				#endregion
				InitializeData();
				CreateNormMenuAndToolBar();
				CreateInfoToAbout();
				if (Parts == null || Toolbar == null || String.IsNullOrEmpty(fieldId)) this.Close();
			}
			else this.Close();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
				if (fieldLogo != null) fieldLogo.Dispose();
				if (fieldParts != null) fieldParts.Dispose();
				if (fieldToolBar != null) fieldToolBar.Dispose();
			}
			base.Dispose( disposing );
		}
		protected override string GetPersistString()
		{
			return "frmMainCategory_" + Id;
		}
		private void InitializeComponent()
		{
			this.tsCategoryItems = new System.Windows.Forms.ToolStrip();
			this.SuspendLayout();

			this.tsCategoryItems.AutoSize = false;
			this.tsCategoryItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tsCategoryItems.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.tsCategoryItems.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.tsCategoryItems.Location = new System.Drawing.Point(0, 0);
			this.tsCategoryItems.Name = "tsCategoryItems";
			this.tsCategoryItems.Size = new System.Drawing.Size(553, 36);
			this.tsCategoryItems.TabIndex = 0;
			this.tsCategoryItems.Text = "tsTree";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(553, 36);
			this.Controls.Add(this.tsCategoryItems);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmMainCategory";
			this.TabText = "frmMainTop";
			this.Text = "frmMainTop";
			this.Enter += new EventHandler(OnFormEnter);
			this.ResumeLayout(false);

		}

		#endregion

		#region Public properties / vejn vlastnosti
		public Bitmap Logo
		{
			get{ return fieldLogo; }
		}
		public string Id 
		{
			get{ return fieldId; } 
			set{ fieldId = value; }
		}
		public string CategoryName{
			get{ return fieldCategoryName; } 
			set{ fieldCategoryName = value;
				base.Name = value;
				base.TabText = value;
				base.ToolTipText = value;}
		}
		public string Xml{
			get{ return fieldXml; } 
			set{ fieldXml = value; }
		}
		public DataTable Parts{
			get{ return fieldParts; }
		}
		public DataTable Toolbar{
			get{ return fieldToolBar; }
		}
		public ToolStripMenuItem CategoryMenuItem{
			get{ return fieldCategoryMenuItem; }
		}
		public ToolStripMenuItem DemoMenuItem{
			get{ return fieldDemoMenuItem; }
		}
		#endregion

		#region Public methods / vejn metody
		public void InitializeData()
		{
			try
			{
                CryptoClient client = new CryptoClient();
                string id = client.GetFileTypeNr(Globals.DIR_XML + fieldXml);
				if (id != "") fieldId = id;
				DataSet ds = new DataSet();
                byte[] file = client.OpenFile(System.DateTime.Now.Ticks, Globals.DIR_XML + fieldXml, Globals.PARTS_PERMISSIONS_LIST, 
                    Globals.DATE_APPLICATION);
				for (int i = 0; i < file.Length; i++)
				{
					if (file[i] == 0) file[i] = 0x20;
				}
				System.IO.MemoryStream ms = new System.IO.MemoryStream(file);
				System.Xml.XmlTextReader Xtrd = new XmlTextReader(ms);
				Xtrd.XmlResolver = null;
				Xtrd.Normalization = true;
				Xtrd.WhitespaceHandling = WhitespaceHandling.None;
				ds.ReadXml(Xtrd);

				fieldParts = ds.Tables["Part"];
				fieldToolBar = ds.Tables["ToolBar"];
				namesDataTable = ds.Tables["Name"];
				nodesDataTable = ds.Tables["Node"];
				ds.Dispose();
				ms.Dispose();
				Xtrd.Close();

				AddColumns();
				FillLocalizedColumns();
			}
			catch (WrongPermission)
			{}
			catch(Exception ex)
			{
				MessagesManager.Error("errUnknow", ex.ToString(), ex.Message);
			}
		}
		public void CreateNormMenuAndToolBar()
		{
			if (fieldToolBar == null) return;
			string dir_ico = "";
			for (int i = 0; i < fieldToolBar.Rows.Count; i++)
			{
				DataRow dr = fieldToolBar.Rows[i];
				dir_ico = Globals.DIR_ICONS + dr["Icon_Small"].ToString().Trim();
				
				ToolStripButton tsb = new ToolStripButton();
				tsb.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
				tsb.Tag = dr["Node_Id"];
				tsb.Name = "C_" + fieldId + "_" + tsb.Tag.ToString();
				tsb.ToolTipText = dr["Localized_Name"].ToString();
				if (System.IO.File.Exists(dir_ico))
				{
					using (Icon iLocal = new Icon(dir_ico)) tsb.Image = iLocal.ToBitmap();
				}
				fieldCategoryMenuItem.DropDownItems.Add( new ToolStripMenuItem(
					tsb.ToolTipText,
					tsb.Image,
					new EventHandler(OnCategoryItemClick),
					"C_" + fieldId + "_" + tsb.Tag.ToString()));
				//Pokud se bude mnit ToolTipText nebo se budou mnit polohy v menu a toolbaru, [Name] musi odpovdat
				tsCategoryItems.Items.Add(tsb);
			}
			foreach (ToolStripItem tsi in tsCategoryItems.Items)
			{
				tsi.Click += new System.EventHandler(OnCategoryItemClick);
			}
			if (!Globals.IS_REGISTERED) SetDemoMenuItem();
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Creates new columns with default value in current dataset
		/// </summary>
		private void AddColumns()
		{
			//tady to je, pokud pibudou dal jazyky = tebky sloupce upravit pro ToolBar (text) i Parts (model, nod)
			fieldParts.Columns.Add("Localized_Node", typeof(string));
			fieldParts.Columns.Add("Localized_Name", typeof(string));
			fieldToolBar.Columns.Add("Localized_Name", typeof(string));
		}

		/// <summary>
		/// Fills localized columns with values in current dataset from file database
		/// </summary>
		private void FillLocalizedColumns()
		{
			for (int i = 0; i < fieldParts.Rows.Count; i++)
			{
				for (int j = 0; j < nodesDataTable.Rows.Count; j++)
				{
					if(nodesDataTable.Rows[j]["Part_Id"].ToString() == fieldParts.Rows[i]["Part_Id"].ToString() && 
						nodesDataTable.Rows[j]["lang"].ToString() == main.Culture)
					{
						fieldParts.Rows[i]["Localized_Node"] = nodesDataTable.Rows[j]["Node_Text"].ToString();
						break;
					}
				}
				for (int j = 0; j < namesDataTable.Rows.Count; j++)
				{
					if(namesDataTable.Rows[j]["Part_Id"].ToString() == fieldParts.Rows[i]["Part_Id"].ToString() 
						 && namesDataTable.Rows[j]["lang"].ToString() == main.Culture)
					{
						fieldParts.Rows[i]["Localized_Name"] = namesDataTable.Rows[j]["Name_Text"].ToString();
						break;
					}
				}
			}
			for (int i = 0; i < fieldToolBar.Rows.Count; i++)
			{
				for (int j = 0; j < namesDataTable.Rows.Count; j++)
				{
					if(namesDataTable.Rows[j]["ToolBar_Id"].ToString() == fieldToolBar.Rows[i]["ToolBar_Id"].ToString() 
						&& namesDataTable.Rows[j]["lang"].ToString() == main.Culture)
					{
						fieldToolBar.Rows[i]["Localized_Name"] = namesDataTable.Rows[j]["Name_Text"].ToString();
						break;
					}
				}
			}
			namesDataTable.Dispose();
			nodesDataTable.Dispose();
		}

		/// <summary>
		/// Creates demonstration DropDown menu for unregistered application
		/// </summary>
		private void SetDemoMenuItem()
		{
			if (fieldToolBar == null || fieldToolBar.Rows.Count == 0) return;
			Bitmap ib = null;
			string nodeid, name_demo, name;
			string dir_ico = String.Empty;
			DataRow dr;
			for (int i = 0; i < fieldToolBar.Rows.Count; i++)
			{
				dr = fieldToolBar.Rows[i];
				nodeid = dr["Node_Id"].ToString();
				dir_ico = Globals.DIR_ICONS + dr["Icon_Small"].ToString().Trim();
				ib = null;
				if (System.IO.File.Exists(dir_ico))
					using (Icon iDemo = new Icon(dir_ico)) ib = iDemo.ToBitmap();

				name = dr["Node_Id"].ToString();
				DataRow drf = GetNodeFirstItem(name);
				while (drf != null && drf["Norm"].ToString() == String.Empty)
				{//ordered by sort so item with norm match name is first if is not really first
					name = drf["Id"].ToString();
					drf = GetNodeFirstItem(name);
				}
				if (drf != null)
				{
					name = drf["Localized_Name"].ToString();
					name_demo = String.Format("D_{0}_{1}_{2}", fieldId, nodeid, drf["Id"]);
					fieldDemoMenuItem.DropDownItems.Add( new ToolStripMenuItem(
						name,
						ib,
						new EventHandler(OnDemoItemClick),
						name_demo)); 
					main.DemoPartIds.Add(name_demo);
				}
			}
		}
		private DataRow GetNodeFirstItem(string node_id)
		{
			string predicate = string.Format("{0}='{1}'", "Parent_Id", node_id == null ? null : node_id.Replace("'", "''"));
			DataRow[] drs = fieldParts.Select(predicate);
			if (drs.Length == 0) return null;
			return drs[0];
		}
		private void CreateInfoToAbout()
		{
			if (Parts == null) return;
			string catNorm = string.Empty;
			for (int i=0; i<Parts.Rows.Count; i++)
			if (!string.IsNullOrEmpty(Parts.Rows[i]["Norm"].ToString()))
			{
				catNorm = this.Name + " " + Parts.Rows[i]["Norm"].ToString();
				if (!main.StandardsNames.Contains(catNorm)) main.StandardsNames.Add(catNorm);
			}
		}

		private void HighlightActiveCategory(string name)
		{
			foreach (ToolStripButton ts in this.tsCategoryItems.Items)
			{
				ts.BackColor = System.Drawing.Color.Empty;
				if (ts.Name == name) ts.BackColor = System.Drawing.SystemColors.Highlight;
			}
			foreach (ToolStripMenuItem tsm in this.fieldCategoryMenuItem.DropDownItems)
			{
				tsm.BackColor = System.Drawing.Color.Empty;
				tsm.ForeColor = System.Drawing.SystemColors.ControlText;
				if (tsm.Name == name)
				{
					tsm.BackColor = System.Drawing.SystemColors.Highlight;
					tsm.ForeColor = System.Drawing.SystemColors.HighlightText;
				}
			}
		}
		private void FillTree(string nodeId)
		{
			try
			{
				main.CurrentStandardsSubCategoryParts = Parts;
				main.CurrentStandardsCategoryId = Id;
				main.CurrentPartId = nodeId;
				main.FillTree(nodeId, this.Name); 
			}
			catch (Exception ex)
			{
			#if DEBUG
				MessagesManager.Error("errUnknow", ex.ToString(), ex.Message);
			#endif
			}
		}
		#endregion

		#region Delegates / handlery
		/// <summary>Switches category and fill tree</summary>
		protected void OnCategoryItemClick(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			ToolStripItem tsiSender = (ToolStripItem)sender;
			HighlightActiveCategory(tsiSender.Name);
			char[] separator = new char[]{'_'};
			string[] ids = tsiSender.Name.Split(separator);
			if (Id == ids[1])
				FillTree(ids[2]); 
			this.Cursor = Cursors.Default;
			if (Globals.APPLICATION_MODE == PROG_TYPE.TIME_LIMITED_DEMO)
			{
				//0 category Threads,G, thread information
				if (ids[1] == "0")
				{
					foreach (int i in Globals.HELP_THREADS_IDS)
					{
						if (ids[2] == i.ToString())
						{
							if (main.HelpForThreadsVisible)
								main.DisplayHelpWindow(0);
							break;
						}
					}
				}
			}
			if (DockState == DockState.DockBottomAutoHide
				|| DockState == DockState.DockLeftAutoHide
				|| DockState == DockState.DockRightAutoHide
				|| DockState == DockState.DockTopAutoHide)
			{
				DockPanel.ActiveAutoHideContent = null;
			}
		}
		protected void OnDemoItemClick(object sender, EventArgs e)
		{
			//NORM - category
			char[] separator = new char[]{'_'};
			string[] ids = ((ToolStripItem)sender).Name.Split(separator);
			OnCategoryItemClick(sender, e);
            main.SelectNodeIdInCurrentTree(ids[3]);
		}

		protected void OnFormEnter(object sender, EventArgs e)
		{
			FillTree("0");
		}
		#endregion
	}
}
