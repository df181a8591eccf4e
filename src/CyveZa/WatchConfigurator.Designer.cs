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
			treeViewDataPages.Nodes.Clear();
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
