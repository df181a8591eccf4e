using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dorleren.Watch.Configuration;
namespace CyveZa
{
	public partial class WatchConfigurator : global::System.Windows.Forms.Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private global::Dorleren.Watch.Configuration.DataPage activeDataPage;
		private global::Dorleren.Watch.Configuration.DataPage copyDataPage;
		private global::Dorleren.Watch.Configuration.Profile activeProfile;
		private global::System.ComponentModel.IContainer components;
		private global::System.Windows.Forms.ComboBox comboBoxDataField3;
		private global::System.Windows.Forms.Label labelDataField3;
		private global::System.Windows.Forms.ComboBox comboBoxDataField1;
		private global::System.Windows.Forms.Label labelDataField1;
		private global::System.Windows.Forms.ComboBox comboBoxDataField2;
		private global::System.Windows.Forms.Label labelDataField2;
		private global::System.Windows.Forms.ComboBox comboBoxDataPageType;
		private global::System.Windows.Forms.Label labelDataPageType;
		private global::System.Windows.Forms.TreeView treeViewDataPages;
		private global::System.Windows.Forms.NumericUpDown numericUpDownFitnessAutoLapDistance;
		private global::Dorleren.Watch.Configuration.WatchDisplay displayDataPages;
		private global::System.Windows.Forms.ComboBox comboBoxFitnessAutoLap;
		private global::System.Windows.Forms.ContextMenuStrip contextMenuDataPages;
		private global::System.Windows.Forms.ToolStripMenuItem menuAdd;
		private global::System.Windows.Forms.ToolStripMenuItem menuRemove;
		private global::System.Windows.Forms.ToolStripMenuItem menuCut;
		private global::System.Windows.Forms.ToolStripMenuItem menuCopy;
		private global::System.Windows.Forms.ToolStripMenuItem menuPaste;
		public WatchConfigurator(global::Dorleren.Watch.Configuration.Profile profile)
		{
			activeProfile = profile;
			InitializeComponent();
			loadPageTypes(comboBoxDataPageType);
			loadFitnessAutoLapTypes(comboBoxFitnessAutoLap);
			// Attached once the list is filled, so that filling it does not store its first mode
			// in the profile.
			this.comboBoxFitnessAutoLap.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxFitnessAutoLap_SelectedIndexChanged);
			updateUIData();
		}
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			this.treeViewDataPages = new global::System.Windows.Forms.TreeView();
			this.contextMenuDataPages = new global::System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuAdd = new global::System.Windows.Forms.ToolStripMenuItem();
			this.menuRemove = new global::System.Windows.Forms.ToolStripMenuItem();
			this.menuCut = new global::System.Windows.Forms.ToolStripMenuItem();
			this.menuCopy = new global::System.Windows.Forms.ToolStripMenuItem();
			this.menuPaste = new global::System.Windows.Forms.ToolStripMenuItem();
			this.displayDataPages = new global::Dorleren.Watch.Configuration.WatchDisplay();
			this.labelDataPageType = new global::System.Windows.Forms.Label();
			this.comboBoxDataPageType = new global::System.Windows.Forms.ComboBox();
			this.labelDataField1 = new global::System.Windows.Forms.Label();
			this.comboBoxDataField1 = new global::System.Windows.Forms.ComboBox();
			this.labelDataField2 = new global::System.Windows.Forms.Label();
			this.comboBoxDataField2 = new global::System.Windows.Forms.ComboBox();
			this.labelDataField3 = new global::System.Windows.Forms.Label();
			this.comboBoxDataField3 = new global::System.Windows.Forms.ComboBox();
			this.comboBoxFitnessAutoLap = new global::System.Windows.Forms.ComboBox();
			this.numericUpDownFitnessAutoLapDistance = new global::System.Windows.Forms.NumericUpDown();
			this.contextMenuDataPages.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownFitnessAutoLapDistance)).BeginInit();
			this.SuspendLayout();
			// 
			// treeViewDataPages
			// 
			this.treeViewDataPages.ContextMenuStrip = this.contextMenuDataPages;
			this.treeViewDataPages.HideSelection = false;
			this.treeViewDataPages.Location = new global::System.Drawing.Point(12, 12);
			this.treeViewDataPages.Name = "treeViewDataPages";
			this.treeViewDataPages.Size = new global::System.Drawing.Size(220, 488);
			this.treeViewDataPages.TabIndex = 0;
			this.treeViewDataPages.BeforeCollapse += new global::System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewDataPages_BeforeCollapse);
			this.treeViewDataPages.AfterSelect += new global::System.Windows.Forms.TreeViewEventHandler(this.treeViewDataPages_AfterSelect);
			this.treeViewDataPages.NodeMouseClick += new global::System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewDataPages_NodeMouseClick);
			// 
			// contextMenuDataPages
			// 
			this.contextMenuDataPages.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
			this.menuAdd,
			this.menuRemove,
			this.menuCut,
			this.menuCopy,
			this.menuPaste});
			this.contextMenuDataPages.Name = "contextMenuDataPages";
			// 
			// menuAdd
			// 
			this.menuAdd.Name = "menuAdd";
			this.menuAdd.Text = "Add";
			this.menuAdd.Click += new global::System.EventHandler(this.menuAdd_Click);
			// 
			// menuRemove
			// 
			this.menuRemove.Name = "menuRemove";
			this.menuRemove.Text = "Remove";
			this.menuRemove.Click += new global::System.EventHandler(this.menuRemove_Click);
			// 
			// menuCut
			// 
			this.menuCut.Name = "menuCut";
			this.menuCut.Text = "Cut";
			this.menuCut.Click += new global::System.EventHandler(this.menuCut_Click);
			// 
			// menuCopy
			// 
			this.menuCopy.Name = "menuCopy";
			this.menuCopy.Text = "Copy";
			this.menuCopy.Click += new global::System.EventHandler(this.menuCopy_Click);
			// 
			// menuPaste
			// 
			this.menuPaste.Name = "menuPaste";
			this.menuPaste.Text = "Paste";
			this.menuPaste.Click += new global::System.EventHandler(this.menuPaste_Click);
			// 
			// displayDataPages
			// 
			this.displayDataPages.Location = new global::System.Drawing.Point(238, 6);
			this.displayDataPages.Name = "displayDataPages";
			this.displayDataPages.Size = new global::System.Drawing.Size(500, 500);
			this.displayDataPages.TabIndex = 1;
			// 
			// labelDataPageType
			// 
			this.labelDataPageType.AutoSize = true;
			this.labelDataPageType.Location = new global::System.Drawing.Point(744, 20);
			this.labelDataPageType.Name = "labelDataPageType";
			this.labelDataPageType.Text = "Data page type";
			// 
			// comboBoxDataPageType
			// 
			this.comboBoxDataPageType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDataPageType.Location = new global::System.Drawing.Point(744, 40);
			this.comboBoxDataPageType.Name = "comboBoxDataPageType";
			this.comboBoxDataPageType.Size = new global::System.Drawing.Size(200, 21);
			this.comboBoxDataPageType.TabIndex = 2;
			this.comboBoxDataPageType.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxDataPageType_SelectedIndexChanged);
			// 
			// labelDataField1
			// 
			this.labelDataField1.AutoSize = true;
			this.labelDataField1.Location = new global::System.Drawing.Point(744, 110);
			this.labelDataField1.Name = "labelDataField1";
			// 
			// comboBoxDataField1
			// 
			this.comboBoxDataField1.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDataField1.Location = new global::System.Drawing.Point(744, 130);
			this.comboBoxDataField1.Name = "comboBoxDataField1";
			this.comboBoxDataField1.Size = new global::System.Drawing.Size(200, 21);
			this.comboBoxDataField1.TabIndex = 3;
			this.comboBoxDataField1.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxDataField1_SelectedIndexChanged);
			// 
			// labelDataField2
			// 
			this.labelDataField2.AutoSize = true;
			this.labelDataField2.Location = new global::System.Drawing.Point(744, 230);
			this.labelDataField2.Name = "labelDataField2";
			// 
			// comboBoxDataField2
			// 
			this.comboBoxDataField2.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDataField2.Location = new global::System.Drawing.Point(744, 250);
			this.comboBoxDataField2.Name = "comboBoxDataField2";
			this.comboBoxDataField2.Size = new global::System.Drawing.Size(200, 21);
			this.comboBoxDataField2.TabIndex = 4;
			this.comboBoxDataField2.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxDataField2_SelectedIndexChanged);
			// 
			// labelDataField3
			// 
			this.labelDataField3.AutoSize = true;
			this.labelDataField3.Location = new global::System.Drawing.Point(744, 350);
			this.labelDataField3.Name = "labelDataField3";
			// 
			// comboBoxDataField3
			// 
			this.comboBoxDataField3.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDataField3.Location = new global::System.Drawing.Point(744, 370);
			this.comboBoxDataField3.Name = "comboBoxDataField3";
			this.comboBoxDataField3.Size = new global::System.Drawing.Size(200, 21);
			this.comboBoxDataField3.TabIndex = 5;
			this.comboBoxDataField3.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxDataField3_SelectedIndexChanged);
			// 
			// comboBoxFitnessAutoLap
			// 
			this.comboBoxFitnessAutoLap.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFitnessAutoLap.Location = new global::System.Drawing.Point(744, 450);
			this.comboBoxFitnessAutoLap.Name = "comboBoxFitnessAutoLap";
			this.comboBoxFitnessAutoLap.Size = new global::System.Drawing.Size(110, 21);
			this.comboBoxFitnessAutoLap.TabIndex = 6;
			// 
			// numericUpDownFitnessAutoLapDistance
			// 
			this.numericUpDownFitnessAutoLapDistance.DecimalPlaces = 2;
			this.numericUpDownFitnessAutoLapDistance.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.numericUpDownFitnessAutoLapDistance.Location = new global::System.Drawing.Point(864, 450);
			this.numericUpDownFitnessAutoLapDistance.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.numericUpDownFitnessAutoLapDistance.Name = "numericUpDownFitnessAutoLapDistance";
			this.numericUpDownFitnessAutoLapDistance.Size = new global::System.Drawing.Size(80, 20);
			this.numericUpDownFitnessAutoLapDistance.TabIndex = 7;
			this.numericUpDownFitnessAutoLapDistance.ValueChanged += new global::System.EventHandler(this.numericUpDownFitnessAutoLapDistance_ValueChanged);
			// 
			// WatchConfigurator
			// 
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(956, 512);
			this.Controls.Add(this.treeViewDataPages);
			this.Controls.Add(this.displayDataPages);
			this.Controls.Add(this.labelDataPageType);
			this.Controls.Add(this.comboBoxDataPageType);
			this.Controls.Add(this.labelDataField1);
			this.Controls.Add(this.comboBoxDataField1);
			this.Controls.Add(this.labelDataField2);
			this.Controls.Add(this.comboBoxDataField2);
			this.Controls.Add(this.labelDataField3);
			this.Controls.Add(this.comboBoxDataField3);
			this.Controls.Add(this.comboBoxFitnessAutoLap);
			this.Controls.Add(this.numericUpDownFitnessAutoLapDistance);
			this.Name = "WatchConfigurator";
			this.Text = "WatchConfigurator";
			this.contextMenuDataPages.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.numericUpDownFitnessAutoLapDistance)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private void updateUIData()
		{
			activeDataPage = null;
			updateDataPageTreeView();
			updateWatchDisplay();
			updateWatchConfigFields();
			comboBoxFitnessAutoLap.SelectedValue = activeProfile.settings.FitProfileAutoLap;
			numericUpDownFitnessAutoLapDistance.Value = activeProfile.settings.FitProfileAutoLapDist.Value / 1000m;
			numericUpDownFitnessAutoLapDistance.Enabled = activeProfile.settings.FitProfileAutoLap == Settings.FitProfileAutoLapEnum.DISTANCE;
		}
		private void loadFitnessAutoLapTypes(global::System.Windows.Forms.ComboBox box)
		{
			Dictionary<Settings.FitProfileAutoLapEnum, string> autoLapTypes = new Dictionary<Settings.FitProfileAutoLapEnum, string>();
			foreach (Settings.FitProfileAutoLapEnum autoLapType in Enum.GetValues(typeof(Settings.FitProfileAutoLapEnum)))
			{
				autoLapTypes.Add(autoLapType, UIDataTranslator.translateEnum(autoLapType));
			}
			box.DataSource = new BindingSource(autoLapTypes, null);
			box.DisplayMember = "Value";
			box.ValueMember = "Key";
		}
		private void comboBoxFitnessAutoLap_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			ComboBox box = (ComboBox)sender;
			if (box.SelectedItem != null)
			{
				Settings.FitProfileAutoLapEnum autoLap = ((KeyValuePair<Settings.FitProfileAutoLapEnum, string>)box.SelectedItem).Key;
				activeProfile.settings.FitProfileAutoLap = autoLap;
				if (autoLap == Settings.FitProfileAutoLapEnum.DISTANCE)
				{
					numericUpDownFitnessAutoLapDistance.Enabled = true;
					return;
				}
				numericUpDownFitnessAutoLapDistance.Enabled = false;
			}
		}
		private void numericUpDownFitnessAutoLapDistance_ValueChanged(object sender, global::System.EventArgs e)
		{
			activeProfile.settings.FitProfileAutoLapDist.Value = numericUpDownFitnessAutoLapDistance.Value * 1000m;
		}
		private void menuPaste_Click(object sender, global::System.EventArgs e)
		{
			TreeNode node = treeViewDataPages.SelectedNode;
			if (node == null || copyDataPage == null)
			{
				return;
			}
			if (node.Parent != null)
			{
				switch (node.Parent.Index)
				{
					case 0:
						activeProfile.settings.DataPageList.Insert(node.Index + 1, copyDataPage.Clone());
						break;
					case 1:
						activeProfile.settings.NavDataPageList.Insert(node.Index + 1, copyDataPage.Clone());
						break;
					case 2:
						activeProfile.settings.IndoorDataPageList.Insert(node.Index + 1, copyDataPage.Clone());
						break;
				}
				updateUIData();
				return;
			}
			switch (node.Index)
			{
				case 0:
					activeProfile.settings.DataPageList.Insert(0, copyDataPage.Clone());
					break;
				case 1:
					activeProfile.settings.NavDataPageList.Insert(0, copyDataPage.Clone());
					break;
				case 2:
					activeProfile.settings.IndoorDataPageList.Insert(0, copyDataPage.Clone());
					break;
			}
			updateUIData();
		}
		private void menuCut_Click(object sender, global::System.EventArgs e)
		{
			TreeNode node = treeViewDataPages.SelectedNode;
			if (node != null && node.Parent != null)
			{
				switch (node.Parent.Index)
				{
					case 0:
						copyDataPage = activeProfile.settings.DataPageList.ElementAt(node.Index);
						activeProfile.settings.DataPageList.Remove(copyDataPage);
						break;
					case 1:
						copyDataPage = activeProfile.settings.NavDataPageList.ElementAt(node.Index);
						activeProfile.settings.NavDataPageList.Remove(copyDataPage);
						break;
					case 2:
						copyDataPage = activeProfile.settings.IndoorDataPageList.ElementAt(node.Index);
						activeProfile.settings.IndoorDataPageList.Remove(copyDataPage);
						break;
				}
				updateUIData();
			}
		}
		private void menuCopy_Click(object sender, global::System.EventArgs e)
		{
			TreeNode node = treeViewDataPages.SelectedNode;
			if (node != null && node.Parent != null)
			{
				switch (node.Parent.Index)
				{
					case 0:
						copyDataPage = activeProfile.settings.DataPageList.ElementAt(node.Index).Clone();
						break;
					case 1:
						copyDataPage = activeProfile.settings.NavDataPageList.ElementAt(node.Index).Clone();
						break;
					case 2:
						copyDataPage = activeProfile.settings.IndoorDataPageList.ElementAt(node.Index).Clone();
						break;
				}
			}
		}
		private void menuRemove_Click(object sender, global::System.EventArgs e)
		{
			TreeNode node = treeViewDataPages.SelectedNode;
			if (node != null && node.Parent != null)
			{
				switch (node.Parent.Index)
				{
					case 0:
						activeProfile.settings.DataPageList.RemoveAt(node.Index);
						break;
					case 1:
						activeProfile.settings.NavDataPageList.RemoveAt(node.Index);
						break;
					case 2:
						activeProfile.settings.IndoorDataPageList.RemoveAt(node.Index);
						break;
				}
				updateUIData();
			}
		}
		private void menuAdd_Click(object sender, global::System.EventArgs e)
		{
			if (treeViewDataPages.SelectedNode != null)
			{
				TreeNode node = treeViewDataPages.SelectedNode;
				if (node.Parent != null)
				{
					switch (node.Parent.Index)
					{
						case 0:
							activeProfile.settings.DataPageList.Insert(node.Index + 1, new DataPage());
							break;
						case 1:
							activeProfile.settings.NavDataPageList.Insert(node.Index + 1, new DataPage());
							break;
						case 2:
							activeProfile.settings.IndoorDataPageList.Insert(node.Index + 1, new DataPage());
							break;
					}
				}
				else
				{
					switch (node.Index)
					{
						case 0:
							activeProfile.settings.DataPageList.Insert(0, new DataPage());
							break;
						case 1:
							activeProfile.settings.NavDataPageList.Insert(0, new DataPage());
							break;
						case 2:
							activeProfile.settings.IndoorDataPageList.Insert(0, new DataPage());
							break;
					}
				}
			}
			updateUIData();
		}
		private void updateDataPageTreeView()
		{
			// Mono selects other nodes while it clears the tree; the pages those selections would
			// show are gone, so they must not reach the page selection handler.
			treeViewDataPages.AfterSelect -= treeViewDataPages_AfterSelect;
			treeViewDataPages.Nodes.Clear();
			treeViewDataPages.AfterSelect += treeViewDataPages_AfterSelect;
			TreeNode trackingNode = new TreeNode("Tracking data pages");
			for (int index = 0; index < activeProfile.settings.DataPageList.Count; index++)
			{
				DataPage page = activeProfile.settings.DataPageList.ElementAt(index);
				trackingNode.Nodes.Add("Page " + (index + 1) + " - " + UIDataTranslator.translateEnum(page.Type));
			}
			TreeNode navigationNode = new TreeNode("Navigation data pages");
			for (int index = 0; index < activeProfile.settings.NavDataPageList.Count; index++)
			{
				DataPage page = activeProfile.settings.NavDataPageList.ElementAt(index);
				navigationNode.Nodes.Add("Page " + (index + 1) + " - " + UIDataTranslator.translateEnum(page.Type));
			}
			TreeNode indoorNode = new TreeNode("Indoor data pages");
			for (int index = 0; index < activeProfile.settings.IndoorDataPageList.Count; index++)
			{
				DataPage page = activeProfile.settings.IndoorDataPageList.ElementAt(index);
				indoorNode.Nodes.Add("Page " + (index + 1) + " - " + UIDataTranslator.translateEnum(page.Type));
			}
			treeViewDataPages.Nodes.Add(trackingNode);
			treeViewDataPages.Nodes.Add(navigationNode);
			treeViewDataPages.Nodes.Add(indoorNode);
			treeViewDataPages.ExpandAll();
		}
		private void updateWatchDisplay()
		{
			displayDataPages.SetDataPage(activeDataPage);
			displayDataPages.Refresh();
		}
		private void updateWatchConfigFields()
		{
			if (activeDataPage == null)
			{
				comboBoxDataPageType.Visible = false;
				comboBoxDataField1.Visible = false;
				comboBoxDataField2.Visible = false;
				comboBoxDataField3.Visible = false;
				labelDataPageType.Visible = false;
				labelDataField1.Visible = false;
				labelDataField2.Visible = false;
				labelDataField3.Visible = false;
				return;
			}
			if (!Enum.IsDefined(typeof(DataPage.PageTypeEnum), activeDataPage.Type))
			{
				throw new System.IO.InvalidDataException("Current page has an undivined page name.");
			}
			switch (activeDataPage.Type)
			{
				case DataPage.PageTypeEnum.CUSTOM_1_FIELD:
					comboBoxDataPageType.Visible = true;
					comboBoxDataField1.Visible = false;
					comboBoxDataField2.Visible = true;
					comboBoxDataField3.Visible = false;
					labelDataPageType.Visible = true;
					labelDataField1.Visible = false;
					labelDataField2.Visible = true;
					labelDataField3.Visible = false;
					loadDataPageFieldTypes(comboBoxDataField2);
					comboBoxDataField2.SelectedValue = activeDataPage.DataPageField1.DataPageField;
					labelDataField2.Text = "Data type field 1";
					break;
				case DataPage.PageTypeEnum.CUSTOM_2_FIELD:
					comboBoxDataPageType.Visible = true;
					comboBoxDataField1.Visible = true;
					comboBoxDataField2.Visible = false;
					comboBoxDataField3.Visible = true;
					labelDataPageType.Visible = true;
					labelDataField1.Visible = true;
					labelDataField2.Visible = false;
					labelDataField3.Visible = true;
					loadDataPageFieldTypes(comboBoxDataField1);
					comboBoxDataField1.SelectedValue = activeDataPage.DataPageField1.DataPageField;
					loadDataPageFieldTypes(comboBoxDataField3);
					comboBoxDataField3.SelectedValue = activeDataPage.DataPageField2.DataPageField;
					labelDataField1.Text = "Data type field 1";
					labelDataField3.Text = "Data type field 2";
					break;
				case DataPage.PageTypeEnum.CUSTOM_3_FIELD:
					comboBoxDataPageType.Visible = true;
					comboBoxDataField1.Visible = true;
					comboBoxDataField2.Visible = true;
					comboBoxDataField3.Visible = true;
					labelDataPageType.Visible = true;
					labelDataField1.Visible = true;
					labelDataField2.Visible = true;
					labelDataField3.Visible = true;
					loadDataPageFieldTypes(comboBoxDataField1);
					comboBoxDataField1.SelectedValue = activeDataPage.DataPageField1.DataPageField;
					loadDataPageFieldTypes(comboBoxDataField2);
					comboBoxDataField2.SelectedValue = activeDataPage.DataPageField3.DataPageField;
					loadDataPageFieldTypes(comboBoxDataField3);
					comboBoxDataField3.SelectedValue = activeDataPage.DataPageField2.DataPageField;
					labelDataField1.Text = "Data type field 1";
					labelDataField2.Text = "Data type field 2";
					labelDataField3.Text = "Data type field 3";
					break;
				default:
					comboBoxDataPageType.Visible = true;
					comboBoxDataField1.Visible = false;
					comboBoxDataField2.Visible = false;
					comboBoxDataField3.Visible = false;
					labelDataPageType.Visible = true;
					labelDataField1.Visible = false;
					labelDataField2.Visible = false;
					labelDataField3.Visible = false;
					break;
			}
			comboBoxDataPageType.SelectedValue = activeDataPage.Type;
		}
		private void loadPageTypes(global::System.Windows.Forms.ComboBox box)
		{
			Dictionary<DataPage.PageTypeEnum, string> pageTypes = new Dictionary<DataPage.PageTypeEnum, string>();
			foreach (DataPage.PageTypeEnum pageType in Enum.GetValues(typeof(DataPage.PageTypeEnum)))
			{
				pageTypes.Add(pageType, UIDataTranslator.translateEnum(pageType));
			}
			box.DataSource = new BindingSource(pageTypes, null);
			box.DisplayMember = "Value";
			box.ValueMember = "Key";
		}
		private void loadDataPageFieldTypes(global::System.Windows.Forms.ComboBox box)
		{
			Dictionary<DataPage.DataPageFieldEnum, string> fieldTypes = new Dictionary<DataPage.DataPageFieldEnum, string>();
			foreach (DataPage.DataPageFieldEnum fieldType in Enum.GetValues(typeof(DataPage.DataPageFieldEnum)))
			{
				if (fieldType == DataPage.DataPageFieldEnum.UNKNOWN)
				{
					continue;
				}
				if (activeDataPage.Type == DataPage.PageTypeEnum.CUSTOM_3_FIELD && (box == comboBoxDataField1 || box == comboBoxDataField3))
				{
					if (fieldType != DataPage.DataPageFieldEnum.LAT_LON && fieldType != DataPage.DataPageFieldEnum.LOCATION && fieldType != DataPage.DataPageFieldEnum.FINAL_LOC)
					{
						fieldTypes.Add(fieldType, UIDataTranslator.translateEnum(fieldType));
					}
				}
				else
				{
					fieldTypes.Add(fieldType, UIDataTranslator.translateEnum(fieldType));
				}
			}
			box.DataSource = new BindingSource(fieldTypes, null);
			box.DisplayMember = "Value";
			box.ValueMember = "Key";
		}
		private void treeViewDataPages_AfterSelect(object sender, global::System.Windows.Forms.TreeViewEventArgs e)
		{
			TreeView view = (TreeView)sender;
			TreeNode node = view.SelectedNode;
			if (node == null)
			{
				Console.WriteLine("Node was null.");
				activeDataPage = null;
			}
			else if (node.Parent == null)
			{
				Console.WriteLine("Parent node selected.");
				activeDataPage = null;
			}
			else
			{
				switch (node.Parent.Index)
				{
					case 0:
						activeDataPage = activeProfile.settings.DataPageList.ElementAt(node.Index);
						break;
					case 1:
						activeDataPage = activeProfile.settings.NavDataPageList.ElementAt(node.Index);
						break;
					case 2:
						activeDataPage = activeProfile.settings.IndoorDataPageList.ElementAt(node.Index);
						break;
					default:
						throw new Exception("Invalid data pages type in the page selection handler.");
				}
			}
			updateWatchDisplay();
			updateWatchConfigFields();
			this.Invalidate();
		}
		private void comboBoxDataPageType_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			if (activeDataPage == null)
			{
				return;
			}
			ComboBox box = (ComboBox)sender;
			if (box.SelectedItem != null)
			{
				DataPage.PageTypeEnum pageType = ((KeyValuePair<DataPage.PageTypeEnum, string>)box.SelectedItem).Key;
				if (box.Focused)
				{
					activeDataPage.Type = pageType;
					updateDataPageTreeView();
				}
				updateWatchDisplay();
				updateWatchConfigFields();
			}
		}
		private void comboBoxDataField1_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			if (activeDataPage == null)
			{
				return;
			}
			ComboBox box = (ComboBox)sender;
			if (box.Focused)
			{
				DataPage.DataPageFieldEnum field = ((KeyValuePair<DataPage.DataPageFieldEnum, string>)box.SelectedItem).Key;
				switch (activeDataPage.DataPageType)
				{
					case DataPage.DataPageTypeEnum.CUSTOM_2_FIELD:
					case DataPage.DataPageTypeEnum.CUSTOM_3_FIELD:
						activeDataPage.setCustomField1(field);
						break;
				}
				updateWatchDisplay();
			}
		}
		private void comboBoxDataField2_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			if (activeDataPage == null)
			{
				return;
			}
			ComboBox box = (ComboBox)sender;
			if (box.Focused)
			{
				DataPage.DataPageFieldEnum field = ((KeyValuePair<DataPage.DataPageFieldEnum, string>)box.SelectedItem).Key;
				switch (activeDataPage.DataPageType)
				{
					case DataPage.DataPageTypeEnum.CUSTOM_1_FIELD:
						activeDataPage.setCustomField1(field);
						break;
					case DataPage.DataPageTypeEnum.CUSTOM_3_FIELD:
						activeDataPage.setCustomField3(field);
						break;
				}
				updateWatchDisplay();
			}
		}
		private void comboBoxDataField3_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
			if (activeDataPage == null)
			{
				return;
			}
			ComboBox box = (ComboBox)sender;
			if (box.Focused)
			{
				DataPage.DataPageFieldEnum field = ((KeyValuePair<DataPage.DataPageFieldEnum, string>)box.SelectedItem).Key;
				switch (activeDataPage.DataPageType)
				{
					case DataPage.DataPageTypeEnum.CUSTOM_2_FIELD:
					case DataPage.DataPageTypeEnum.CUSTOM_3_FIELD:
						activeDataPage.setCustomField2(field);
						break;
				}
				updateWatchDisplay();
			}
		}
		private void treeViewDataPages_NodeMouseClick(object sender, global::System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				treeViewDataPages.SelectedNode = e.Node;
			}
		}
		private void treeViewDataPages_BeforeCollapse(object sender, global::System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			e.Cancel = true;
		}
	}
}
