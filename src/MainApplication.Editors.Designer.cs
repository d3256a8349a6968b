using Rimifier.Support;

namespace Rimifier
{
    public partial class MainApplication
    {
        void InitializeEditors()
        {
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainApplication));
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            this.SpinColonistSkill_Mining.StyleController = this.MainApplicationLayoutControl;
            this.SpinColonistSkill_Mining.TabIndex = 31;
            this.SpinColonistSkill_Mining.ToolTip = "Currently 0 to 20 supported.";
            this.SpinColonistSkill_Mining.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.SpinColonistSkill_Mining.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.SpinColonistSkill_Mining.ToolTipTitle = "Skill: ";
            this.SpinColonistSkill_Growing.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinColonistSkill_Growing.Location = new System.Drawing.Point(313, 497);
            this.SpinColonistSkill_Growing.MenuManager = this.BarManagerMain;
            this.SpinColonistSkill_Growing.Name = "SpinColonistSkill_Growing";
            this.SpinColonistSkill_Growing.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinColonistSkill_Growing.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinColonistSkill_Growing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinColonistSkill_Growing.Properties.IsFloatValue = false;
            this.SpinColonistSkill_Growing.Properties.Mask.EditMask = "N00";
            this.SpinColonistSkill_Growing.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.SpinColonistSkill_Growing.Size = new System.Drawing.Size(125, 20);
            this.SpinColonistSkill_Growing.StyleController = this.MainApplicationLayoutControl;
            this.SpinColonistSkill_Growing.TabIndex = 29;
            this.SpinColonistSkill_Growing.ToolTip = "Currently 0 to 20 supported.";
            this.SpinColonistSkill_Growing.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.SpinColonistSkill_Growing.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.SpinColonistSkill_Growing.ToolTipTitle = "Skill: ";
            this.SpinColonistSkill_Research.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinColonistSkill_Research.Location = new System.Drawing.Point(442, 497);
            this.SpinColonistSkill_Research.MenuManager = this.BarManagerMain;
            this.SpinColonistSkill_Research.Name = "SpinColonistSkill_Research";
            this.SpinColonistSkill_Research.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinColonistSkill_Research.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinColonistSkill_Research.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinColonistSkill_Research.Properties.IsFloatValue = false;
            this.SpinColonistSkill_Research.Properties.Mask.EditMask = "N00";
            this.SpinColonistSkill_Research.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.SpinColonistSkill_Research.Size = new System.Drawing.Size(123, 20);
            this.SpinColonistSkill_Research.StyleController = this.MainApplicationLayoutControl;
            this.SpinColonistSkill_Research.TabIndex = 30;
            this.SpinColonistSkill_Research.ToolTip = "Currently 0 to 20 supported.";
            this.SpinColonistSkill_Research.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.SpinColonistSkill_Research.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.SpinColonistSkill_Research.ToolTipTitle = "Skill: ";
            this.SpinColonistSkill_Construction.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinColonistSkill_Construction.Location = new System.Drawing.Point(186, 497);
            this.SpinColonistSkill_Construction.MenuManager = this.BarManagerMain;
            this.SpinColonistSkill_Construction.Name = "SpinColonistSkill_Construction";
            this.SpinColonistSkill_Construction.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinColonistSkill_Construction.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinColonistSkill_Construction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinColonistSkill_Construction.Properties.IsFloatValue = false;
            this.SpinColonistSkill_Construction.Properties.Mask.EditMask = "N00";
            this.SpinColonistSkill_Construction.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.SpinColonistSkill_Construction.Size = new System.Drawing.Size(123, 20);
            this.SpinColonistSkill_Construction.StyleController = this.MainApplicationLayoutControl;
            this.SpinColonistSkill_Construction.TabIndex = 28;
            this.SpinColonistSkill_Construction.ToolTip = "Currently 0 to 20 supported.";
            this.SpinColonistSkill_Construction.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.SpinColonistSkill_Construction.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.SpinColonistSkill_Construction.ToolTipTitle = "Skill: ";
            this.ComboColonistTrait2.Location = new System.Drawing.Point(496, 409);
            this.ComboColonistTrait2.MenuManager = this.BarManagerMain;
            this.ComboColonistTrait2.Name = "ComboColonistTrait2";
            this.ComboColonistTrait2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboColonistTrait2.Properties.Items.AddRange(new object[] {
            "Absent-minded",
            "Agoraphobic",
            "Alcohol intolerance",
            "Amnesiac",
            "Animal lover",
            "Artificial arms",
            "Artificial eye",
            "Artificial hands",
            "Artificial heart",
            "Artificial legs",
            "Artificial lungs",
            "Artistic",
            "Ascetic",
            "Attentive",
            "Bad back",
            "Bad eyesight",
            "Bestiality thirst",
            "Body scars",
            "Bowlegged",
            "Broad-minded",
            "Burn scars",
            "Business acumen",
            "Callous",
            "Carefuly",
            "Cat lover",
            "Celebrity fan",
            "Changing personality",
            "Charisma",
            "Chauvinistic",
            "Chronic pain",
            "Chronically depressed",
            "Chummy",
            "City slicker",
            "Claustrophobic",
            "Clueless",
            "Colorblind",
            "Compulsive gambler",
            "Compulsive liar",
            "Compulsive partier",
            "Compulsive thief",
            "Compulsively generous",
            "Confused",
            "Congenial",
            "Cosmetic genemod",
            "Cosmetic surgery",
            "Cowardly",
            "Criminal reputation",
            "Culturally adaptable",
            "Deaf",
            "Digital brain",
            "Disfigured",
            "Disowned by family",
            "Distractible",
            "Dog lover",
            "Double-jointed",
            "Dreamer",
            "Dull",
            "Dyslexic",
            "Eidetic memory",
            "Empathy",
            "Epileptic",
            "Evil",
            "Excommunicated",
            "Facial scars",
            "Famous",
            "Fashion knowledge",
            "Fear of loud noise",
            "Flat-footed",
            "Flatulent",
            "Former addict",
            "Fragile",
            "Fur",
            "Gadgeteer",
            "Goes berserk",
            "Greedy",
            "Gullible",
            "Gunslinger",
            "Gunsmith",
            "Hamfisted",
            "Hates foreigners",
            "Hates technology",
            "Hears voices",
            "Hemophiliac",
            "Hemophobic",
            "High pain treshold",
            "History of murder",
            "Hoarder",
            "Honest",
            "Horrible hangovers",
            "Humble",
            "Hunchback",
            "Illuminati connections",
            "Imaginative",
            "Impersonator",
            "Impulsive",
            "Incurious",
            "Indecisive",
            "Innumerate",
            "Insomniac",
            "Intolerant",
            "Jealous",
            "Killjoy",
            "Kleptomaniac",
            "Klutz",
            "Knitter",
            "Lame",
            "Language talent",
            "Lazy",
            "Leader",
            "Lecherous",
            "Leper",
            "Loner",
            "Low pain treshold",
            "Math talent",
            "Megalomaniac",
            "Mind reader",
            "Miserly",
            "Missing eye",
            "Missing finger",
            "Musician",
            "Nervous stomach",
            "Neurological disorder",
            "Night blind",
            "Nightmares",
            "No identity",
            "No sense of humor",
            "Nocturnal",
            "Noisy",
            "Nose job",
            "Nosy",
            "Numb",
            "Nymphomaniac",
            "Oracular visions",
            "Overconfident",
            "Paranoid",
            "Photographic memory",
            "Pious",
            "Poor self-esteem",
            "Pregnant",
            "Prone to anger",
            "Proud",
            "Pyromaniac",
            "Radiation tolerance",
            "Raised by animals",
            "Runner",
            "Sadistic",
            "Scrubber lungs",
            "Secret identity",
            "Selfish",
            "Selfless",
            "Sexual deviant",
            "Sexually experienced",
            "Sexually ininexperienced",
            "Short attention span",
            "Shy",
            "Smells bad",
            "Spits on floor",
            "Split personality",
            "Squeamish",
            "Stubborn",
            "Stutter",
            "Tattooed",
            "Telescopic vision",
            "Terminal illness",
            "Terrifying appearance",
            "Ticklish",
            "Tough",
            "Trivial delusion",
            "Truthful",
            "Tuneless humming",
            "Uncreative",
            "Universal digestion",
            "Unlucky",
            "Vat-grown",
            "Vehicle mechanic",
            "Veteran",
            "Weak",
            "Weather predictor",
            "Weaver",
            "Well-traveled",
            "Workaholic"});
            this.ComboColonistTrait2.Properties.Sorted = true;
            this.ComboColonistTrait2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboColonistTrait2.Size = new System.Drawing.Size(151, 20);
            this.ComboColonistTrait2.StyleController = this.MainApplicationLayoutControl;
            superToolTip7.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem7.Text = "Select one of the many traits.";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = resources.GetString("toolTipItem1.Text");
            toolTipTitleItem8.LeftIndent = 6;
            toolTipTitleItem8.Text = "Traits must be unique. They don\'t stack so if you select same traits for both slots, the editor is not going to save!";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            superToolTip7.Items.Add(toolTipTitleItem8);
            this.ComboColonistTrait2.SuperTip = superToolTip7;
            this.ComboColonistTrait2.TabIndex = 26;
            this.ComboColonistTrait2.Tag = "Trait2";
            this.ComboColonistTrait2.ToolTip = resources.GetString("ComboColonistTrait2.ToolTip");
            this.ComboColonistTrait2.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.ComboColonistTrait2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.ComboColonistTrait2.ToolTipTitle = "Traits";
            this.ComboColonistTrait1.Location = new System.Drawing.Point(233, 409);
            this.ComboColonistTrait1.MenuManager = this.BarManagerMain;
            this.ComboColonistTrait1.Name = "ComboColonistTrait1";
            this.ComboColonistTrait1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboColonistTrait1.Properties.Items.AddRange(new object[] {
            "Absent-minded",
            "Agoraphobic",
            "Alcohol intolerance",
            "Amnesiac",
            "Animal lover",
            "Artificial arms",
            "Artificial eye",
            "Artificial hands",
            "Artificial heart",
            "Artificial legs",
            "Artificial lungs",
            "Artistic",
            "Ascetic",
            "Attentive",
            "Bad back",
            "Bad eyesight",
            "Bestiality thirst",
            "Body scars",
            "Bowlegged",
            "Broad-minded",
            "Burn scars",
            "Business acumen",
            "Callous",
            "Carefuly",
            "Cat lover",
            "Celebrity fan",
            "Changing personality",
            "Charisma",
            "Chauvinistic",
            "Chronic pain",
            "Chronically depressed",
            "Chummy",
            "City slicker",
            "Claustrophobic",
            "Clueless",
            "Colorblind",
            "Compulsive gambler",
            "Compulsive liar",
            "Compulsive partier",
            "Compulsive thief",
            "Compulsively generous",
            "Confused",
            "Congenial",
            "Cosmetic genemod",
            "Cosmetic surgery",
            "Cowardly",
            "Criminal reputation",
            "Culturally adaptable",
            "Deaf",
            "Digital brain",
            "Disfigured",
            "Disowned by family",
            "Distractible",
            "Dog lover",
            "Double-jointed",
            "Dreamer",
            "Dull",
            "Dyslexic",
            "Eidetic memory",
            "Empathy",
            "Epileptic",
            "Evil",
            "Excommunicated",
            "Facial scars",
            "Famous",
            "Fashion knowledge",
            "Fear of loud noise",
            "Flat-footed",
            "Flatulent",
            "Former addict",
            "Fragile",
            "Fur",
            "Gadgeteer",
            "Goes berserk",
            "Greedy",
            "Gullible",
            "Gunslinger",
            "Gunsmith",
            "Hamfisted",
            "Hates foreigners",
            "Hates technology",
            "Hears voices",
            "Hemophiliac",
            "Hemophobic",
            "High pain treshold",
            "History of murder",
            "Hoarder",
            "Honest",
            "Horrible hangovers",
            "Humble",
            "Hunchback",
            "Illuminati connections",
            "Imaginative",
            "Impersonator",
            "Impulsive",
            "Incurious",
            "Indecisive",
            "Innumerate",
            "Insomniac",
            "Intolerant",
            "Jealous",
            "Killjoy",
            "Kleptomaniac",
            "Klutz",
            "Knitter",
            "Lame",
            "Language talent",
            "Lazy",
            "Leader",
            "Lecherous",
            "Leper",
            "Loner",
            "Low pain treshold",
            "Math talent",
            "Megalomaniac",
            "Mind reader",
            "Miserly",
            "Missing eye",
            "Missing finger",
            "Musician",
            "Nervous stomach",
            "Neurological disorder",
            "Night blind",
            "Nightmares",
            "No identity",
            "No sense of humor",
            "Nocturnal",
            "Noisy",
            "Nose job",
            "Nosy",
            "Numb",
            "Nymphomaniac",
            "Oracular visions",
            "Overconfident",
            "Paranoid",
            "Photographic memory",
            "Pious",
            "Poor self-esteem",
            "Pregnant",
            "Prone to anger",
            "Proud",
            "Pyromaniac",
            "Radiation tolerance",
            "Raised by animals",
            "Runner",
            "Sadistic",
            "Scrubber lungs",
            "Secret identity",
            "Selfish",
            "Selfless",
            "Sexual deviant",
            "Sexually experienced",
            "Sexually ininexperienced",
            "Short attention span",
            "Shy",
            "Smells bad",
            "Spits on floor",
            "Split personality",
            "Squeamish",
            "Stubborn",
            "Stutter",
            "Tattooed",
            "Telescopic vision",
            "Terminal illness",
            "Terrifying appearance",
            "Ticklish",
            "Tough",
            "Trivial delusion",
            "Truthful",
            "Tuneless humming",
            "Uncreative",
            "Universal digestion",
            "Unlucky",
            "Vat-grown",
            "Vehicle mechanic",
            "Veteran",
            "Weak",
            "Weather predictor",
            "Weaver",
            "Well-traveled",
            "Workaholic"});
            this.ComboColonistTrait1.Properties.Sorted = true;
            this.ComboColonistTrait1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ComboColonistTrait1.Size = new System.Drawing.Size(207, 20);
            this.ComboColonistTrait1.StyleController = this.MainApplicationLayoutControl;
            superToolTip8.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem9.Text = "Select one of the many traits.";
            toolTipItem8.LeftIndent = 6;
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = "Traits must be unique. They don\'t stack so if you select same traits for both slots, the editor is not going to save!";
            superToolTip8.Items.Add(toolTipTitleItem9);
            superToolTip8.Items.Add(toolTipItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem1);
            superToolTip8.Items.Add(toolTipTitleItem10);
            this.ComboColonistTrait1.SuperTip = superToolTip8;
            this.ComboColonistTrait1.TabIndex = 25;
            this.ComboColonistTrait1.Tag = "Trait1";
            this.ComboColonistTrait1.ToolTip = resources.GetString("ComboColonistTrait1.ToolTip");
            this.ComboColonistTrait1.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.ComboColonistTrait1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.ComboColonistTrait1.ToolTipTitle = "Traits";
            this.SpinColonistAge.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.SpinColonistAge.Location = new System.Drawing.Point(496, 361);
            this.SpinColonistAge.MenuManager = this.BarManagerMain;
            this.SpinColonistAge.Name = "SpinColonistAge";
            this.SpinColonistAge.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinColonistAge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinColonistAge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinColonistAge.Properties.IsFloatValue = false;
            this.SpinColonistAge.Properties.Mask.EditMask = "N00";
            this.SpinColonistAge.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SpinColonistAge.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SpinColonistAge.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.SpinColonistAge.Size = new System.Drawing.Size(151, 20);
            this.SpinColonistAge.StyleController = this.MainApplicationLayoutControl;
            this.SpinColonistAge.TabIndex = 22;
            this.SpinColonistAge.ToolTip = "Colonist age";
            this.SpinColonistAge.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.SpinColonistAge.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.SpinColonistAge.ToolTipTitle = "Age";
            this.TextColonistSex.Location = new System.Drawing.Point(233, 361);
            this.TextColonistSex.MenuManager = this.BarManagerMain;
            this.TextColonistSex.Name = "TextColonistSex";
            this.TextColonistSex.Properties.ReadOnly = true;
            this.TextColonistSex.Size = new System.Drawing.Size(207, 20);
            this.TextColonistSex.StyleController = this.MainApplicationLayoutControl;
            this.TextColonistSex.TabIndex = 21;
            this.TextColonistSex.ToolTip = "Male or female. Game doesn\'t store for male so it comes up as blank.";
            this.TextColonistSex.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.TextColonistSex.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.TextColonistSex.ToolTipTitle = "Sex";
            this.TextColonistName.Location = new System.Drawing.Point(496, 337);
            this.TextColonistName.MenuManager = this.BarManagerMain;
            this.TextColonistName.Name = "TextColonistName";
            this.TextColonistName.Size = new System.Drawing.Size(151, 20);
            this.TextColonistName.StyleController = this.MainApplicationLayoutControl;
            this.TextColonistName.TabIndex = 20;
            this.TextColonistName.ToolTip = "Colonist name";
            this.TextColonistName.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.TextColonistName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.TextColonistName.ToolTipTitle = "Name";
            this.TextColonistID.Location = new System.Drawing.Point(233, 337);
            this.TextColonistID.MenuManager = this.BarManagerMain;
            this.TextColonistID.Name = "TextColonistID";
            this.TextColonistID.Properties.ReadOnly = true;
            this.TextColonistID.Size = new System.Drawing.Size(207, 20);
            this.TextColonistID.StyleController = this.MainApplicationLayoutControl;
            this.TextColonistID.TabIndex = 19;
            this.TextColonistID.ToolTip = "Internal ID of the object";
            this.TextColonistID.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.TextColonistID.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.TextColonistID.ToolTipTitle = "ID";
            this.ButtonHealColonists.Location = new System.Drawing.Point(17, 657);
            this.ButtonHealColonists.Name = "ButtonHealColonists";
            this.ButtonHealColonists.Size = new System.Drawing.Size(155, 22);
            this.ButtonHealColonists.StyleController = this.MainApplicationLayoutControl;
            this.ButtonHealColonists.TabIndex = 41;
            this.ButtonHealColonists.Text = "Heal all colonists";
            this.ButtonHealColonists.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.ButtonHealColonists.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.ButtonHealColonists.Click += new System.EventHandler(this.ButtonHealColonists_Click);
            this.ListColonist.Location = new System.Drawing.Point(17, 313);
            this.ListColonist.Name = "ListColonist";
            this.ListColonist.Size = new System.Drawing.Size(155, 314);
            this.ListColonist.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.ListColonist.StyleController = this.MainApplicationLayoutControl;
            this.ListColonist.TabIndex = 18;
            this.ListColonist.ToolTip = "Your colonists";
            this.ListColonist.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.ListColonist.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.ListColonist.ToolTipTitle = "Colonists";
            this.ListColonist.SelectedIndexChanged += new System.EventHandler(this.ListColonist_SelectedIndexChanged);
            this.ButtonFixWalls.Location = new System.Drawing.Point(482, 159);
            this.ButtonFixWalls.Name = "ButtonFixWalls";
            this.ButtonFixWalls.Size = new System.Drawing.Size(111, 22);
            this.ButtonFixWalls.StyleController = this.MainApplicationLayoutControl;
            this.ButtonFixWalls.TabIndex = 13;
            this.ButtonFixWalls.Text = "Repair all walls";
            this.ButtonFixWalls.Click += new System.EventHandler(this.ButtonFixWalls_Click);
            this.ButtonCleanup.Location = new System.Drawing.Point(597, 159);
            this.ButtonCleanup.Name = "ButtonCleanup";
            this.ButtonCleanup.Size = new System.Drawing.Size(55, 22);
            this.ButtonCleanup.StyleController = this.MainApplicationLayoutControl;
            this.ButtonCleanup.TabIndex = 14;
            this.ButtonCleanup.Text = "Cleanup";
            this.ButtonCleanup.ToolTip = "Clean everyhting up by removing blood and dirt";
            this.ButtonCleanup.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.ButtonCleanup.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.ButtonCleanup.ToolTipTitle = "Cleanup";
            this.ButtonCleanup.Click += new System.EventHandler(this.ButtonCleanup_Click);
            this.ButtonCorpse.Location = new System.Drawing.Point(357, 159);
            this.ButtonCorpse.Name = "ButtonCorpse";
            this.ButtonCorpse.Size = new System.Drawing.Size(121, 22);
            this.ButtonCorpse.StyleController = this.MainApplicationLayoutControl;
            this.ButtonCorpse.TabIndex = 12;
            this.ButtonCorpse.Text = "Remove corpse";
            this.ButtonCorpse.ToolTip = "Attempt to remove all dead stuff. Use with caution!";
            this.ButtonCorpse.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.ButtonCorpse.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.ButtonCorpse.ToolTipTitle = "Remove corpse";
            this.ButtonCorpse.Click += new System.EventHandler(this.ButtonCorpse_Click);
            this.SpinWeakenRaidersBy.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.SpinWeakenRaidersBy.Location = new System.Drawing.Point(425, 231);
            this.SpinWeakenRaidersBy.Name = "SpinWeakenRaidersBy";
            this.SpinWeakenRaidersBy.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinWeakenRaidersBy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinWeakenRaidersBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinWeakenRaidersBy.Properties.IsFloatValue = false;
            this.SpinWeakenRaidersBy.Properties.Mask.EditMask = "N00";
            this.SpinWeakenRaidersBy.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SpinWeakenRaidersBy.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SpinWeakenRaidersBy.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SpinWeakenRaidersBy.Size = new System.Drawing.Size(62, 20);
            this.SpinWeakenRaidersBy.StyleController = this.MainApplicationLayoutControl;
            this.SpinWeakenRaidersBy.TabIndex = 15;
            this.SpinWeakenRaidersBy.ToolTip = "Set the health of raiders to this value";
            this.SpinWeakenRaidersBy.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.SpinWeakenRaidersBy.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.SpinWeakenRaidersBy.ToolTipTitle = "Weaken by";
            this.ButtonRemoveRaiders.Location = new System.Drawing.Point(584, 231);
            this.ButtonRemoveRaiders.Name = "ButtonRemoveRaiders";
            this.ButtonRemoveRaiders.Size = new System.Drawing.Size(68, 22);
            this.ButtonRemoveRaiders.StyleController = this.MainApplicationLayoutControl;
            this.ButtonRemoveRaiders.TabIndex = 17;
            this.ButtonRemoveRaiders.Text = "Remove";
            this.ButtonRemoveRaiders.ToolTip = "This will remove all raiders";
            this.ButtonRemoveRaiders.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.ButtonRemoveRaiders.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.ButtonRemoveRaiders.ToolTipTitle = "Remove";
            this.ButtonRemoveRaiders.Click += new System.EventHandler(this.ButtonRemoveRaiders_Click);
            this.ButtonWeakenRaidersBy.Location = new System.Drawing.Point(491, 231);
            this.ButtonWeakenRaidersBy.Name = "ButtonWeakenRaidersBy";
            this.ButtonWeakenRaidersBy.Size = new System.Drawing.Size(89, 22);
            this.ButtonWeakenRaidersBy.StyleController = this.MainApplicationLayoutControl;
            this.ButtonWeakenRaidersBy.TabIndex = 16;
            this.ButtonWeakenRaidersBy.Text = "Weaken";
            this.ButtonWeakenRaidersBy.ToolTip = "Set raider\'s health to specified value";
            this.ButtonWeakenRaidersBy.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.ButtonWeakenRaidersBy.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.ButtonWeakenRaidersBy.ToolTipTitle = "Weaken raiders";
            this.ButtonWeakenRaidersBy.Click += new System.EventHandler(this.ButtonWeakenRaidersBy_Click);
            this.ButtonSaveResources.Location = new System.Drawing.Point(254, 231);
            this.ButtonSaveResources.Name = "ButtonSaveResources";
            this.ButtonSaveResources.Size = new System.Drawing.Size(75, 22);
            this.ButtonSaveResources.StyleController = this.MainApplicationLayoutControl;
            this.ButtonSaveResources.TabIndex = 11;
            this.ButtonSaveResources.Text = "Save";
            this.ButtonSaveResources.Click += new System.EventHandler(this.ButtonSaveResources_Click);
            this.TextColonyName.Location = new System.Drawing.Point(417, 63);
            this.TextColonyName.Name = "TextColonyName";
            this.TextColonyName.Properties.ReadOnly = true;
            this.TextColonyName.Size = new System.Drawing.Size(235, 20);
            this.TextColonyName.StyleController = this.MainApplicationLayoutControl;
            this.TextColonyName.TabIndex = 2;
            this.TextColonyName.ToolTip = "Name of you colony";
            this.TextColonyName.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.TextColonyName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.TextColonyName.ToolTipTitle = "Colony name";
            this.TextGameVersion.Location = new System.Drawing.Point(85, 63);
            this.TextGameVersion.Name = "TextGameVersion";
            this.TextGameVersion.Properties.ReadOnly = true;
            this.TextGameVersion.Size = new System.Drawing.Size(260, 20);
            this.TextGameVersion.StyleController = this.MainApplicationLayoutControl;
            this.TextGameVersion.TabIndex = 1;
            this.TextGameVersion.ToolTip = "Game version as per the save file. If your actual game version is different, we are possibaly secrewed.";
            this.TextGameVersion.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.TextGameVersion.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.TextGameVersion.ToolTipTitle = "Game version";
            this.SpinMissiles.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinMissiles.Location = new System.Drawing.Point(218, 207);
            this.SpinMissiles.Name = "SpinMissiles";
            this.SpinMissiles.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinMissiles.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinMissiles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Reload", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject27, "", null, null, true)});
            this.SpinMissiles.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SpinMissiles.Properties.IsFloatValue = false;
            this.SpinMissiles.Properties.Mask.EditMask = "N00";
            this.SpinMissiles.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SpinMissiles.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.SpinMissiles.Size = new System.Drawing.Size(111, 20);
            this.SpinMissiles.StyleController = this.MainApplicationLayoutControl;
            this.SpinMissiles.TabIndex = 10;
            this.SpinMissiles.Tag = ResourceTypesOld.Missiles;
            this.SpinMissiles.ToolTip = "Increase/decrease missiles resource";
            this.SpinMissiles.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.SpinMissiles.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.SpinMissiles.ToolTipTitle = "Missiles";
            this.SpinMissiles.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SpinGeneric_ButtonClick);
            this.SpinMetal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinMetal.Location = new System.Drawing.Point(61, 207);
            this.SpinMetal.Name = "SpinMetal";
            this.SpinMetal.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinMetal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinMetal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Reload", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject28, "", null, null, true)});
            this.SpinMetal.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SpinMetal.Properties.IsFloatValue = false;
            this.SpinMetal.Properties.Mask.EditMask = "N00";
            this.SpinMetal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SpinMetal.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.SpinMetal.Size = new System.Drawing.Size(109, 20);
            this.SpinMetal.StyleController = this.MainApplicationLayoutControl;
            this.SpinMetal.TabIndex = 9;
            this.SpinMetal.Tag = ResourceTypesOld.Metal;
            this.SpinMetal.ToolTip = "Increase/decrease metal resource";
            this.SpinMetal.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.SpinMetal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.SpinMetal.ToolTipTitle = "Metal";
            this.SpinMetal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SpinGeneric_ButtonClick);
            this.SpinFood.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinFood.Location = new System.Drawing.Point(61, 183);
            this.SpinFood.Name = "SpinFood";
            this.SpinFood.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinFood.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpinFood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Reload", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, "", null, null, true)});
            this.SpinFood.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SpinFood.Properties.IsFloatValue = false;
            this.SpinFood.Properties.Mask.EditMask = "N00";
            this.SpinFood.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SpinFood.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.SpinFood.Size = new System.Drawing.Size(109, 20);
            this.SpinFood.StyleController = this.MainApplicationLayoutControl;
            this.SpinFood.TabIndex = 7;
            this.SpinFood.Tag = ResourceTypesOld.Food;
            this.SpinFood.ToolTip = "Increase/decrease food resource";
            this.SpinFood.ToolTipController = this.DefaultToolTipControllerMain.DefaultController;
            this.SpinFood.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.SpinFood.ToolTipTitle = "Food";
            this.SpinFood.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SpinGeneric_ButtonClick);
            this.SpinShells.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SpinShells.Location = new System.Drawing.Point(218, 183);
            this.SpinShells.Name = "SpinShells";
            this.SpinShells.Properties.Appearance.Options.UseTextOptions = true;
            this.SpinShells.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }
    }
}
