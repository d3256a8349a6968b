/*
 * Main window for loading a RimWorld save and editing its stockpile zones and the resources on
 * them. ButtonLoad_Click stores the chosen path in Settings and fills the info boxes. It then runs
 * LoadAllId, which collects the numeric IDs, and LoadResources, which builds a ZoneList of zones,
 * their squares and any matching resources, binds it to the grid and sums the totals.
 * ButtonSaveZone_Click writes grid edits back into the save XML, drawing new IDs from _allId, then
 * saves the file and reloads. _allId is created in the Load handler, so loading a file relies on
 * that handler having run.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Rimifier.Properties;
using Rimifier.Support;
using Rimifier.Support.ResourceManager;
using Rimifier.Support.ZoneManager;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Rimifier
{
    public partial class MainTabbedScreen : BaseForm
    {
        /// <summary>
        /// Sorted numeric parts of every ID element in the save. New Thing IDs are chosen against
        /// this list in ButtonSaveZone_Click, and it stays null until MainTabbedScreen_Load runs.
        /// </summary>
        private List<int> _allId;

        public MainTabbedScreen()
        {
            InitializeComponent();
            // Gives the grid an empty source before any save is loaded. It is not a ZoneList, so
            // ButtonSaveZone_Click does nothing until LoadResources replaces it.
            GridZones.DataSource = new List<ZoneList>();

            // The older editor lives on as the Basics page.
            var basics = new MainApplication { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill, AutoScroll = true };
            // The form is added as a child control, which is possible only because TopLevel is
            // false.
            XtraTabMainPage03BasicsLayoutControl.Controls.Add(basics);
            basics.Show();
        }

        private void LoadAllId()
        {
            var allThingsId = UtilityFunctions.GetMainSaveFileAsElement().Descendants().Where(x => x.Name == "ID");

            var fullListofThingsId = allThingsId as XElement[] ?? allThingsId.ToArray();
            if (fullListofThingsId.Any())
            {
                foreach (var oneId in fullListofThingsId)
                {
                    // Keeps only the digit characters, so "Silver12345" becomes 12345 and "A1B2"
                    // becomes 12. An ID with no digits gives an empty string, and int.Parse throws
                    // on it.
                    _allId.Add(int.Parse(new string(oneId.Value.Where(char.IsDigit).ToArray())));
                }
            }
            // Sorted ascending before ControlledNewId receives the list.
            _allId.Sort();
        }

        private void LoadResources()
        {
            // The grid is cleared first, so it stays empty if the zones are missing or parsing
            // throws.
            GridZones.DataSource = null;

            var allZones = UtilityFunctions.GetMainSaveFileAsList("AllZones");

            if (allZones != null)
            {
                var allStockZone = allZones.Nodes().ToList();

                var zlist = new ZoneList();

                // A resource is any descendant of Things with an attribute whose value is
                // ThingResource, whatever that attribute's name.
                var allResourcesRaw =
                    UtilityFunctions.GetMainSaveFileAsList("Things").Descendants()
                        .Where(x => x.HasAttributes && x.Attributes().Any(y => y.Value == "ThingResource")).ToList();
                
                // Single throws unless each resource has exactly one Def, ID, Pos and StackCount.
                // Its Def must also match exactly one name in ResourceTypes.Resources().
                var allResources = allResourcesRaw.Select(oneResource => oneResource.Nodes().Select(x => (XElement)x).ToList())
                    .Select(xElemented => new Resource
                    {
                        Def = xElemented.Single(where => where.Name == "Def").Value,
                        Id = xElemented.Single(where => where.Name == "ID").Value,
                        ResourceType = new ResourceTypes().Resources().Single(w => w.Name == xElemented.Single(where => where.Name == "Def").Value),
                        Pos = xElemented.Single(where => where.Name == "Pos").Value,
                        StackCount = int.Parse(xElemented.Single(where => where.Name == "StackCount").Value)
                    }).ToList();

                // Every child node is cast to XElement, so a text or comment node inside a zone
                // throws InvalidCastException.
                foreach (var stockpileItem in allStockZone.Select(x => (XElement)x))
                {
                    List<XElement> rawListOfOneItemConvertedToXElementList = stockpileItem.Nodes().Select(x => (XElement)x).ToList();


                    var tempZone = new Zone
                    {
                        Name = rawListOfOneItemConvertedToXElementList.Single(where => where.Name == "zoneName").Value,
                        Color = rawListOfOneItemConvertedToXElementList.Single(where => where.Name == "zoneColor").Value,
                        Priority = rawListOfOneItemConvertedToXElementList.Single(where => where.Name == "settings")
                                .Nodes().Select(x => (XElement)x).ToList().Single(where => where.Name == "priority").Value
                    };

                    var squaresOfCurrentZone =
                        rawListOfOneItemConvertedToXElementList.Single(where => where.Name == "squares")
                            .Nodes()
                            .Select(x => (XElement)x)
                            .ToList();

                    // Each square's text becomes a ZoneSquare linked back to its zone.
                    tempZone.ZoneSlabs.AddRange(
                        squaresOfCurrentZone.Select(x => x.Value).Select(y => new ZoneSquare(tempZone, y)));

                    foreach (var zoneSquare in tempZone.ZoneSlabs)
                    {
                        // Squares and resources match by exact Pos string. Single throws if two
                        // resources share one position.
                        if (allResources.Any(w => w.Pos == zoneSquare.Positon))
                        {
                            zoneSquare.SittingResource = allResources.Single(w => w.Pos == zoneSquare.Positon);
                        }
                    }

                    zlist.Add(tempZone);
                }

                GridZones.DataSource = zlist;


                var tempStackCount = 0;
                // Selects the zones holding any Silver, then sums StackCount over their Silver
                // squares. For example, stacks of 75 in one zone and 25 in another show 100.
                // Resources outside every zone are not counted.
                foreach (var stackCount in zlist.Where(x => x.ZoneSlabs.Where(y => y.SittingResource != null).Any(y => y.SittingResource.Def == "Silver")).Select(x => x.ZoneSlabs.Where(y => y.SittingResource != null).Where(y => y.SittingResource.Def == "Silver")))
                {
                    tempStackCount = tempStackCount + stackCount.Sum(a => a.StackCount);
                }
                TextCurrentResources_Silver.Text = tempStackCount.ToString(CultureInfo.InvariantCulture);

                tempStackCount = 0;
                foreach (var stackCount in zlist.Where(x => x.ZoneSlabs.Where(y => y.SittingResource != null).Any(y => y.SittingResource.Def == "Potatoes")).Select(x => x.ZoneSlabs.Where(y => y.SittingResource != null).Where(y => y.SittingResource.Def == "Potatoes")))
                {
                    tempStackCount = tempStackCount + stackCount.Sum(a => a.StackCount);
                }
                TextCurrentResources_Potatoes.Text = tempStackCount.ToString(CultureInfo.InvariantCulture);

                tempStackCount = 0;
                foreach (var stackCount in zlist.Where(x => x.ZoneSlabs.Where(y => y.SittingResource != null).Any(y => y.SittingResource.Def == "Metal")).Select(x => x.ZoneSlabs.Where(y => y.SittingResource != null).Where(y => y.SittingResource.Def == "Metal")))
                {
                    tempStackCount = tempStackCount + stackCount.Sum(a => a.StackCount);
                }
                TextCurrentResources_Metal.Text = tempStackCount.ToString(CultureInfo.InvariantCulture);

            }
            else
            {
                // The grid stays null here and the three totals keep their earlier text.
                BarManagerMain_StatusBar_StaticItemReport.Caption = Resources.LoadResourcesFailed;
            }
        }

        private void MainTabbedScreen_Load(object sender, EventArgs e)
        {
            // Created here, before any load, because LoadAllId only appends to it.
            _allId = new List<int>();

            XtraTabMain.SelectedTabPage = XtraTabMainPage01General;

            GridZones_ViewZones_ColPriority_RepositoryCombo.Items.Clear();
            GridZones_ViewZones_ColPriority_RepositoryCombo.Items.AddRange(new StockpilePriority().Priorities());
            
            GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo.Items.Clear();
            foreach (var tempResource in new ResourceTypes().Resources())
            {
                // The combo holds one default Resource per type. Picking one assigns that object
                // to the square's SittingResource.
                GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo.Items.Add(Resource.CreateDefaultResource(tempResource));
            }
        }

        private void BarManagerMain_StatusBar_ButtonPaypal_ItemClick(object sender, ItemClickEventArgs e)
        {
            UtilityFunctions.OpenDonationLink();
        }

        private void BarManagerMain_StatusBar_ButtonAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            UtilityFunctions.ShowAbout(this);
        }

        private void ButtonLoad_Click(object sender, EventArgs e)
        {
            BarManagerMain_StatusBar_StaticItemReport.Caption = Resources.Basic_String_Status;
            // The dialog opens in the user profile folder joined with RimWorldSaveFileLocation.
            OpenSaveFileDialog.InitialDirectory =
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
                    Resources.RimWorldSaveFileLocation);

            if (OpenSaveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                var fi = new FileInfo(OpenSaveFileDialog.FileName);

                if (fi.Directory != null)
                {
                    Settings.Default.SelectedSaveFilePath = OpenSaveFileDialog.FileName;
                    // Plain string concatenation, so the RimWorldSaveFileBackupLocation value must
                    // supply its own leading separator.
                    Settings.Default.BackupSaveFilePath = fi.Directory.FullName +
                                                         Resources.RimWorldSaveFileBackupLocation;
                }
                else
                {
                    XtraMessageBox.Show(Resources.CouldnTLoadAnything, UtilityFunctions.AssemblyTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                var allSaveFile = UtilityFunctions.GetMainSaveFileAsList("");

                TextSavePath.Text = OpenSaveFileDialog.FileName;

                // Each header field is optional: a missing one leaves its box unchanged, but a
                // duplicated one makes SingleOrDefault throw.
                var gameVersionSaveFile = allSaveFile.SingleOrDefault(where => where.Name == "GameVersion");
                if (gameVersionSaveFile != null)
                {
                    TextGameVersion.Text = gameVersionSaveFile.Value;
                }


                var colonyNameSaveFile = allSaveFile.SingleOrDefault(where => where.Name == "ColonyName");
                if (colonyNameSaveFile != null)
                {
                    TextColonyName.Text = colonyNameSaveFile.Value;
                }


                var mapInfoSaveFile = allSaveFile.SingleOrDefault(where => where.Name == "MapInfo");
                if (mapInfoSaveFile != null)
                {
                    var mapInfoElements = mapInfoSaveFile.Nodes().Select(x => (XElement)x).ToList();

                    // When MapInfo exists it must hold exactly one Name and one Size, or Single
                    // throws.
                    TextMapName.Text = mapInfoElements.Single(where => where.Name == "Name").Value;
                    TextMapSize.Text = mapInfoElements.Single(where => where.Name == "Size").Value;
                }

                // IDs are gathered before LoadResources, so _allId is ready before any save.
                LoadAllId();

                LoadResources();
                
                BarManagerMain_StatusBar_StaticItemReport.Caption = Resources.Basic_String_Status_Loaded_Success;
            }
            else
            {
                // Cancelling the dialog sets the failed caption and leaves the current data as it
                // was.
                BarManagerMain_StatusBar_StaticItemReport.Caption = Resources.Basic_String_Status_Loaded_Failed;
            }
        }

        private void ButtonSaveZone_Click(object sender, EventArgs e)
        {
            var thisZoneList = GridZones.DataSource as ZoneList;
            if (thisZoneList == null) return;
            var enumerableList = thisZoneList.ToArray();
            if (enumerableList.Any())
            {
                // Zone names are the key used to find each zone in the XML, so duplicates are
                // rejected before the backup or any write.
                if (
                    enumerableList.GroupBy(x => x.Name).Where(g => g.Count() > 1).Any())
                {
                    XtraMessageBox.Show(
                    "There are zones with same name. I shit metal.", UtilityFunctions.AssemblyTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            

            var mainSaveFileAsXml = UtilityFunctions.GetMainSaveFileAsXml();
            if (mainSaveFileAsXml == null) return;

            // The backup is made before the XML is edited or saved.
            UtilityFunctions.BackupSaveFile("ZoneManager");

            foreach (var oneZone in enumerableList)
            {
                // Single throws if no Zone element, or more than one, carries this name.
                var oldZone =
                    mainSaveFileAsXml.Element("Map").Element("ZoneManager").Element("AllZones")
                            .Elements("Zone")
                            .Where(zone => zone.Element("zoneName").Value == oneZone.Name).Single();

                oldZone.Element("settings").Element("priority").Value = oneZone.Priority;

                foreach (var targetZoneSquare in oneZone.ZoneSlabs)
                {
                    // Squares without a resource are skipped, so clearing a square in the grid
                    // leaves its Thing in the file.
                    if (targetZoneSquare.SittingResource == null)
                        continue;

                    var localSittingResource = targetZoneSquare.SittingResource;

                    // If the resource's own Pos is one of this zone's squares, the existing Thing
                    // at that Pos is overwritten. Otherwise a new Thing is created at the square's
                    // position.
                    var targetNewResourceCheck = oldZone.Element("squares").Nodes().Where(square => ((XElement)square).Value == localSittingResource.Pos)
                                                        .SingleOrDefault();
                    if (targetNewResourceCheck != null)
                    {
                        // Looks for Pos elements with that value whose parent carries a
                        // ThingResource attribute value.
                        var targetOldResourceCheck = mainSaveFileAsXml.Descendants().Where(x => (x.Name == "Pos") && (x.Value == ((XElement)targetNewResourceCheck).Value) && x.Parent.Attributes().Any(y => y.Value == "ThingResource"));

                        if (targetOldResourceCheck == null)
                            continue;

                        // The ThingResource holding the first Pos with this value is the resource
                        // to overwrite; other things on the square, such as filth, are left alone.
                        var targetOldResourceElement = targetOldResourceCheck.First().Ancestors().First();

                        targetOldResourceElement.SetElementValue("Def", localSittingResource.Def);
                        // The ID keeps the old numeric part under the new Def: Def "Metal" with Id
                        // "Silver1234" gives "Metal1234".
                        targetOldResourceElement.SetElementValue("ID",
                            localSittingResource.Def +
                            new string(localSittingResource.Id.Where(Char.IsDigit).ToArray()));
                        targetOldResourceElement.SetElementValue("StackCount", localSittingResource.StackCount);
                        targetOldResourceElement.SetElementValue("Forbidden", "False");
                    }
                    else
                    {
                        var thingResourceElement = new XElement("Thing",
                            new XAttribute("Class", "ThingResource"));

                        thingResourceElement.Add(new XElement("Def", localSittingResource.Def));
                        // A new ID is the Def followed by a number from ControlledNewId, using the
                        // known IDs and the range 100000 to 999999.
                        thingResourceElement.Add(new XElement("ID",
                            localSittingResource.Def +
                            UtilityFunctions.ControlledNewId(_allId, 100000, 999999)));
                        thingResourceElement.Add(new XElement("Pos", targetZoneSquare.Positon));
                        thingResourceElement.Add(new XElement("StackCount", localSittingResource.StackCount));
                        thingResourceElement.Add(new XElement("Forbidden", "False"));

                        // New resources go under Map/Things, the same place LoadResources reads
                        // them from.
                        mainSaveFileAsXml.Element("Map").Element("Things").Add(thingResourceElement);
                    }
                }
            }

            // The save file is overwritten in place, then reloaded so the grid and totals match
            // what was written.
            mainSaveFileAsXml.Save(Settings.Default.SelectedSaveFilePath);

            LoadResources();
        }

        private void GridZones_ViewMain_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only the Color column is painted.
            if (e.Column.FieldName != "Color") return;

            // Each match is digits, any one character, then digits. Text such as "(0.5, 0.2, 0.1,
            // 1.0)" gives four matches, read as red, green, blue and alpha. Fewer than four
            // matches makes the indexing throw.
            var re = new Regex("([0-9]+.[0-9]+)");
            var mc = re.Matches(e.CellValue.ToString());

            var red = UtilityFunctions.GetColorValue(mc[0].Value);
            var green = UtilityFunctions.GetColorValue(mc[1].Value);
            var blue = UtilityFunctions.GetColorValue(mc[2].Value);

            var alpha = UtilityFunctions.GetColorValue(mc[3].Value);

            // Color.FromArgb throws if any channel falls outside 0 to 255.
            e.Appearance.BackColor = Color.FromArgb(alpha, red, green, blue);
        }

        private void GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Delete button is handled. The Combo button keeps its normal drop-down
            // behaviour.
            if (e.Button.Kind != ButtonPredefines.Delete) return;

            var objComboBoxEdit = sender as ComboBoxEdit;
            if (objComboBoxEdit != null)
                objComboBoxEdit.EditValue = null;
        }
    }
}
