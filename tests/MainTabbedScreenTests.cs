/*
 * Tests for the tabbed window itself. A save is loaded through the General page's open dialog. The
 * zone grid's ZoneList data source is edited directly, and then the Zones page's save button is
 * clicked. The tests check the tab setup, the loaded values and resource totals, zone colour
 * drawing and the resource combo's buttons. They also cover how saving zones refuses, backs up and
 * writes, plus the donation and about buttons. Private members are reached through Harness, and
 * dialogs are closed through Harness.Answering.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using NUnit.Framework;
using Rimifier.Support.ResourceManager;
using Rimifier.Support.ZoneManager;

namespace Rimifier.Tests
{
    /// <summary>
    /// Windows Forms controls and dialogs require a single-threaded apartment.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class MainTabbedScreenTests
    {
        private string _save;
        private MainTabbedScreen _screen;

        [SetUp]
        public void SetUp()
        {
            _save = Harness.NewSave();
            _screen = new MainTabbedScreen();
            _screen.Show();
        }

        [TearDown]
        public void TearDown()
        {
            _screen.Dispose();
        }

        private string Status()
        {
            return Harness.Get<BarStaticItem>(_screen, "BarManagerMain_StatusBar_StaticItemReport").Caption;
        }

        private string Text(string editor)
        {
            return Harness.Get<TextEdit>(_screen, editor).Text;
        }

        private ZoneList Zones()
        {
            // The as cast returns null before anything is loaded or when the grid is bound to
            // something else.
            return Harness.Get<GridControl>(_screen, "GridZones").DataSource as ZoneList;
        }

        private void LoadSave(DialogResult answer)
        {
            Harness.Get<XtraTabControl>(_screen, "XtraTabMain").SelectedTabPage = Harness.Get<XtraTabPage>(_screen, "XtraTabMainPage01General");
            Harness.Get<OpenFileDialog>(_screen, "OpenSaveFileDialog").FileName = _save;
            // The open dialog is preset to the fresh save, and exactly one dialog must appear and
            // take the given answer.
            var answered = Harness.Answering(() => Harness.Get<SimpleButton>(_screen, "ButtonLoad").PerformClick(), answer);
            Assert.That(answered, Has.Count.EqualTo(1));
        }

        private void SaveZones()
        {
            Harness.Get<XtraTabControl>(_screen, "XtraTabMain").SelectedTabPage = Harness.Get<XtraTabPage>(_screen, "XtraTabMainPage02Zones");
            Harness.Get<SimpleButton>(_screen, "ButtonSaveZone").PerformClick();
        }

        private XElement Thing(XDocument save, string pos)
        {
            // Filth is skipped because it can share a square with another thing. Single fails if
            // two non-filth things share the position.
            return save.Root.Element("Things").Elements("Thing").Single(t => (string)t.Element("Pos") == pos && (string)t.Attribute("Class") != "Filth");
        }

        [Test]
        public void StartOpensFourTabsWithTheBasicsEditorAndTheStockpileChoices()
        {
            var tabs = Harness.Get<XtraTabControl>(_screen, "XtraTabMain");
            Assert.That(tabs.TabPages.Cast<XtraTabPage>().Select(p => p.Text), Is.EqualTo(new[] { "Save file", "Zones/Resources", "Basics", "Colonist Manager" }));
            Assert.That(Harness.Get<XtraTabPage>(_screen, "XtraTabMainPage03Basics").Controls[0].Controls.OfType<MainApplication>().Count(), Is.EqualTo(1));
            // This is the idle status text, shown before any load.
            Assert.That(Status(), Is.EqualTo("Status: Free"));
            // The priority column offers exactly the priorities StockpilePriority lists, in the
            // same order.
            Assert.That(Harness.Get<RepositoryItemComboBox>(_screen, "GridZones_ViewZones_ColPriority_RepositoryCombo").Items.Cast<object>(),
                        Is.EqualTo(new StockpilePriority().Priorities()));
        }

        [Test]
        public void LoadShowsTheSaveItsZonesAndTheirResourceTotals()
        {
            LoadSave(DialogResult.OK);

            Assert.That(Text("TextSavePath"), Is.EqualTo(_save));
            Assert.That(Text("TextGameVersion"), Is.EqualTo("0.3.416"));
            Assert.That(Text("TextColonyName"), Is.EqualTo("New Hope"));
            Assert.That(Text("TextMapName"), Is.EqualTo("Cassandra Hills"));
            Assert.That(Text("TextMapSize"), Is.EqualTo("(100, 1, 100)"));
            // Both stockpile zones are loaded, in save order.
            Assert.That(Zones().Select(z => z.Name), Is.EqualTo(new[] { "Stockpile zone 1", "Stockpile zone 2" }));
            Assert.That(Text("TextCurrentResources_Silver"), Is.EqualTo("125"));
            Assert.That(Text("TextCurrentResources_Potatoes"), Is.EqualTo("40"));
            Assert.That(Text("TextCurrentResources_Metal"), Is.EqualTo("60"));
            Assert.That(Status(), Is.EqualTo(Properties.Resources.Basic_String_Status_Loaded_Success));
        }

        [Test]
        public void CancelledLoadReportsFailureAndShowsNothing()
        {
            LoadSave(DialogResult.Cancel);

            // After a cancel, the path stays empty and the status reports failure.
            Assert.That(Text("TextSavePath"), Is.Empty);
            Assert.That(Status(), Is.EqualTo(Properties.Resources.Basic_String_Status_Loaded_Failed));
        }

        [Test]
        public void ZoneColorCellIsPaintedFromTheZoneColor()
        {
            LoadSave(DialogResult.OK);
            // The draw arguments are built by hand for row 0 of the colour column, with the zone's
            // colour as both value and display text. The handler can then be called without
            // painting.
            var args = new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs(
                0, Harness.Get<DevExpress.XtraGrid.Columns.GridColumn>(_screen, "GridZones_ViewZones_ColColor"), Zones()[0].Color,
                Zones()[0].Color, new DevExpress.Utils.AppearanceObject(), System.Drawing.Rectangle.Empty);

            Harness.Call(_screen, "GridZones_ViewMain_CustomDrawCell", _screen, args);

            // ToArgb compares all four channels, so the alpha must match as well as the colour.
            Assert.That(args.Appearance.BackColor.ToArgb(), Is.EqualTo(System.Drawing.Color.FromArgb(153, 128, 51, 76).ToArgb()));
        }

        [Test]
        public void DeleteButtonClearsTheResourceAndTheListButtonDoesNot()
        {
            // CreateEditor makes a standalone editor from the repository item, so its buttons can
            // be clicked without a grid.
            var combo = (ComboBoxEdit)Harness.Get<RepositoryItemComboBox>(_screen, "GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo").CreateEditor();
            combo.EditValue = combo.Properties.Items[0];

            // The dropdown button leaves the value set, while the delete button clears it to null.
            combo.PerformClick(combo.Properties.Buttons.Single(b => b.Kind == ButtonPredefines.Combo));
            Assert.That(combo.EditValue, Is.Not.Null);

            combo.PerformClick(combo.Properties.Buttons.Single(b => b.Kind == ButtonPredefines.Delete));
            Assert.That(combo.EditValue, Is.Null);
        }

        [Test]
        public void SaveZoneRefusesTwoZonesOfOneName()
        {
            LoadSave(DialogResult.OK);
            Zones()[1].Name = Zones()[0].Name;
            var before = File.ReadAllText(_save);

            var answered = Harness.Answering(SaveZones, DialogResult.OK);

            // The duplicate name is refused with one warning before any backup, so the backup
            // folder is never created.
            Assert.That(answered, Has.Count.EqualTo(1));
            Assert.That(File.ReadAllText(_save), Is.EqualTo(before));
            Assert.That(Directory.Exists(Properties.Settings.Default.BackupSaveFilePath), Is.False);
        }

        [Test]
        public void SaveZoneWithNoZonesLoadedOrTheSaveGoneWritesNothing()
        {
            // With no zones loaded, saving does nothing and shows no dialog.
            Assert.That(Harness.Answering(SaveZones, DialogResult.OK), Is.Empty);

            LoadSave(DialogResult.OK);
            File.Delete(_save);
            // Two answers are offered, but only one dialog appears once the file is gone.
            // BackupSaveFile behaves the same way.
            Assert.That(Harness.Answering(SaveZones, DialogResult.OK, DialogResult.OK), Has.Count.EqualTo(1));
            Assert.That(Harness.Answering(() => Support.UtilityFunctions.BackupSaveFile("ZoneManager"), DialogResult.OK, DialogResult.OK), Has.Count.EqualTo(1));
            Assert.That(File.Exists(_save), Is.False);
            // GetFiles would throw on a missing folder, so the folder exists but holds no backup.
            Assert.That(Directory.GetFiles(Properties.Settings.Default.BackupSaveFilePath), Is.Empty);
        }

        [Test]
        public void SaveZoneBacksUpAndWritesPrioritiesChangedAndNewResources()
        {
            LoadSave(DialogResult.OK);
            var template = Harness.Get<RepositoryItemComboBox>(_screen, "GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo")
                                  .Items.Cast<Resource>().Single(r => r.Def == "Metal");
            var zone = Zones()[0];
            zone.Priority = "Critical";
            // Three edits are made: a silver square becomes Metal, an empty square gets 30 Metal,
            // and a square in the second zone is cleared.
            var silverSquare = zone.ZoneSlabs.First(s => s.SittingResource != null && s.SittingResource.Def == "Silver");
            silverSquare.SittingResource = template;
            var emptySquare = zone.ZoneSlabs.First(s => s.SittingResource == null);
            emptySquare.SittingResource = template;
            emptySquare.StackCount = 30;
            var clearedSquare = Zones()[1].ZoneSlabs.First(s => s.SittingResource != null);
            // The cleared square's thing is captured before saving to show that clearing the combo
            // leaves it in the file.
            var clearedThing = Thing(XDocument.Load(_save), clearedSquare.Positon).ToString();
            clearedSquare.SittingResource = null;

            SaveZones();

            var save = XDocument.Load(_save);
            var savedZone = save.Root.Element("ZoneManager").Element("AllZones").Elements("Zone").First();
            Assert.That(savedZone.Element("settings").Element("priority").Value, Is.EqualTo("Critical"));
            var rewritten = Thing(save, silverSquare.Positon);
            Assert.That(rewritten.Element("Def").Value, Is.EqualTo("Metal"));
            Assert.That(rewritten.Element("ID").Value, Is.EqualTo("Metal317"));
            // The filth thing Dirt9121 must survive the rewrite unchanged.
            Assert.That(save.Root.Element("Things").Elements("Thing").Single(t => (string)t.Element("ID") == "Dirt9121").Element("Def").Value, Is.EqualTo("Dirt"));
            var added = Thing(save, emptySquare.Positon);
            Assert.That(added.Attribute("Class").Value, Is.EqualTo("ThingResource"));
            Assert.That(added.Element("Def").Value, Is.EqualTo("Metal"));
            Assert.That(added.Element("StackCount").Value, Is.EqualTo("30"));
            // A new resource thing gets the ThingResource class and an ID made of its def and six
            // digits.
            Assert.That(added.Element("ID").Value, Does.Match("^Metal[0-9]{6}$"));
            Assert.That(Thing(save, clearedSquare.Positon).ToString(), Is.EqualTo(clearedThing));
            // Exactly one backup is made, named after the save, the job and a varying part.
            Assert.That(Directory.GetFiles(Properties.Settings.Default.BackupSaveFilePath, "Colony.before.ZoneManager.*.rim"), Has.Length.EqualTo(1));
            Assert.That(Zones(), Is.Not.SameAs(zone), "the grid is reloaded from the saved file");
            // The metal total is recomputed from the newly written file.
            Assert.That(Text("TextCurrentResources_Metal"), Is.EqualTo("140"));
        }

        [Test]
        public void PayPalHandsTheDonationLinkToTheUrlOpener()
        {
            var folder = Path.GetDirectoryName(_save);
            var opened = Path.Combine(folder, "opened");
            var opener = Path.Combine(folder, "xdg-open");
            // A fake xdg-open first on PATH writes its first argument to a file, so the link can
            // be checked without a browser.
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" > \"" + opened + "\"\n");
            Process.Start("chmod", "+x \"" + opener + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));

            Harness.Get<BarButtonItem>(_screen, "BarManagerMain_StatusBar_ButtonPaypal").PerformClick();

            // The opener runs in a separate process, so the test polls for up to 100 times 50 ms,
            // or five seconds.
            for (var i = 0; i < 100 && !File.Exists(opened); i++)
                Thread.Sleep(50);
            // Only the start of the donation link is checked.
            Assert.That(File.ReadAllText(opened), Does.StartWith("https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business="));
        }

        [Test]
        public void AboutOpensTheAboutDialog()
        {
            // The status bar's about button must open exactly one dialog, an AboutApp, which is
            // closed with OK.
            var answered = Harness.Answering(() => Harness.Get<BarButtonItem>(_screen, "BarManagerMain_StatusBar_ButtonAbout").PerformClick(), DialogResult.OK);

            Assert.That(answered.Single(), Is.InstanceOf<AboutApp>());
        }
    }
}
