/*
 * A desktop form that edits a saved game stored as XML, with DevExpress controls for display. The
 * user picks a save file, and a load step fills the form with the game version, colony name,
 * resource counts and a list of colonists. Each write follows the same order: load the file fresh,
 * copy the unchanged document into a backup folder, change the nodes in memory, overwrite the
 * save, then reload the affected part of the form. The only state the handlers share is the
 * application settings, which hold the chosen save path and the backup folder. Most bulk edits run
 * through EditSave, which takes a node selector, a per-node edit and a reload callback.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout.Utils;

using Rimifier.Support;
using System.Reflection;

namespace Rimifier
{
    // Controls & Constructor
    public partial class MainApplication : BaseForm
    {
        /// <summary>
        /// Holds disposable designer components. The control fields below are created and arranged
        /// by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl MainApplicationLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup MainApplicationLayoutControlGroup;
        private DevExpress.XtraEditors.SimpleButton ButtonLoad;
        private DevExpress.XtraEditors.SimpleButton ButtonBrowse;
        private DevExpress.XtraEditors.TextEdit TextSavePath;
        /// <summary>
        /// Its file name becomes the selected save path in ButtonBrowse_Click.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog OpenSaveFileDialog;
        private DevExpress.XtraEditors.SpinEdit SpinMissiles;
        private DevExpress.XtraEditors.SpinEdit SpinMetal;
        private DevExpress.XtraEditors.SpinEdit SpinFood;
        private DevExpress.XtraEditors.SpinEdit SpinShells;
        private DevExpress.XtraEditors.SpinEdit SpinMedicine;
        private DevExpress.XtraEditors.SpinEdit SpinMoney;
        private DevExpress.XtraEditors.TextEdit TextGameVersion;
        private DevExpress.XtraEditors.TextEdit TextColonyName;
        private DevExpress.XtraEditors.SimpleButton ButtonSaveResources;
        private DevExpress.XtraEditors.SpinEdit SpinWeakenRaidersBy;
        private DevExpress.XtraEditors.SimpleButton ButtonRemoveRaiders;
        private DevExpress.XtraEditors.SimpleButton ButtonWeakenRaidersBy;
        private DevExpress.XtraEditors.SimpleButton ButtonCleanup;
        private DevExpress.XtraEditors.SimpleButton ButtonCorpse;
        private DevExpress.XtraEditors.SimpleButton ButtonFixWalls;
        private DevExpress.XtraBars.BarManager BarManagerMain;
        private DevExpress.XtraBars.Bar BarManagerMain_StatusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem BarManagerMain_StatusBar_StaticItemReport;
        private DevExpress.XtraEditors.ListBoxControl ListColonist;
        private DevExpress.XtraEditors.SimpleButton ButtonHealColonists;
        private DevExpress.XtraEditors.SpinEdit SpinColonistAge;
        private DevExpress.XtraEditors.TextEdit TextColonistSex;
        private DevExpress.XtraEditors.TextEdit TextColonistName;
        private DevExpress.XtraEditors.TextEdit TextColonistID;
        private DevExpress.XtraEditors.ComboBoxEdit ComboColonistTrait2;
        private DevExpress.XtraEditors.ComboBoxEdit ComboColonistTrait1;
        private DevExpress.XtraEditors.LookUpEdit LookUpColonistWeapon;
        /// <summary>
        /// The two binding sources sit beside the weapon and backstory lookups;
        /// MainApplication_Load sets the lookup data sources directly.
        /// </summary>
        private System.Windows.Forms.BindingSource weaponListItemBindingSource;
        private DevExpress.XtraEditors.LookUpEdit LookUpColonistChildhood;
        private DevExpress.XtraEditors.LookUpEdit LookUpColonistAdulthood;
        private System.Windows.Forms.BindingSource backstoryListItemBindingSource;
        private DevExpress.XtraEditors.SpinEdit SpinColonistSkill_Construction;
        private DevExpress.XtraEditors.SpinEdit SpinColonistSkill_Social;
        private DevExpress.XtraEditors.SpinEdit SpinColonistSkill_Melee;
        private DevExpress.XtraEditors.SpinEdit SpinColonistSkill_Cooking;
        private DevExpress.XtraEditors.SpinEdit SpinColonistSkill_Shooting;
        private DevExpress.XtraEditors.SpinEdit SpinColonistSkill_Mining;
        private DevExpress.XtraEditors.SpinEdit SpinColonistSkill_Growing;
        private DevExpress.XtraEditors.SpinEdit SpinColonistSkill_Research;
        /// <summary>
        /// Not written to the save on its own; changing it copies its value into every other skill
        /// spin.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit SpinColonistSkill_All;
        private DevExpress.XtraEditors.SpinEdit SpinColonistSkill_Crafting;
        private DevExpress.XtraEditors.SpinEdit SpinColonistSkill_Artistic;
        private DevExpress.XtraEditors.SpinEdit SpinColonistSkill_Medicine;
        private DevExpress.XtraEditors.SimpleButton ButtonSaveColonist;
        private DevExpress.XtraEditors.SimpleButton ButtonClone;
        private DevExpress.XtraBars.BarButtonItem BarManagerMain_StatusBar_ButtonPaypal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem BarManagerMain_StatusBar_ButtonAbout;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupSaveManager;
        private DevExpress.XtraLayout.LayoutControlItem TextSavePathLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem LayoutControlGroupSaveManagerEmptySpaceItem01;
        private DevExpress.XtraLayout.LayoutControlItem ButtonBrowseLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ButtonLoadLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem TextGameVersionLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem TextColonyNameLayoutControlItem;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupResources;
        private DevExpress.XtraLayout.LayoutControlItem SpinMoneyLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinFoodLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinMetalLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinMedicineLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinShellsLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinMissilesLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ButtonSaveResourcesLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem LayoutControlGroupResourcesEmptySpaceItem01;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupColonists;
        private DevExpress.XtraLayout.LayoutControlItem ButtonHealColonistsLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ListColonistLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupColonistInfo;
        private DevExpress.XtraLayout.LayoutControlItem TextColonistIDLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem TextColonistNameLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem TextColonistSexLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinColonistAgeLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem LookUpColonistWeaponLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ComboColonistTrait2LayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ComboColonistTrait1LayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem LookUpColonistChildhoodLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem LookUpColonistAdulthoodLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem LayoutControlGroupColonistSkillsEmptySpaceItem01;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupColonistSkills;
        private DevExpress.XtraLayout.LayoutControlItem SpinColonistSkill_ConstructionLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinColonistSkill_ResearchLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinColonistSkill_GrowingLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinColonistSkill_MiningLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinColonistSkill_ShootingLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinColonistSkill_CookingLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinColonistSkill_MeleeLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinColonistSkill_SocialLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinColonistSkill_MedicineLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinColonistSkill_ArtisticLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinColonistSkill_CraftingLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinColonistSkill_AllLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem LayoutControlGroupColonistSkillsEmptySpaceItem02;
        private DevExpress.XtraLayout.LayoutControlItem ButtonSaveColonistLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ButtonCloneLayoutControlItem;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupRaiders;
        private DevExpress.XtraLayout.LayoutControlItem ButtonWeakenRaidersByLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ButtonRemoveRaidersLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem SpinWeakenRaidersByLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem LayoutControlGroupRaiders_EmptySpaceItem01;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroupCleanup;
        private DevExpress.XtraLayout.LayoutControlItem ButtonCleanupLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ButtonCorpseLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem ButtonFixWallsLayoutControlItem;

        #region Basic User Interface - Constructor

        public MainApplication()
        {
            // Must run before anything else touches the control fields, which are null until it
            // returns.
            InitializeComponent();
        }

        #endregion
    }

    // Base / Basic
    public partial class MainApplication : BaseForm
    {
        // Application / Methods
        private Boolean CheckFileExistance()
        {
            // Every read or write path that checks first goes through here, so a missing or moved
            // file stops the action with one warning instead of an exception from
            // XmlDocument.Load.
            if (!File.Exists(Properties.Settings.Default.SelectedSaveFilePath))
            {
                XtraMessageBox.Show("There is no save file selected to load.", UtilityFunctions.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes xdoc as it is now, so callers must call this before editing the document if the
        /// copy is to hold the untouched save. Only the file name of saveInfo is kept; the folder
        /// always comes from BackupSaveFilePath.
        /// </summary>
        private void SaveFile(ref XmlDocument xdoc, String saveInfo)
        {
            // The backup folder is created on first use, so the first edit after picking a new
            // save still succeeds.
            if (!Directory.Exists(Properties.Settings.Default.BackupSaveFilePath))
            {
                Directory.CreateDirectory(Properties.Settings.Default.BackupSaveFilePath);
            }

            // The name is joined to the folder by plain concatenation, so the resulting path
            // depends on how BackupSaveFilePath ends.
            xdoc.Save(Properties.Settings.Default.BackupSaveFilePath + Path.GetFileName(saveInfo));
        }
    }

    // Basic Functions
    public partial class MainApplication : BaseForm
    {
        #region //// Resources ////

        /// <summary>
        /// Refreshes one spin from disk, leaving the rest of the form alone. A missing node, or
        /// text that does not parse as Int32 such as "12.5" or an empty value, leaves the spin
        /// showing its old value.
        /// </summary>
        private void ReloadResource(ResourceTypesOld resourceTypeOld)
        {
            // If the file is gone, this shows a warning and returns; the caller reads the file's
            // existence again to decide whether to report success.
            if (!this.CheckFileExistance())
            {
                return;
            }

            String tSaveFilePath = Properties.Settings.Default.SelectedSaveFilePath;

            XmlDocument xdoc = new XmlDocument();
            // With no resolver, the loader does not fetch any external DTDs or entities that the
            // save file refers to.
            xdoc.XmlResolver = null;
            xdoc.Load(tSaveFilePath);

            XmlNode xnode;
            Int32 resultValue;

            // Each case reads a node under /Map/Resources whose name matches the enum member and
            // writes into the matching spin. Any other value is ignored.
            switch (resourceTypeOld)
            {
                case ResourceTypesOld.Money:
                    xnode = xdoc.SelectSingleNode("/Map/Resources/Money");
                    if (xnode != null)
                    {
                        if (Int32.TryParse(xnode.InnerText, out resultValue))
                        {
                            this.SpinMoney.Value = resultValue;
                        }
                    }
                    break;
                case ResourceTypesOld.Food:
                    xnode = xdoc.SelectSingleNode("/Map/Resources/Food");
                    if (xnode != null)
                    {
                        if (Int32.TryParse(xnode.InnerText, out resultValue))
                        {
                            this.SpinFood.Value = resultValue;
                        }
                    }
                    break;
                case ResourceTypesOld.Metal:
                    xnode = xdoc.SelectSingleNode("/Map/Resources/Metal");
                    if (xnode != null)
                    {
                        if (Int32.TryParse(xnode.InnerText, out resultValue))
                        {
                            this.SpinMetal.Value = resultValue;
                        }
                    }
                    break;
                case ResourceTypesOld.Medicine:
                    xnode = xdoc.SelectSingleNode("/Map/Resources/Medicine");
                    if (xnode != null)
                    {
                        if (Int32.TryParse(xnode.InnerText, out resultValue))
                        {
                            this.SpinMedicine.Value = resultValue;
                        }
                    }
                    break;
                case ResourceTypesOld.Shells:
                    xnode = xdoc.SelectSingleNode("/Map/Resources/Shells");
                    if (xnode != null)
                    {
                        if (Int32.TryParse(xnode.InnerText, out resultValue))
                        {
                            this.SpinShells.Value = resultValue;
                        }
                    }
                    break;
                case ResourceTypesOld.Missiles:
                    xnode = xdoc.SelectSingleNode("/Map/Resources/Missiles");
                    if (xnode != null)
                    {
                        if (Int32.TryParse(xnode.InnerText, out resultValue))
                        {
                            this.SpinMissiles.Value = resultValue;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Performs the same reads as ReloadResource, but for all six resources at once. It does
        /// not check that the file exists, so callers check first: ButtonLoad_Click does so
        /// directly, and EditSave does so before calling it as a reload.
        /// </summary>
        private void LoadResources()
        {
            String tSaveFilePath = Properties.Settings.Default.SelectedSaveFilePath;

            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(tSaveFilePath);

            Int32 resultValue;
            XmlNode xnode;

            // A node that is absent or holds non-integer text leaves the spin unchanged, so values
            // from an earlier save can stay on screen.
            xnode = xdoc.SelectSingleNode("/Map/Resources/Money");
            if (xnode != null)
            {
                if (Int32.TryParse(xnode.InnerText, out resultValue))
                {
                    this.SpinMoney.Value = resultValue;
                }
            }

            xnode = xdoc.SelectSingleNode("/Map/Resources/Food");
            if (xnode != null)
            {
                if (Int32.TryParse(xnode.InnerText, out resultValue))
                {
                    this.SpinFood.Value = resultValue;
                }
            }

            xnode = xdoc.SelectSingleNode("/Map/Resources/Metal");
            if (xnode != null)
            {
                if (Int32.TryParse(xnode.InnerText, out resultValue))
                {
                    this.SpinMetal.Value = resultValue;
                }
            }

            xnode = xdoc.SelectSingleNode("/Map/Resources/Medicine");
            if (xnode != null)
            {
                if (Int32.TryParse(xnode.InnerText, out resultValue))
                {
                    this.SpinMedicine.Value = resultValue;
                }
            }

            xnode = xdoc.SelectSingleNode("/Map/Resources/Shells");
            if (xnode != null)
            {
                if (Int32.TryParse(xnode.InnerText, out resultValue))
                {
                    this.SpinShells.Value = resultValue;
                }
            }

            xnode = xdoc.SelectSingleNode("/Map/Resources/Missiles");
            if (xnode != null)
            {
                if (Int32.TryParse(xnode.InnerText, out resultValue))
                {
                    this.SpinMissiles.Value = resultValue;
                }
            }
        }
        #endregion

        #region //// Colonist ////

        /// <summary>
        /// Rebuilds the colonist list from the pawns in the save. Each entry's DisplayName is "name
        /// (id)"; for example, CharacterName "Miner" and ID "Colonist7" give "Miner (Colonist7)".
        /// </summary>
        private void LoadColonists(String colonistId = "")
        {
            this.BarManagerMain_StatusBar_StaticItemReport.Caption = Properties.Resources.Basic_String_Status;

            String tSaveFilePath = Properties.Settings.Default.SelectedSaveFilePath;

            // The old binding is dropped before Items.Clear so the list does not hold rows from a
            // previous load or an earlier state of the same save.
            this.ListColonist.DataSource = null;
            this.ListColonist.Items.Clear();

            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(tSaveFilePath);

            XmlNodeList xnodeList = xdoc.SelectNodes("/Map/Things/Thing[@Class='Pawn']");
            PawnList pawnList = new PawnList();

            if (xnodeList != null)
            {
                foreach (XmlElement xnodeElement in xnodeList)
                {
                    // A plain text test on the pawn's inner XML, so a Team element of Colonist
                    // anywhere beneath the pawn counts, not only a direct child.
                    if (!xnodeElement.InnerXml.Contains("<Team>Colonist</Team>"))
                    {
                        continue;
                    }

                    // GetElementsByTagName searches every descendant, so [0] below is the first ID
                    // in document order beneath the pawn. A pawn with no ID or CharacterName
                    // element makes the indexing throw.
                    XmlNodeList xnodeList_ID = xnodeElement.GetElementsByTagName("ID");
                    XmlNodeList xnodeList_CharacterName = xnodeElement.GetElementsByTagName("CharacterName");

                    PawnListItem pawnListItem = new PawnListItem()
                    {
                        ColonistId = xnodeList_ID[0].InnerText,
                        ColonistName = xnodeList_CharacterName[0].InnerText,
                        DisplayName = String.Format("{0} ({1})", xnodeList_CharacterName[0].InnerText, xnodeList_ID[0].InnerText)
                    };

                    pawnList.Add(pawnListItem);
                }

                this.ListColonist.DataSource = pawnList;
                // ColonistId is the key that later lookups use to find the pawn again in a freshly
                // loaded document.
                this.ListColonist.ValueMember = "ColonistId";
                this.ListColonist.DisplayMember = "DisplayName";
            }
        }

        /// <summary>
        /// Writes the edited fields of the selected colonist back into the save. Checks run in
        /// order (file, selection, name, age), and the first failure shows a message and returns
        /// before anything is read or written.
        /// </summary>
        private void UpdateColonist()
        {
            this.BarManagerMain_StatusBar_StaticItemReport.Caption = Properties.Resources.Basic_String_Status;
            if (!this.CheckFileExistance())
            {
                return;
            }

            String tSaveFilePath = Properties.Settings.Default.SelectedSaveFilePath;

            PawnListItem selectedPawn = this.ListColonist.SelectedItem as PawnListItem;
            if (selectedPawn == null)
            {
                XtraMessageBox.Show("Saving failed! No colonist selected.", UtilityFunctions.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (String.IsNullOrEmpty(TextColonistName.Text))
            {
                XtraMessageBox.Show("Saving failed! Please name the colonist.", UtilityFunctions.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                TextColonistName.Focus();
                return;
            }

            // Inclusive range: 10 and 100 are accepted, while 9 or 101 stop the save and put focus
            // on the age spin.
            if (this.SpinColonistAge.Value < 10 || this.SpinColonistAge.Value > 100)
            {
                XtraMessageBox.Show("Saving failed! Please adjust the colonist age (10-100).", UtilityFunctions.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SpinColonistAge.Focus();
                return;
            }

            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(tSaveFilePath);

            // Backup name example: a save "Colony.rim" and a colonist "Miner" give
            // "Colony.before.Colonist(Miner).<OA date>.rim" in the backup folder. The OA date is a
            // fractional day count, so repeated saves get distinct names.
            this.SaveFile(ref xdoc, tSaveFilePath.Replace(".rim", String.Format(".before.Colonist({0}).{1}.rim", selectedPawn.ColonistName, DateTime.Now.ToOADate())));


            XmlNodeList xnodeList = xdoc.SelectNodes("/Map/Things/Thing[@Class='Pawn']");
            if (xnodeList != null)
            {
                foreach (XmlElement xnodeElement in xnodeList)
                {
                    // Matches any pawn whose inner XML contains this exact ID element at any
                    // depth, and every match is edited.
                    if (!xnodeElement.InnerXml.Contains("<ID>" + selectedPawn.ColonistId + "</ID>"))
                    {
                        continue;
                    }

                    XmlNodeList xnodeList_CharacterName = xnodeElement.GetElementsByTagName("CharacterName");
                    // Only the first CharacterName and Age beneath the pawn are changed.
                    xnodeList_CharacterName[0].InnerText = this.TextColonistName.Text;

                    XmlNodeList xnodeList_Age = xnodeElement.GetElementsByTagName("Age");
                    xnodeList_Age[0].InnerText = this.SpinColonistAge.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);

                    XmlNodeList xnodeList_StoryItems = xnodeElement.GetElementsByTagName("StoryItems");
                    foreach (XmlElement xE in xnodeList_StoryItems)
                    {
                        // Only a StoryItems list under Story that already holds Int32 entries is
                        // rewritten. It gets exactly two entries, childhood first and adulthood
                        // second, matching the order ListColonist_SelectedIndexChanged reads them
                        // back.
                        if (xE.ParentNode != null && xE.ParentNode.Name == "Story" && xE.InnerXml.Contains("<Int32>"))
                        {
                            xE.InnerXml = String.Format("<Int32>{0}</Int32>{1}\t\t\t\t\t<Int32>{2}</Int32>{1}",
                                this.LookUpColonistChildhood.EditValue,
                                Environment.NewLine,
                                this.LookUpColonistAdulthood.EditValue);
                        }
                    }

                    XmlNodeList xnodeList_TraitList = xnodeElement.GetElementsByTagName("TraitList");
                    foreach (XmlElement xE in xnodeList_TraitList)
                    {
                        if (xE.ParentNode != null && xE.ParentNode.Name == "Traits")
                        {
                            // The doubled braces survive String.Format as the literal tokens
                            // {_trait1} and {_trait2}, which the next line swaps for the chosen
                            // trait names. The list always ends up with exactly two traits,
                            // whatever it held before.
                            String tTraitListXml = String.Format("{0}" +
                                "\t\t\t\t\t<Trait Class=\"Trait\"> {0}" +
                                "\t\t\t\t\t\t<DefName>{{_trait1}}</DefName>{0}" +
                                "\t\t\t\t\t</Trait>{0}" +
                                "\t\t\t\t\t<Trait Class=\"Trait\"> {0}" +
                                "\t\t\t\t\t\t<DefName>{{_trait2}}</DefName>{0}" +
                                "\t\t\t\t\t</Trait>{0}", Environment.NewLine);
                            tTraitListXml = tTraitListXml.Replace("{_trait1}", this.ComboColonistTrait1.EditValue.ToString()).Replace("{_trait2}", this.ComboColonistTrait2.EditValue.ToString());

                            xE.InnerXml = tTraitListXml;
                        }
                    }

                    XmlNodeList xnodeList_Skills = xnodeElement.GetElementsByTagName("Skills");
                    foreach (XmlElement xE in xnodeList_Skills)
                    {
                        if (xE != null)
                        {
                            // Each Level_ child is looked up by name on every Skills element
                            // beneath the pawn; the spin's EditValue text becomes the level.
                            xE["Level_Construction"].InnerText = this.SpinColonistSkill_Construction.EditValue.ToString();
                            xE["Level_Growing"].InnerText = this.SpinColonistSkill_Growing.EditValue.ToString();
                            xE["Level_Research"].InnerText = this.SpinColonistSkill_Research.EditValue.ToString();
                            xE["Level_Mining"].InnerText = this.SpinColonistSkill_Mining.EditValue.ToString();
                            xE["Level_Shooting"].InnerText = this.SpinColonistSkill_Shooting.EditValue.ToString();
                            xE["Level_Melee"].InnerText = this.SpinColonistSkill_Melee.EditValue.ToString();
                            xE["Level_Social"].InnerText = this.SpinColonistSkill_Social.EditValue.ToString();
                            xE["Level_Cooking"].InnerText = this.SpinColonistSkill_Cooking.EditValue.ToString();
                            xE["Level_Medicine"].InnerText = this.SpinColonistSkill_Medicine.EditValue.ToString();
                            xE["Level_Artistic"].InnerText = this.SpinColonistSkill_Artistic.EditValue.ToString();
                            xE["Level_Crafting"].InnerText = this.SpinColonistSkill_Crafting.EditValue.ToString();
                        }
                    }

                    XmlNodeList xnodeList_Primary = xnodeElement.GetElementsByTagName("Primary");
                    foreach (XmlElement xE in xnodeList_Primary)
                    {
                        if (xE.ParentNode != null && xE.ParentNode.Name == "Equipment")
                        {

                            // No weapon is written as an empty Primary marked IsNull="True".
                            // Choosing a weapon removes that marker and writes a fresh
                            // Def/ID/Health block. ListColonist_SelectedIndexChanged reads the
                            // marker back the same way.
                            if (this.LookUpColonistWeapon.EditValue == null)
                            {
                                XmlAttribute tIsNullAttribute = xdoc.CreateAttribute("IsNull");
                                tIsNullAttribute.Value = "True";
                                xE.Attributes.Append(tIsNullAttribute);

                                xE.InnerXml = String.Empty;
                            }
                            else
                            {
                                xE.RemoveAttribute("IsNull");
                                xE.InnerXml = GenerateWeaponsSectionXml(this.LookUpColonistWeapon.EditValue);
                            }
                        }
                    }
                }
            }

            // Overwrites the original save in place; the backup written above is the only earlier
            // copy.
            xdoc.Save(tSaveFilePath);

            // Rebinding resets the list, so the user sees any renamed entry right away.
            this.LoadColonists();

            this.BarManagerMain_StatusBar_StaticItemReport.Caption = String.Format("Status: {0} colonist is modified. Save modified.", selectedPawn.ColonistName);
        }

        /// <summary>
        /// Builds the inner XML of an equipped weapon. The ID is the def name followed by a
        /// six-digit random number; for example, def "Pistol" could give ID "Pistol482913". Health
        /// is always 100, and the lines use tab indentation and CRLF endings.
        /// </summary>
        private String GenerateWeaponsSectionXml(Object weaponIdO)
        {
            String tWeaponDefName = weaponIdO.ToString();
            String tWeaponId = tWeaponDefName + RandomHelper.Instance.Next(100000, 999999);

            String returnXml = String.Empty;
            returnXml += String.Format("\t\t\t\t\t<Def>{0}</Def>\r\n", tWeaponDefName);
            returnXml += String.Format("\t\t\t\t\t<ID>{0}</ID>\r\n", tWeaponId);
            returnXml += "\t\t\t\t\t<Health>100</Health>\r\n";

            return returnXml;
        }

        #endregion
    }

    // Scroll - Tables & Lookup
    public partial class MainApplication : BaseForm
    {
        private void MainApplication_Load(object sender, EventArgs e)
        {
            // The three lookups get their item lists once, when the form loads; the tooltip
            // handlers below read these same lists back as IThingList.
            this.LookUpColonistWeapon.Properties.DataSource = new WeaponList();
            this.LookUpColonistChildhood.Properties.DataSource = new BackstoryList(BackstoryTypes.Childhood);
            this.LookUpColonistAdulthood.Properties.DataSource = new BackstoryList(BackstoryTypes.Adulthood);
        }
        /// <summary>
        /// Hooks hover handlers onto the lookup's popup window each time it opens.
        /// LookUpGeneral_CloseUp removes them, so one open–close cycle leaves no handlers attached.
        /// </summary>
        private void LookUpGeneral_Properties_Popup(object sender, EventArgs e)
        {
            IPopupControl popupControl = sender as IPopupControl;
            if (popupControl != null)
            {
                PopupLookUpEditForm popupLookUpEditForm = popupControl.PopupWindow as PopupLookUpEditForm;
                if (popupLookUpEditForm != null)
                {
                    popupLookUpEditForm.MouseMove += LookUpGeneral_PopupWindow_MouseMove;
                    popupLookUpEditForm.MouseLeave += LookUpGeneral_PopupWindow_MouseLeave;
                }
            }
        }

        /// <summary>
        /// Detaching here matters: if the popup window object is reused, skipping this step would
        /// attach the handlers again on every open, and each hover would show the hint several
        /// times.
        /// </summary>
        private void LookUpGeneral_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            IPopupControl popupControl = sender as IPopupControl;
            if (popupControl != null)
            {
                PopupLookUpEditForm popupLookUpEditForm = popupControl.PopupWindow as PopupLookUpEditForm;
                if (popupLookUpEditForm != null)
                {
                    popupLookUpEditForm.MouseMove -= LookUpGeneral_PopupWindow_MouseMove;
                    popupLookUpEditForm.MouseLeave -= LookUpGeneral_PopupWindow_MouseLeave;
                }
            }
        }

        private void LookUpGeneral_PopupWindow_MouseMove(object sender, MouseEventArgs e)
        {
            PopupLookUpEditForm popupWindow = sender as PopupLookUpEditForm;
            // SelectedIndex is -1 when the pointer is over no row, and nothing is shown then.
            if (popupWindow == null || popupWindow.SelectedIndex == -1)
            {
                return;
            }
            LookUpEdit lookupEdit = popupWindow.OwnerEdit;
            IThingList thingList = lookupEdit.Properties.DataSource as IThingList;
            if (thingList != null)
            {
                // The popup's row index is mapped back to the item through the data source, so the
                // hint matches the row under the pointer.
                IThing thing = thingList.GetThingByIndex(popupWindow.SelectedIndex);
                if (thing != null)
                {
                    // "\\n" is the two-character text backslash-n, not a line break; those
                    // sequences are removed from the tooltip before it is shown.
                    DefaultToolTipControllerMain.DefaultController.ShowHint(thing.Tooltip.Replace("\\n", String.Empty));
                }
            }
        }

        private void LookUpGeneral_PopupWindow_MouseLeave(object sender, EventArgs e)
        {
            // Hides the hint when the pointer leaves the popup, so a tooltip does not stay on
            // screen after the list is no longer hovered.
            DefaultToolTipControllerMain.DefaultController.HideHint();
        }
    }

    // Event handlers
    public partial class MainApplication : BaseForm
    {
        /// <summary>
        /// XPath for every pawn under /Map/Things; the handlers below add predicates or child steps
        /// to it.
        /// </summary>
        private const String PawnPath = "/Map/Things/Thing[@Class='Pawn']";
        /// <summary>
        /// Pawns with a numeric Health below this are healed up to it; walls use the 300 below in
        /// the same way.
        /// </summary>
        private const Int32 PawnFullHealth = 100;
        private const Int32 WallFullHealth = 300;

        /// <summary>
        /// Each name is joined to "Level_" to form a skill element name, e.g. "Mining" gives
        /// "Level_Mining".
        /// </summary>
        private static readonly String[] SkillNames = { "Construction", "Growing", "Research", "Mining", "Shooting", "Melee", "Social", "Cooking", "Medicine", "Artistic", "Crafting" };

        /// <summary>
        /// The skill spins in the order of SkillNames.
        /// </summary>
        private SpinEdit[] SkillSpins
        {
            get
            {
                return new[] { this.SpinColonistSkill_Construction, this.SpinColonistSkill_Growing, this.SpinColonistSkill_Research, this.SpinColonistSkill_Mining, this.SpinColonistSkill_Shooting, this.SpinColonistSkill_Melee, this.SpinColonistSkill_Social, this.SpinColonistSkill_Cooking, this.SpinColonistSkill_Medicine, this.SpinColonistSkill_Artistic, this.SpinColonistSkill_Crafting };
            }
        }

        /// <summary>
        /// Each call reads the current file from disk, so edits made to the file outside the form
        /// since the last load are seen. Resolver null keeps the loader from fetching external
        /// references.
        /// </summary>
        private XmlDocument LoadSaveDocument()
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(Properties.Settings.Default.SelectedSaveFilePath);
            return xdoc;
        }

        /// <summary>
        /// Copies the matches into a list before any caller edits or removes nodes, so changing the
        /// tree cannot disturb the iteration.
        /// </summary>
        private static List<XmlElement> Elements(XmlNode node, String xpath)
        {
            return node.SelectNodes(xpath).OfType<XmlElement>().ToList();
        }

        /// <summary>
        /// Returns null both when no node matches and when node-set evaluation finds nothing;
        /// callers map null to an empty string or a fallback.
        /// </summary>
        private static String ValueOf(XmlNode node, String xpath)
        {
            XmlNode found = node.SelectSingleNode(xpath);
            return found != null ? found.InnerText : null;
        }

        /// <summary>
        /// Parses with invariant culture, e.g. "12.5" gives 12.5 on any system, while null, empty
        /// or "abc" give the fallback.
        /// </summary>
        private static Decimal ParseDecimal(String text, Decimal fallback)
        {
            Decimal value;
            return Decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : fallback;
        }

        /// <summary>
        /// A pawn is found by its own ID element, the one LoadColonists shows in the list.
        /// </summary>
        private static IEnumerable<XmlElement> PawnsWithId(XmlDocument xdoc, String colonistId)
        {
            // Only a direct child ID is compared, so IDs of equipment or other nested things never
            // match.
            return Elements(xdoc, PawnPath).Where(p => p["ID"] != null && p["ID"].InnerText == colonistId);
        }

        private static void Remove(XmlElement element)
        {
            // Detaches the element from its parent; the parent must exist, which holds for every
            // node the selectors here return.
            element.ParentNode.RemoveChild(element);
        }

        /// <summary>
        /// One edit of the save. The elements chosen by select are edited only after the file as it
        /// is on disk has been written to the backup folder; then the save is overwritten, reload
        /// refreshes what the form shows and the status bar reports the count. When nothing is
        /// chosen, no backup is taken, the save is left as it is and the status bar says so.
        /// </summary>
        private void EditSave(String action, Func<XmlDocument, IEnumerable<XmlElement>> select, Action<XmlElement> edit, Action reload, String doneFormat, String noneText)
        {
            // The caption is reset first, so an early return does not leave an earlier success
            // message on screen.
            this.BarManagerMain_StatusBar_StaticItemReport.Caption = Properties.Resources.Basic_String_Status;
            if (!this.CheckFileExistance())
            {
                return;
            }

            String tSaveFilePath = Properties.Settings.Default.SelectedSaveFilePath;
            XmlDocument xdoc = this.LoadSaveDocument();
            // Materialised before any edit, so Remove-style edits cannot change what is being
            // iterated.
            List<XmlElement> targets = select(xdoc).ToList();
            if (targets.Count == 0)
            {
                this.BarManagerMain_StatusBar_StaticItemReport.Caption = String.Format("Status: {0} Save unchanged.", noneText);
                return;
            }

            // The backup name is "<save name>.before.<action>.<OA date>.rim", written before
            // targets.ForEach so it holds the unedited document.
            this.SaveFile(ref xdoc, tSaveFilePath.Replace(".rim", String.Format(".before.{0}.{1}.rim", action, DateTime.Now.ToOADate())));
            targets.ForEach(edit);
            xdoc.Save(tSaveFilePath);

            if (reload != null)
            {
                reload();
            }
            // doneFormat receives the number of selected nodes as {0}, whether or not each edit
            // changed anything.
            this.BarManagerMain_StatusBar_StaticItemReport.Caption = String.Format(doneFormat, targets.Count);
        }

        /// <summary>
        /// Lets the user pick a save. Nothing is read here; only the settings and the path box
        /// change, and ButtonLoad_Click does the reading.
        /// </summary>
        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            this.BarManagerMain_StatusBar_StaticItemReport.Caption = Properties.Resources.Basic_String_Status;
            // Starts browsing at a folder under the user profile, taken from a resource string.
            this.OpenSaveFileDialog.InitialDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), Properties.Resources.RimWorldSaveFileLocation);
            if (this.OpenSaveFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            FileInfo fi = new FileInfo(this.OpenSaveFileDialog.FileName);
            // FileInfo.Directory is null only for a root path, which cannot hold a backup folder,
            // so the pick is rejected.
            if (fi.Directory == null)
            {
                XtraMessageBox.Show(Properties.Resources.CouldnTLoadAnything, UtilityFunctions.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Properties.Settings.Default.SelectedSaveFilePath = this.OpenSaveFileDialog.FileName;
            // The backup folder is derived from the save's own folder, so each save folder gets
            // its own backups.
            Properties.Settings.Default.BackupSaveFilePath = fi.Directory.FullName + Properties.Resources.RimWorldSaveFileBackupLocation;
            this.TextSavePath.Text = this.OpenSaveFileDialog.FileName;
        }

        /// <summary>
        /// Fills every panel from the selected save in this order: path, version and colony name,
        /// resources, then the colonist list.
        /// </summary>
        private void ButtonLoad_Click(object sender, EventArgs e)
        {
            this.BarManagerMain_StatusBar_StaticItemReport.Caption = Properties.Resources.Basic_String_Status;
            if (!this.CheckFileExistance())
            {
                this.BarManagerMain_StatusBar_StaticItemReport.Caption = Properties.Resources.Basic_String_Status_Loaded_Failed;
                return;
            }

            XmlDocument xdoc = this.LoadSaveDocument();
            this.TextSavePath.Text = Properties.Settings.Default.SelectedSaveFilePath;
            // A missing GameVersion or ColonyName shows as an empty box instead of failing the
            // load.
            this.TextGameVersion.Text = ValueOf(xdoc, "/Map/GameVersion") ?? String.Empty;
            this.TextColonyName.Text = ValueOf(xdoc, "/Map/ColonyName") ?? String.Empty;
            this.LoadResources();
            this.LoadColonists();
            this.BarManagerMain_StatusBar_StaticItemReport.Caption = Properties.Resources.Basic_String_Status_Loaded_Success;
        }

        /// <summary>
        /// Handles clicks on a spin's extra buttons. Spins without a ResourceTypesOld tag and the
        /// Combo-kind button are ignored; any other button kind reloads that one resource from
        /// disk.
        /// </summary>
        private void SpinGeneric_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SpinEdit spin = sender as SpinEdit;
            if (spin == null || !(spin.Tag is ResourceTypesOld) || e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                return;
            }

            this.ReloadResource((ResourceTypesOld)spin.Tag);
            // ReloadResource returns quietly after its own warning when the file is gone, so
            // success is reported only when the file is present.
            if (File.Exists(Properties.Settings.Default.SelectedSaveFilePath))
            {
                this.BarManagerMain_StatusBar_StaticItemReport.Caption = String.Format("Status: {0} reloaded from the save.", spin.Tag);
            }
        }

        /// <summary>
        /// Writes the six resource spins into /Map/Resources. Each spin's Tag, as text, is both the
        /// element name it selects and the key that maps an element back to its spin, so the two
        /// must match exactly.
        /// </summary>
        private void ButtonSaveResources_Click(object sender, EventArgs e)
        {
            // Resources missing from the save are dropped by the selector, so only the ones
            // present are counted and written. The value is cast to Int32, which truncates: 1234.7
            // is written as 1234.
            SpinEdit[] spins = { this.SpinMoney, this.SpinFood, this.SpinMetal, this.SpinMedicine, this.SpinShells, this.SpinMissiles };
            this.EditSave("Resources",
                xdoc => spins.Select(s => xdoc.SelectSingleNode("/Map/Resources/" + s.Tag) as XmlElement).Where(x => x != null),
                x => x.InnerText = ((Int32)spins.First(s => s.Tag.ToString() == x.Name).Value).ToString(CultureInfo.InvariantCulture),
                this.LoadResources,
                "Status: {0} resource(s) written. Save modified.",
                "the save has no resources to write.");
        }

        /// <summary>
        /// Shows the selected colonist's details, read fresh from disk. Any field whose node is
        /// missing falls back to empty, null, the age spin's minimum, or 0 for skills.
        /// </summary>
        private void ListColonist_SelectedIndexChanged(object sender, EventArgs e)
        {
            PawnListItem selectedPawn = this.ListColonist.SelectedItem as PawnListItem;
            if (selectedPawn == null || !File.Exists(Properties.Settings.Default.SelectedSaveFilePath))
            {
                return;
            }

            XmlElement pawn = PawnsWithId(this.LoadSaveDocument(), selectedPawn.ColonistId).FirstOrDefault();
            // The file can change between loading the list and picking an entry, so a pawn that is
            // no longer there is reported rather than shown.
            if (pawn == null)
            {
                this.BarManagerMain_StatusBar_StaticItemReport.Caption = "Status: the selected colonist is no longer in the save.";
                return;
            }

            this.TextColonistID.Text = selectedPawn.ColonistId;
            this.TextColonistName.Text = ValueOf(pawn, ".//CharacterName") ?? String.Empty;
            this.TextColonistSex.Text = ValueOf(pawn, ".//Gender") ?? String.Empty;
            this.SpinColonistAge.EditValue = ParseDecimal(ValueOf(pawn, ".//Age"), this.SpinColonistAge.Properties.MinValue);

            List<XmlElement> traits = Elements(pawn, ".//Traits/TraitList/Trait/DefName");
            this.ComboColonistTrait1.EditValue = traits.Count > 0 ? traits[0].InnerText : null;
            // Only the first two trait DefNames are shown; a pawn with one trait leaves Trait2
            // empty.
            this.ComboColonistTrait2.EditValue = traits.Count > 1 ? traits[1].InnerText : null;

            // Non-numeric backstory entries become null, which keeps their positions: the first
            // entry is always childhood and the second adulthood.
            List<Int32?> stories = Elements(pawn, ".//Story/StoryItems/Int32").Select(x => { Int32 id; return Int32.TryParse(x.InnerText, out id) ? id : (Int32?)null; }).ToList();
            this.LookUpColonistChildhood.EditValue = stories.Count > 0 ? stories[0] : null;
            this.LookUpColonistAdulthood.EditValue = stories.Count > 1 ? stories[1] : null;

            XmlElement primary = pawn.SelectSingleNode(".//Equipment/Primary") as XmlElement;
            // A missing Primary, or one marked IsNull="True", shows as no weapon; otherwise the
            // lookup takes the weapon's Def text as its key.
            this.LookUpColonistWeapon.EditValue = primary == null || primary.GetAttribute("IsNull") == "True" ? null : ValueOf(primary, "Def");

            SpinEdit[] skillSpins = this.SkillSpins;
            // Relies on SkillSpins and SkillNames having the same length and order; a mismatch
            // would put values into the wrong skills or go past the array end.
            for (Int32 i = 0; i < SkillNames.Length; i++)
            {
                skillSpins[i].EditValue = ParseDecimal(ValueOf(pawn, ".//Skills/Level_" + SkillNames[i]), 0m);
            }
        }

        private void SpinColonistSkill_All_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared "all" spin leaves the individual skills as they are.
            if (this.SpinColonistSkill_All.EditValue == null)
            {
                return;
            }

            foreach (SpinEdit spin in this.SkillSpins)
            {
                // Only the form changes; nothing is written until the colonist is saved.
                spin.EditValue = this.SpinColonistSkill_All.EditValue;
            }
        }

        private void ButtonSaveColonist_Click(object sender, EventArgs e)
        {
            this.UpdateColonist();
        }

        /// <summary>
        /// The Right-kind button clears the weapon, and UpdateColonist then writes an empty IsNull
        /// Primary.
        /// </summary>
        private void LookUpColonistWeapon_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
            {
                this.LookUpColonistWeapon.EditValue = null;
            }
        }

        /// <summary>
        /// The copy gets a new number in every ID element, e.g. "Colonist1234" becomes
        /// "Colonist482913", drawn so that it matches the digits of no ID already in the save.
        /// </summary>
        private void ButtonClone_Click(object sender, EventArgs e)
        {
            // The selection is captured before EditSave runs, and the selector returns at most the
            // first pawn with that ID. No selection, or a pawn that is gone, ends in the
            // "unchanged" status with no backup.
            PawnListItem selectedPawn = this.ListColonist.SelectedItem as PawnListItem;
            this.EditSave("Clone",
                xdoc => selectedPawn == null ? Enumerable.Empty<XmlElement>() : PawnsWithId(xdoc, selectedPawn.ColonistId).Take(1),
                pawn =>
                {
                    List<Int32> allId = new List<Int32>();
                    // Gathers the digits of every ID in the whole document, e.g. "Colonist1234"
                    // gives 1234. IDs with no digits, or with too many digits to fit an Int32, are
                    // skipped.
                    foreach (XmlElement id in Elements(pawn.OwnerDocument, "//ID"))
                    {
                        Int32 digits;
                        if (Int32.TryParse(new String(id.InnerText.Where(Char.IsDigit).ToArray()), out digits))
                        {
                            allId.Add(digits);
                        }
                    }

                    // The deep copy is added as the last child of the same parent as the source
                    // pawn.
                    XmlNode copy = pawn.ParentNode.AppendChild(pawn.CloneNode(true));
                    foreach (XmlElement id in Elements(copy, ".//ID"))
                    {
                        // Each new number joins allId before the next ID is drawn, so the later
                        // IDs in the same copy see the earlier ones.
                        Int32 newId = UtilityFunctions.ControlledNewId(allId, 100000, 999999);
                        allId.Add(newId);
                        // Digits are taken out wherever they sit in the ID and the new number is
                        // appended, e.g. "Gun12Colonist34" with 482913 becomes
                        // "GunColonist482913".
                        id.InnerText = new String(id.InnerText.Where(c => !Char.IsDigit(c)).ToArray()) + newId;
                    }
                },
                () => this.LoadColonists(),
                "Status: colonist cloned with new IDs. Save modified.",
                "no colonist selected, or it is no longer in the save.");
        }

        /// <summary>
        /// Selects the Health element of each colonist pawn (direct child Team of Colonist) whose
        /// value is below 100 and sets it to 100. Non-numeric Health evaluates as NaN, which fails
        /// the test and is left alone.
        /// </summary>
        private void ButtonHealColonists_Click(object sender, EventArgs e)
        {
            this.EditSave("HealColonists",
                xdoc => Elements(xdoc, String.Format("{0}[Team='Colonist']/Health[number(.) < {1}]", PawnPath, PawnFullHealth)),
                x => x.InnerText = PawnFullHealth.ToString(CultureInfo.InvariantCulture),
                null,
                "Status: {0} colonist(s) healed. Save modified.",
                "no wounded colonist found.");
        }

        private void ButtonWeakenRaidersBy_Click(object sender, EventArgs e)
        {
            // The spin value, truncated to an integer, is the health every raider is given. It is
            // set whatever the raider's current health, so a value above the current one raises
            // it.
            String health = ((Int32)this.SpinWeakenRaidersBy.Value).ToString(CultureInfo.InvariantCulture);
            this.EditSave("WeakenRaiders",
                xdoc => Elements(xdoc, PawnPath + "[Team!='Colonist']/Health"),
                x => x.InnerText = health,
                null,
                "Status: {0} raider(s) set to " + health + " health. Save modified.",
                "no raider with a health value found.");
        }

        private void ButtonRemoveRaiders_Click(object sender, EventArgs e)
        {
            // Removes whole pawn elements, using the same raider test as weakening. Nothing on the
            // form shows raiders, so there is no reload.
            this.EditSave("RemoveRaiders", xdoc => Elements(xdoc, PawnPath + "[Team!='Colonist']"), Remove, null,
                "Status: {0} raider(s) removed. Save modified.", "no raiders found.");
        }

        private void ButtonCorpse_Click(object sender, EventArgs e)
        {
            // Corpses are picked by their Class attribute, not by Def.
            this.EditSave("RemoveCorpses", xdoc => Elements(xdoc, "/Map/Things/Thing[@Class='Corpse']"), Remove, null,
                "Status: {0} corpse(s) removed. Save modified.", "no corpses found.");
        }

        private void ButtonFixWalls_Click(object sender, EventArgs e)
        {
            // Only walls whose numeric Health is below 300 are raised to 300; walls at or above
            // 300 are not counted.
            this.EditSave("RepairWalls",
                xdoc => Elements(xdoc, String.Format("/Map/Things/Thing[Def='Wall']/Health[number(.) < {0}]", WallFullHealth)),
                x => x.InnerText = WallFullHealth.ToString(CultureInfo.InvariantCulture),
                null,
                "Status: {0} wall(s) repaired. Save modified.",
                "no damaged walls found.");
        }

        private void ButtonCleanup_Click(object sender, EventArgs e)
        {
            // Matches things whose direct child Def is exactly Blood or Dirt.
            this.EditSave("Cleanup", xdoc => Elements(xdoc, "/Map/Things/Thing[Def='Blood' or Def='Dirt']"), Remove, null,
                "Status: {0} blood and dirt thing(s) removed. Save modified.", "no blood or dirt found.");
        }

        private void BarManagerMain_StatusBar_ButtonPaypal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Delegates to UtilityFunctions and does not touch the save.
            UtilityFunctions.OpenDonationLink();
        }

        private void BarManagerMain_StatusBar_ButtonAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the about box owned by this form, without touching the save.
            UtilityFunctions.ShowAbout(this);
        }
    }
}
