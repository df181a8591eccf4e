/*
 * Drives the main window through its own controls to check how it edits a Profile. Window builds
 * the form the way Main does and shows it. Its helpers select tree nodes, click context-menu items
 * by name and set combo box values, as a user would. The form edits the Profile's page lists in
 * place, so each fact checks both the tree labels and the model objects. The assembly attribute
 * below turns off parallel runs, so only one test runs at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyveZa;
using Dorleren.Watch.Configuration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WatchConfigurator.Tests
{
    /// <summary>The main window as Main builds it, driven through its controls.</summary>
    public sealed class Window : IDisposable
    {
        /// <summary>
        /// This is the same object the form edits, so tests can assert on model changes directly.
        /// </summary>
        public readonly Profile Profile;
        public readonly CyveZa.WatchConfigurator Form;

        public Window(Profile profile)
        {
            Profile = profile;
            // The name is fully qualified because, inside namespace WatchConfigurator.Tests, a
            // bare WatchConfigurator would resolve to the namespace rather than the form class.
            Form = new CyveZa.WatchConfigurator(profile);
            // Showing the form and pumping messages lets the load handlers run. Control.Visible
            // also reports false for any control on a form that is not shown, so Shown depends on
            // this.
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control
        {
            // Find searches all nested controls. Single throws if the name is missing or used
            // twice.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public TreeView Tree { get { return Get<TreeView>("treeViewDataPages"); } }

        /// <summary>
        /// The tree has one top node per page list: 0 for tracking, 1 for navigation and 2 for
        /// indoor. A page of -1 selects the list node itself.
        /// </summary>
        public void Select(int list, int page = -1)
        {
            TreeNode node = Tree.Nodes[list];
            Tree.SelectedNode = page < 0 ? node : node.Nodes[page];
        }

        /// <summary>
        /// PerformClick runs the item's handler without opening the menu.
        /// </summary>
        public void Click(string menu)
        {
            ((ToolStripMenuItem)Tree.ContextMenuStrip.Items[menu]).PerformClick();
        }

        /// <summary>
        /// The box takes focus before its SelectedValue is set, so the form's change handlers see
        /// the value the way they would see a user's pick.
        /// </summary>
        public void Choose(string combo, object value)
        {
            ComboBox box = Get<ComboBox>(combo);
            box.Focus();
            box.SelectedValue = value;
        }

        /// <summary>
        /// Visible is also false when any parent is hidden.
        /// </summary>
        public bool Shown(string name)
        {
            return Get<Control>(name).Visible;
        }

        /// <summary>
        /// Returns the labels of the page nodes under one list, such as "Page 1 - Map".
        /// </summary>
        public string[] Labels(int list)
        {
            return Tree.Nodes[list].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        public void Dispose()
        {
            Form.Dispose();
        }

        /// <summary>
        /// The given types become the tracking list, which Settings names DataPageList.
        /// </summary>
        public static Profile With(params DataPage.PageTypeEnum[] tracking)
        {
            Profile profile = new Profile();
            profile.settings.DataPageList.AddRange(tracking.Select(t => new DataPage(t)));
            return profile;
        }
    }

    public class WindowTests
    {
        [Fact]
        public void StartsWithNewProfileAndWithAppProfileFile()
        {
            using (Window window = new Window(new Profile()))
            {
                // A new profile shows the three list nodes, with no page editor shown and auto lap
                // set to Off.
                Assert.Equal(new[] { "Tracking data pages", "Navigation data pages", "Indoor data pages" },
                             window.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.False(window.Shown("comboBoxDataPageType"));
                Assert.Equal("Off", window.Get<ComboBox>("comboBoxFitnessAutoLap").Text);
            }

            string path = Path.GetTempFileName();
            // A profile read from a file keeps its settings once shown in the window and still
            // gets three list nodes.
            File.WriteAllText(path, "<Profile><Settings><KeyTone>OFF</KeyTone><AutoLight>ALWAYS</AutoLight></Settings></Profile>");
            using (Window window = new Window(Profile.CreateFromXML(path)))
            {
                Assert.Equal(Settings.KeyToneEnum.OFF, window.Profile.settings.KeyTone);
                Assert.Equal(Settings.AutoLightEnum.ALWAYS, window.Profile.settings.AutoLight);
                Assert.Equal(3, window.Tree.Nodes.Count);
            }
        }

        [Fact]
        public void SelectingPageShowsItsTypeAndFieldsAndParentHidesThem()
        {
            // On a two-field page, slot 1 is edited by the first box and slot 2 by the third. The
            // middle box is hidden and the third box's label reads "Data type field 2".
            Profile profile = Window.With(DataPage.PageTypeEnum.CUSTOM_2_FIELD);
            profile.settings.DataPageList[0].setCustomField1(DataPage.DataPageFieldEnum.SPEED);
            profile.settings.DataPageList[0].setCustomField2(DataPage.DataPageFieldEnum.HEADING);
            using (Window window = new Window(profile))
            {
                Assert.Equal(new[] { "Page 1 - Custom page 2 fields" }, window.Labels(0));
                window.Select(0, 0);
                Assert.Equal(DataPage.PageTypeEnum.CUSTOM_2_FIELD, window.Get<ComboBox>("comboBoxDataPageType").SelectedValue);
                Assert.Equal(DataPage.DataPageFieldEnum.SPEED, window.Get<ComboBox>("comboBoxDataField1").SelectedValue);
                Assert.Equal(DataPage.DataPageFieldEnum.HEADING, window.Get<ComboBox>("comboBoxDataField3").SelectedValue);
                Assert.True(window.Shown("comboBoxDataField1") && window.Shown("comboBoxDataField3"));
                Assert.False(window.Shown("comboBoxDataField2"));
                Assert.Equal("Data type field 2", window.Get<Label>("labelDataField3").Text);

                // Selecting a list node hides every page editor.
                window.Select(0);
                Assert.False(window.Shown("comboBoxDataPageType") || window.Shown("comboBoxDataField1") || window.Shown("labelDataField3"));
            }
        }

        [Fact]
        public void AddPutsNewPageAtTopOfListOrAfterSelectedPage()
        {
            using (Window window = new Window(Window.With(DataPage.PageTypeEnum.MAP)))
            {
                // With the list node selected, Add inserts a CUSTOM_1_FIELD page at the top and
                // renumbers the labels. With a page selected, the new page goes right after that
                // page.
                window.Select(0);
                window.Click("menuAdd");
                Assert.Equal(new[] { "Page 1 - Custom page 1 field", "Page 2 - Map" }, window.Labels(0));

                window.Select(0, 1);
                window.Click("menuAdd");
                Assert.Equal(new[] { "Page 1 - Custom page 1 field", "Page 2 - Map", "Page 3 - Custom page 1 field" }, window.Labels(0));
                Assert.Equal(DataPage.PageTypeEnum.MAP, window.Profile.settings.DataPageList[1].Type);

                // Add on the navigation list creates one page there, but the page editor stays
                // hidden afterwards.
                window.Select(1);
                window.Click("menuAdd");
                Assert.Single(window.Profile.settings.NavDataPageList);
                Assert.False(window.Shown("comboBoxDataPageType"));
            }
        }

        [Fact]
        public void RemoveDeletesSelectedPage()
        {
            Profile profile = new Profile();
            profile.settings.NavDataPageList.Add(new DataPage(DataPage.PageTypeEnum.TIME));
            profile.settings.NavDataPageList.Add(new DataPage(DataPage.PageTypeEnum.MAP));
            using (Window window = new Window(profile))
            {
                // Removing the only selected page deletes it from both the tree and the list,
                // renumbers the page left, and hides the editor.
                window.Select(1, 0);
                Assert.True(window.Shown("comboBoxDataPageType"));
                window.Click("menuRemove");
                Assert.Equal(new[] { "Page 1 - Map" }, window.Labels(1));
                Assert.Equal(DataPage.PageTypeEnum.MAP, profile.settings.NavDataPageList.Single().Type);
                Assert.False(window.Shown("comboBoxDataPageType"));
            }
        }

        [Fact]
        public void CutThenPasteMovesPage()
        {
            Profile profile = new Profile();
            profile.settings.IndoorDataPageList.Add(new DataPage(DataPage.PageTypeEnum.TIME));
            profile.settings.IndoorDataPageList.Add(new DataPage(DataPage.PageTypeEnum.MAP));
            profile.settings.IndoorDataPageList.Add(new DataPage(DataPage.PageTypeEnum.COMPASS));
            using (Window window = new Window(profile))
            {
                // Cut takes the page out at once. Pasting after Compass, the second page, puts
                // Time third.
                window.Select(2, 0);
                window.Click("menuCut");
                Assert.Equal(new[] { "Page 1 - Map", "Page 2 - Compass" }, window.Labels(2));
                Assert.False(window.Shown("comboBoxDataPageType"));

                window.Select(2, 1);
                window.Click("menuPaste");
                Assert.Equal(new[] { "Page 1 - Map", "Page 2 - Compass", "Page 3 - Time" }, window.Labels(2));
            }
        }

        [Fact]
        public void CopyThenPasteInsertsSeparateCopy()
        {
            Profile profile = Window.With(DataPage.PageTypeEnum.CUSTOM_1_FIELD);
            DataPage original = profile.settings.DataPageList[0];
            original.setCustomField1(DataPage.DataPageFieldEnum.SPEED);
            using (Window window = new Window(profile))
            {
                // After Copy, pasting with the list node selected inserts at index 0, so the
                // original moves to index 1. The pasted page is a separate object: editing it
                // leaves the original at SPEED.
                window.Select(0, 0);
                window.Click("menuCopy");
                window.Select(0);
                window.Click("menuPaste");

                Assert.Equal(2, profile.settings.DataPageList.Count);
                DataPage pasted = profile.settings.DataPageList[0];
                Assert.Same(original, profile.settings.DataPageList[1]);
                Assert.NotSame(original, pasted);
                Assert.Equal(DataPage.DataPageFieldEnum.SPEED, pasted.DataPageField1.DataPageField);
                pasted.setCustomField1(DataPage.DataPageFieldEnum.TEMP);
                Assert.Equal(DataPage.DataPageFieldEnum.SPEED, original.DataPageField1.DataPageField);
            }
        }

        [Fact]
        public void ChangingPageTypeRelabelsPageAndResetsFields()
        {
            using (Window window = new Window(Window.With(DataPage.PageTypeEnum.DUAL_GRID)))
            {
                window.Select(0, 0);
                // Changing the type relabels the node and resets the fields to NONE, even though
                // DUAL_GRID had fixed fields. It also shows the middle box, as a three-field page
                // needs.
                window.Choose("comboBoxDataPageType", DataPage.PageTypeEnum.CUSTOM_3_FIELD);

                DataPage page = window.Profile.settings.DataPageList[0];
                Assert.Equal(DataPage.PageTypeEnum.CUSTOM_3_FIELD, page.Type);
                Assert.Equal(new[] { "Page 1 - Custom page 3 fields" }, window.Labels(0));
                Assert.Equal(DataPage.DataPageFieldEnum.NONE, page.DataPageField1.DataPageField);
                Assert.Equal(DataPage.DataPageFieldEnum.NONE, page.DataPageField2.DataPageField);
                Assert.True(window.Shown("comboBoxDataField2"));
                Assert.Equal(DataPage.DataPageFieldEnum.NONE, window.Get<ComboBox>("comboBoxDataField1").SelectedValue);
            }
        }

        /// <summary>
        /// Opens a window holding one page of the given type, selects that page, and runs pick. The
        /// page is returned after the window is disposed, because it still lives in the profile.
        /// </summary>
        private static DataPage PickFields(DataPage.PageTypeEnum type, Action<Window> pick)
        {
            using (Window window = new Window(Window.With(type)))
            {
                window.Select(0, 0);
                pick(window);
                return window.Profile.settings.DataPageList[0];
            }
        }

        private static IEnumerable<DataPage.DataPageFieldEnum> Offered(ComboBox box)
        {
            // Combo items are pairs of field value and label, and the key is the field value.
            return box.Items.Cast<KeyValuePair<DataPage.DataPageFieldEnum, string>>().Select(item => item.Key);
        }

        [Fact]
        public void PickingFieldsStoresThemInTheirSlots()
        {
            // On a one-field page the visible middle box writes slot 1 and turns its label ON.
            DataPage one = PickFields(DataPage.PageTypeEnum.CUSTOM_1_FIELD, w => w.Choose("comboBoxDataField2", DataPage.DataPageFieldEnum.SPEED));
            Assert.Equal(DataPage.DataPageFieldEnum.SPEED, one.DataPageField1.DataPageField);
            Assert.Equal(DataPage.DataPageFieldLabelEnum.ON, one.DataPageField1.DataPageFieldLabel);

            DataPage two = PickFields(DataPage.PageTypeEnum.CUSTOM_2_FIELD, w =>
            {
                w.Choose("comboBoxDataField1", DataPage.DataPageFieldEnum.SPEED);
                w.Choose("comboBoxDataField3", DataPage.DataPageFieldEnum.LAT_LON);
            });
            Assert.Equal(DataPage.DataPageFieldEnum.SPEED, two.DataPageField1.DataPageField);
            Assert.Equal(DataPage.DataPageFieldEnum.LAT_LON, two.DataPageField2.DataPageField);

            // On a three-field page each box offers a different set of fields. Box 2 writes slot 3
            // and box 3 writes slot 2, which is the reverse of their order on screen.
            DataPage three = PickFields(DataPage.PageTypeEnum.CUSTOM_3_FIELD, w =>
            {
                Assert.DoesNotContain(DataPage.DataPageFieldEnum.LAT_LON, Offered(w.Get<ComboBox>("comboBoxDataField1")));
                Assert.Empty(Offered(w.Get<ComboBox>("comboBoxDataField3")).Intersect(new[] { DataPage.DataPageFieldEnum.LAT_LON, DataPage.DataPageFieldEnum.LOCATION, DataPage.DataPageFieldEnum.FINAL_LOC }));
                Assert.Contains(DataPage.DataPageFieldEnum.LOCATION, Offered(w.Get<ComboBox>("comboBoxDataField2")));
                Assert.DoesNotContain(DataPage.DataPageFieldEnum.UNKNOWN, Offered(w.Get<ComboBox>("comboBoxDataField2")));
                w.Choose("comboBoxDataField1", DataPage.DataPageFieldEnum.SPEED);
                w.Choose("comboBoxDataField2", DataPage.DataPageFieldEnum.LOCATION);
                w.Choose("comboBoxDataField3", DataPage.DataPageFieldEnum.TEMP);
            });
            Assert.Equal(DataPage.DataPageFieldEnum.SPEED, three.DataPageField1.DataPageField);
            Assert.Equal(DataPage.DataPageFieldEnum.LOCATION, three.DataPageField3.DataPageField);
            Assert.Equal(DataPage.DataPageFieldEnum.TEMP, three.DataPageField2.DataPageField);
        }

        [Fact]
        public void AutoLapModeAndDistance()
        {
            // The stored distance is 1000 times the shown one, so 2000 shows as 2, and entering
            // 1.5 stores 1500.
            Profile profile = new Profile();
            profile.settings.FitProfileAutoLap = Settings.FitProfileAutoLapEnum.DISTANCE;
            profile.settings.FitProfileAutoLapDist.Value = 2000m;
            using (Window window = new Window(profile))
            {
                NumericUpDown distance = window.Get<NumericUpDown>("numericUpDownFitnessAutoLapDistance");
                Assert.Equal("Distance", window.Get<ComboBox>("comboBoxFitnessAutoLap").Text);
                Assert.Equal(2m, distance.Value);
                Assert.True(distance.Enabled);

                distance.Value = 1.5m;
                Assert.Equal(1500m, profile.settings.FitProfileAutoLapDist.Value);

                // Once the mode is no longer DISTANCE, the distance box is disabled.
                window.Choose("comboBoxFitnessAutoLap", Settings.FitProfileAutoLapEnum.SKI_MODE);
                Assert.Equal(Settings.FitProfileAutoLapEnum.SKI_MODE, profile.settings.FitProfileAutoLap);
                Assert.False(distance.Enabled);
            }
        }
    }
}
