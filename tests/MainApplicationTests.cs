/*
 * Tests for the Basics editor control embedded in the tabbed window. Each test copies a fresh
 * save, opens the window, selects the Basics page and finds the single embedded editor. The test
 * then clicks the editor's private buttons and sets its editors through reflection. Results are
 * read back from the save's XML, the status caption and the number of files in the backup folder.
 * Warning and about dialogs are closed through Harness.Answering.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using NUnit.Framework;
using Rimifier.Properties;
using Rimifier.Support;

namespace Rimifier.Tests
{
    /// <summary>
    /// The older editor as the tabbed window holds it on its Basics page.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class MainApplicationTests
    {
        /// <summary>
        /// Path of this test's fresh copy of the save, which the program also uses through its
        /// settings.
        /// </summary>
        private string _save;
        private MainTabbedScreen _screen;
        /// <summary>
        /// The Basics editor. Every Field lookup in this class reads its private members, not the
        /// window's.
        /// </summary>
        private MainApplication _basics;

        [SetUp]
        public void SetUp()
        {
            _save = Harness.NewSave();
            _screen = new MainTabbedScreen();
            _screen.Show();
            Harness.Get<DevExpress.XtraTab.XtraTabControl>(_screen, "XtraTabMain").SelectedTabPage = Harness.Get<DevExpress.XtraTab.XtraTabPage>(_screen, "XtraTabMainPage03Basics");
            // Single fails the setup unless the page's layout control holds exactly one Basics
            // editor.
            _basics = Harness.Get<LayoutControl>(_screen, "XtraTabMainPage03BasicsLayoutControl").Controls.OfType<MainApplication>().Single();
        }

        [TearDown]
        public void TearDown()
        {
            // Disposing the window closes it and its child controls. The settings are static, so
            // NewSave overwrites the paths before the next test.
            _screen.Dispose();
        }

        private T Field<T>(string name)
        {
            return Harness.Get<T>(_basics, name);
        }

        private void Click(string button)
        {
            Field<SimpleButton>(button).PerformClick();
        }

        private string Status()
        {
            return Field<BarStaticItem>("BarManagerMain_StatusBar_StaticItemReport").Caption;
        }

        private XElement[] Things(string cls)
        {
            // Things with no Class attribute cast to null and never match.
            return XDocument.Load(_save).Root.Element("Things").Elements("Thing").Where(t => (string)t.Attribute("Class") == cls).ToArray();
        }

        private XElement Pawn(string id)
        {
            // Single throws if the ID is missing or appears twice, so a job that duplicates a pawn
            // also fails here.
            return Things("Pawn").Single(p => p.Element("ID").Value == id);
        }

        private void LoadAndSelect(string colonistId)
        {
            Click("ButtonLoad");
            var list = Field<ListBoxControl>("ListColonist");
            // Setting SelectedItem fills the colonist editors; later tests rely on this after
            // LoadAndSelect.
            list.SelectedItem = list.Items.Cast<PawnListItem>().Single(p => p.ColonistId == colonistId);
        }

        private int Backups()
        {
            var folder = Settings.Default.BackupSaveFilePath;
            // Returns zero while the backup folder does not yet exist.
            return Directory.Exists(folder) ? Directory.GetFiles(folder).Length : 0;
        }

        [Test]
        public void BrowsePicksTheSaveAndItsBackupFolder()
        {
            // The path is cleared first, so the asserted values must come from the browse dialog
            // and not from NewSave.
            Settings.Default.SelectedSaveFilePath = "";
            Field<OpenFileDialog>("OpenSaveFileDialog").FileName = _save;

            Harness.Answering(() => Click("ButtonBrowse"), DialogResult.OK);

            Assert.That(Field<TextEdit>("TextSavePath").Text, Is.EqualTo(_save));
            Assert.That(Settings.Default.SelectedSaveFilePath, Is.EqualTo(_save));
            // The expected backup folder is the save's folder followed by a forward-slash Backup
            // folder.
            Assert.That(Settings.Default.BackupSaveFilePath, Is.EqualTo(Path.GetDirectoryName(_save) + "/Backup/"));
        }

        [Test]
        public void LoadFillsVersionColonyResourcesAndColonists()
        {
            Click("ButtonLoad");

            Assert.That(Field<TextEdit>("TextGameVersion").Text, Is.EqualTo("0.3.416"));
            Assert.That(Field<TextEdit>("TextColonyName").Text, Is.EqualTo("New Hope"));
            // Values are compared in order: money 1200, food 350, metal 480, medicine 12, shells
            // 90, missiles 4.
            Assert.That(new[] { "SpinMoney", "SpinFood", "SpinMetal", "SpinMedicine", "SpinShells", "SpinMissiles" }.Select(s => Field<SpinEdit>(s).Value),
                        Is.EqualTo(new[] { 1200m, 350m, 480m, 12m, 90m, 4m }));
            // Only two names are listed, although the save holds four pawns (the clone test counts
            // five after one copy), so the raiders are left out.
            Assert.That(Field<ListBoxControl>("ListColonist").Items.Cast<PawnListItem>().Select(p => p.DisplayName),
                        Is.EqualTo(new[] { "Ola Brandt (Colonist2468)", "Sam Reyes (Colonist1234)" }));
            Assert.That(Status(), Is.EqualTo(Resources.Basic_String_Status_Loaded_Success));
        }

        [Test]
        public void LoadWithNoSaveSelectedWarns()
        {
            Settings.Default.SelectedSaveFilePath = "";

            // Exactly one warning dialog appears, and nothing is loaded.
            var answered = Harness.Answering(() => Click("ButtonLoad"), DialogResult.OK);

            Assert.That(answered, Has.Count.EqualTo(1));
            Assert.That(Field<ListBoxControl>("ListColonist").Items, Is.Empty);
        }

        [Test]
        public void ResourcesAreSavedAndEachReloadButtonRereadsItsOwnValue()
        {
            Click("ButtonLoad");
            Field<SpinEdit>("SpinMoney").Value = 5000;

            Click("ButtonSaveResources");

            Assert.That(XDocument.Load(_save).Root.Element("Resources").Element("Money").Value, Is.EqualTo("5000"));
            // Each save job adds exactly one backup file.
            Assert.That(Backups(), Is.EqualTo(1));

            Field<SpinEdit>("SpinMoney").Value = 1;
            var food = Field<SpinEdit>("SpinFood");
            food.Value = 2;
            // The Reload button rereads only food, which is 350 in the file. Money keeps its
            // unsaved 1, so each reload button rereads only its own value.
            food.PerformClick(food.Properties.Buttons.Single(b => b.Caption == "Reload"));

            Assert.That(food.Value, Is.EqualTo(350m));
            Assert.That(Field<SpinEdit>("SpinMoney").Value, Is.EqualTo(1m));
        }

        [Test]
        public void SelectingAColonistShowsItAndTheAllSpinSetsEverySkill()
        {
            LoadAndSelect("Colonist1234");

            Assert.That(Field<TextEdit>("TextColonistID").Text, Is.EqualTo("Colonist1234"));
            Assert.That(Field<TextEdit>("TextColonistName").Text, Is.EqualTo("Sam Reyes"));
            Assert.That(Field<TextEdit>("TextColonistSex").Text, Is.EqualTo("Female"));
            Assert.That(Field<SpinEdit>("SpinColonistAge").Value, Is.EqualTo(31m));
            Assert.That(Field<ComboBoxEdit>("ComboColonistTrait1").EditValue, Is.EqualTo("Tough"));
            Assert.That(Field<ComboBoxEdit>("ComboColonistTrait2").EditValue, Is.EqualTo("Greedy"));
            // The backstory lookups hold integer keys, while the weapon lookup holds a def name.
            Assert.That(Field<LookUpEdit>("LookUpColonistChildhood").EditValue, Is.EqualTo(15));
            Assert.That(Field<LookUpEdit>("LookUpColonistAdulthood").EditValue, Is.EqualTo(4));
            Assert.That(Field<LookUpEdit>("LookUpColonistWeapon").EditValue, Is.EqualTo("Gun_Pistol"));
            Assert.That(Field<SpinEdit>("SpinColonistSkill_Crafting").Value, Is.EqualTo(10m));
            Assert.That(Field<SpinEdit>("SpinColonistSkill_Medicine").Value, Is.EqualTo(9m));

            // The text is typed into the inner text box instead of setting Value, so the editor's
            // text handling is what spreads it to every skill.
            Field<SpinEdit>("SpinColonistSkill_All").Controls.OfType<NumericUpDown>().Single().Controls.OfType<TextBox>().Single().Text = "12";

            // The list holds all eleven skill editors, and each must now read 12.
            Assert.That(new[] { "Construction", "Growing", "Research", "Mining", "Shooting", "Melee", "Social", "Cooking", "Medicine", "Artistic", "Crafting" }
                            .Select(s => Field<SpinEdit>("SpinColonistSkill_" + s).Value), Is.All.EqualTo(12m));
        }

        [Test]
        public void SavingAColonistWritesItAndEmptyHandsClearsTheWeapon()
        {
            LoadAndSelect("Colonist1234");
            Field<TextEdit>("TextColonistName").Text = "Sam Ortega";
            Field<SpinEdit>("SpinColonistAge").Value = 40;
            var weapon = Field<LookUpEdit>("LookUpColonistWeapon");
            // The Empty hands button clears the weapon. On save this is written as a Primary
            // element marked IsNull="True".
            weapon.PerformClick(weapon.Properties.Buttons.Single(b => b.Caption == "Empty hands"));

            Click("ButtonSaveColonist");

            var pawn = Pawn("Colonist1234");
            Assert.That(pawn.Element("CharacterName").Value, Is.EqualTo("Sam Ortega"));
            Assert.That(pawn.Element("Age").Value, Is.EqualTo("40"));
            Assert.That(pawn.Element("Equipment").Element("Primary").Attribute("IsNull").Value, Is.EqualTo("True"));
            Assert.That(Backups(), Is.EqualTo(1));
        }

        [Test]
        public void GivingAnUnarmedColonistAWeaponKeepsItAfterSave()
        {
            LoadAndSelect("Colonist2468");
            // This colonist starts unarmed. Saving must drop the IsNull marker, write the def, and
            // read it back on reselect.
            Field<LookUpEdit>("LookUpColonistWeapon").EditValue = "Gun_Shotgun";

            Click("ButtonSaveColonist");
            LoadAndSelect("Colonist2468");

            var primary = Pawn("Colonist2468").Element("Equipment").Element("Primary");
            Assert.That(primary.Attribute("IsNull"), Is.Null);
            Assert.That(primary.Element("Def").Value, Is.EqualTo("Gun_Shotgun"));
            Assert.That(Field<LookUpEdit>("LookUpColonistWeapon").EditValue, Is.EqualTo("Gun_Shotgun"));
        }

        /// <summary>
        /// Two cases are covered: a name with no colonist selected, and a selected colonist with a
        /// blank name.
        /// </summary>
        [TestCase(false, "Sam")]
        [TestCase(true, "")]
        public void SavingAColonistIsRefusedWithoutSelectionOrName(bool selected, string name)
        {
            if (selected)
                LoadAndSelect("Colonist1234");
            Field<TextEdit>("TextColonistName").Text = name;
            var before = File.ReadAllText(_save);

            var answered = Harness.Answering(() => Click("ButtonSaveColonist"), DialogResult.OK);

            // In both cases one warning is shown, the file is byte-for-byte unchanged and no
            // backup is made.
            Assert.That(answered, Has.Count.EqualTo(1));
            Assert.That(File.ReadAllText(_save), Is.EqualTo(before));
            Assert.That(Backups(), Is.Zero);
        }

        [Test]
        public void CloneAddsACopyUnderNewUnusedIds()
        {
            LoadAndSelect("Colonist1234");
            // Every ID anywhere in the save is collected, so the clone must avoid them all and not
            // just pawn IDs.
            var oldIds = XDocument.Load(_save).Descendants("ID").Select(i => i.Value).ToList();

            Click("ButtonClone");

            var clone = Things("Pawn").Last();
            // The save goes from four pawns to five. The list goes from two colonists to three.
            Assert.That(Things("Pawn"), Has.Length.EqualTo(5));
            Assert.That(clone.Element("CharacterName").Value, Is.EqualTo("Sam Reyes"));
            Assert.That(clone.Descendants("ID").Select(i => i.Value), Has.None.AnyOf(oldIds.ToArray()));
            Assert.That(clone.Element("ID").Value, Does.Match("^Colonist[0-9]{6}$"));
            Assert.That(Field<ListBoxControl>("ListColonist").Items, Has.Count.EqualTo(3));
            // With 5 and 6 taken in the range 5 to 8, the expected new ID is 7 rather than 8.
            Assert.That(UtilityFunctions.ControlledNewId(new System.Collections.Generic.List<int> { 5, 6 }, 5, 8), Is.EqualTo(7));
        }

        [Test]
        public void HealAllColonistsRestoresTheirHealth()
        {
            Click("ButtonHealColonists");

            Assert.That(Pawn("Colonist1234").Element("Health").Value, Is.EqualTo("100"));
            // Raider health stays at 85, so healing reaches colonists only.
            Assert.That(Pawn("Raider3302").Element("Health").Value, Is.EqualTo("85"));
        }

        [Test]
        public void RaidersAreWeakenedToTheSpinValueAndRemoved()
        {
            Field<SpinEdit>("SpinWeakenRaidersBy").Value = 20;

            Click("ButtonWeakenRaidersBy");

            Assert.That(new[] { "Raider3301", "Raider3302" }.Select(r => Pawn(r).Element("Health").Value), Is.All.EqualTo("20"));
            // The colonist keeps 62, so weakening touches raiders only. Removal then leaves only
            // pawns on the Colonist team.
            Assert.That(Pawn("Colonist1234").Element("Health").Value, Is.EqualTo("62"));

            Click("ButtonRemoveRaiders");

            Assert.That(Things("Pawn").Select(p => p.Element("Team").Value), Is.All.EqualTo("Colonist"));
        }

        [Test]
        public void CleanupRemovesCorpsesRepairsWallsAndRemovesBloodAndDirt()
        {
            Click("ButtonCorpse");
            Click("ButtonFixWalls");
            Click("ButtonCleanup");

            Assert.That(Things("Corpse"), Is.Empty);
            Assert.That(Things("Building").Select(w => w.Element("Health").Value), Is.All.EqualTo("300"));
            Assert.That(Things("Filth"), Is.Empty);
            // Three jobs give three backups, one each.
            Assert.That(Backups(), Is.EqualTo(3));
        }

        [Test]
        public void AJobOnASaveThatLacksItsElementsChangesNothing()
        {
            // This is a bare save with an empty Things element and no Resources element.
            File.WriteAllText(_save, "<Map><Things /></Map>");

            Click("ButtonSaveResources");
            Click("ButtonCleanup");

            Assert.That(File.ReadAllText(_save), Is.EqualTo("<Map><Things /></Map>"));
            Assert.That(Backups(), Is.Zero);
            // Neither job writes or backs up the file, and the status reports that the save was
            // unchanged.
            Assert.That(Status(), Does.EndWith("Save unchanged."));
        }

        [Test]
        public void LookupPopupShowsTheHoveredRowsDescriptionAsAHint()
        {
            var childhood = Field<LookUpEdit>("LookUpColonistChildhood");
            childhood.ShowPopup();
            var popup = (DevExpress.XtraEditors.Popup.PopupLookUpEditForm)((DevExpress.Utils.Win.IPopupControl)childhood).PopupWindow;
            var row = popup.ListView.Items[1].Bounds;

            // OnMouseMove is protected on Control, so it is invoked by reflection. The hover point
            // is 2 pixels inside the second row.
            typeof(Control).GetMethod("OnMouseMove", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                           .Invoke(popup.ListView, new object[] { new MouseEventArgs(MouseButtons.None, 0, row.X + 2, row.Y + 2, 0) });

            var hint = Harness.Get<DevExpress.Utils.DefaultToolTipController>(_basics, "DefaultToolTipControllerMain").DefaultController.ActiveHintText;
            // The hint must equal the description of the second childhood backstory, the same row
            // that was hovered.
            Assert.That(hint, Is.EqualTo(new BackstoryList(BackstoryTypes.Childhood).List[1].StoryDescription));
        }

        [Test]
        public void StatusBarAboutOpensTheAboutDialog()
        {
            // The about dialog opens modally and is closed with OK.
            var answered = Harness.Answering(() => Field<BarButtonItem>("BarManagerMain_StatusBar_ButtonAbout").PerformClick(), DialogResult.OK);

            Assert.That(answered.Single(), Is.InstanceOf<AboutApp>());
        }
    }
}
