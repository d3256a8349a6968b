namespace Rimifier
{
    partial class MainTabbedScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.GridZones_ViewZonesSquares = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridZones_ViewZonesSquares_ColPositon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridZones_ViewZonesSquares_ColSittingResource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.GridZones_ViewZonesSquares_ColStackCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.GridZones = new DevExpress.XtraGrid.GridControl();
            this.zoneListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.GridZones_ViewZones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridZones_ViewZones_ColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridZones_ViewZones_ColColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridZones_ViewZones_ColPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GridZones_ViewZones_ColPriority_RepositoryCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.BarManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.BarManagerMain_StatusBar = new DevExpress.XtraBars.Bar();
            this.BarManagerMain_StatusBar_StaticItemReport = new DevExpress.XtraBars.BarStaticItem();
            this.BarManagerMain_StatusBar_ButtonPaypal = new DevExpress.XtraBars.BarButtonItem();
            this.BarManagerMain_StatusBar_ButtonAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MainTabbedScreenLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.XtraTabMain = new DevExpress.XtraTab.XtraTabControl();
            this.XtraTabMainPage01General = new DevExpress.XtraTab.XtraTabPage();
            this.XtraTabMainPage01GeneralLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.TextMapSize = new DevExpress.XtraEditors.TextEdit();
            this.TextMapName = new DevExpress.XtraEditors.TextEdit();
            this.TextColonyName = new DevExpress.XtraEditors.TextEdit();
            this.TextGameVersion = new DevExpress.XtraEditors.TextEdit();
            this.TextSavePath = new DevExpress.XtraEditors.TextEdit();
            this.ButtonLoad = new DevExpress.XtraEditors.SimpleButton();
            this.XtraTabMainPage01GeneralLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ButtonLoadLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroupSaveFile = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TextGameVersionLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TextSavePathLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroupMapInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TextMapSizeLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TextMapNameLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TextColonyNameLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.XtraTabMainPage02Zones = new DevExpress.XtraTab.XtraTabPage();
            this.XtraTabMainPage02ZonesLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.ButtonSaveZone = new DevExpress.XtraEditors.SimpleButton();
            this.TextCurrentResources_Metal = new DevExpress.XtraEditors.TextEdit();
            this.TextCurrentResources_Potatoes = new DevExpress.XtraEditors.TextEdit();
            this.TextCurrentResources_Silver = new DevExpress.XtraEditors.TextEdit();
            this.XtraTabMainPage02ZonesLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GroupCurrentResources = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TextCurrentResources_SilverLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TextCurrentResources_MetalLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TextCurrentResources_PotatoesLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroupCurrentResourcesemptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GroupResourceEditor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GridZonesLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.ButtonSaveZoneLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.XtraTabMainPage03Basics = new DevExpress.XtraTab.XtraTabPage();
            this.XtraTabMainPage03BasicsLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.XtraTabMainPage03BasicsLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.XtraTabMainPage04Colonists = new DevExpress.XtraTab.XtraTabPage();
            this.XtraTabMainPage04ColonistsLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.XtraTabMainPage04ColonistsLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MainTabbedScreenLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.XtraTabMainLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.OpenSaveFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.GridZones_ViewZonesSquares)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridZones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoneListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridZones_ViewZones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridZones_ViewZones_ColPriority_RepositoryCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTabbedScreenLayoutControl)).BeginInit();
            this.MainTabbedScreenLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMain)).BeginInit();
            this.XtraTabMain.SuspendLayout();
            this.XtraTabMainPage01General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage01GeneralLayoutControl)).BeginInit();
            this.XtraTabMainPage01GeneralLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextMapSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextMapName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextColonyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextGameVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextSavePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage01GeneralLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonLoadLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupSaveFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextGameVersionLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextSavePathLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupMapInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextMapSizeLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextMapNameLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextColonyNameLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01)).BeginInit();
            this.XtraTabMainPage02Zones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage02ZonesLayoutControl)).BeginInit();
            this.XtraTabMainPage02ZonesLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextCurrentResources_Metal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextCurrentResources_Potatoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextCurrentResources_Silver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage02ZonesLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupCurrentResources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextCurrentResources_SilverLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextCurrentResources_MetalLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextCurrentResources_PotatoesLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupCurrentResourcesemptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupResourceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridZonesLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSaveZoneLayoutControlItem)).BeginInit();
            this.XtraTabMainPage03Basics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage03BasicsLayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage03BasicsLayoutControlGroup)).BeginInit();
            this.XtraTabMainPage04Colonists.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage04ColonistsLayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage04ColonistsLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTabbedScreenLayoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainLayoutControlItem)).BeginInit();
            this.SuspendLayout();
            // 
            // DefaultToolTipControllerMain
            // 
            DefaultToolTipControllerMain.DefaultController.AllowHtmlText = true;
            // 
            // GridZones_ViewZonesSquares
            // 
            this.GridZones_ViewZonesSquares.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GridZones_ViewZonesSquares_ColPositon,
            this.GridZones_ViewZonesSquares_ColSittingResource,
            this.GridZones_ViewZonesSquares_ColStackCount});
            this.GridZones_ViewZonesSquares.GridControl = this.GridZones;
            this.GridZones_ViewZonesSquares.Name = "GridZones_ViewZonesSquares";
            this.GridZones_ViewZonesSquares.OptionsMenu.EnableColumnMenu = false;
            this.GridZones_ViewZonesSquares.OptionsMenu.EnableFooterMenu = false;
            this.GridZones_ViewZonesSquares.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridZones_ViewZonesSquares.OptionsView.EnableAppearanceEvenRow = true;
            this.GridZones_ViewZonesSquares.OptionsView.ShowGroupPanel = false;
            this.GridZones_ViewZonesSquares.ViewCaption = "Squares";
            // 
            // GridZones_ViewZonesSquares_ColPositon
            // 
            this.GridZones_ViewZonesSquares_ColPositon.FieldName = "Positon";
            this.GridZones_ViewZonesSquares_ColPositon.Name = "GridZones_ViewZonesSquares_ColPositon";
            this.GridZones_ViewZonesSquares_ColPositon.Visible = true;
            this.GridZones_ViewZonesSquares_ColPositon.VisibleIndex = 0;
            // 
            // GridZones_ViewZonesSquares_ColSittingResource
            // 
            this.GridZones_ViewZonesSquares_ColSittingResource.ColumnEdit = this.GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo;
            this.GridZones_ViewZonesSquares_ColSittingResource.FieldName = "SittingResource";
            this.GridZones_ViewZonesSquares_ColSittingResource.Name = "GridZones_ViewZonesSquares_ColSittingResource";
            this.GridZones_ViewZonesSquares_ColSittingResource.Visible = true;
            this.GridZones_ViewZonesSquares_ColSittingResource.VisibleIndex = 1;
            // 
            // GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo
            // 
            this.GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo.AutoHeight = false;
            this.GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Delete", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "Remove resource", null, null, true)});
            this.GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo.Name = "GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo";
            this.GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo.NullText = "No resource";
            this.GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo_ButtonClick);
            // 
            // GridZones_ViewZonesSquares_ColStackCount
            // 
            this.GridZones_ViewZonesSquares_ColStackCount.ColumnEdit = this.GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin;
            this.GridZones_ViewZonesSquares_ColStackCount.FieldName = "StackCount";
            this.GridZones_ViewZonesSquares_ColStackCount.Name = "GridZones_ViewZonesSquares_ColStackCount";
            this.GridZones_ViewZonesSquares_ColStackCount.Visible = true;
            this.GridZones_ViewZonesSquares_ColStackCount.VisibleIndex = 2;
            // 
            // GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin
            // 
            this.GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin.AutoHeight = false;
            this.GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin.IsFloatValue = false;
            this.GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin.Mask.EditMask = "N00";
            this.GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin.Mask.UseMaskAsDisplayFormat = true;
            this.GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin.Name = "GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin";
            // 
            // GridZones
            // 
            this.GridZones.DataSource = this.zoneListBindingSource;
            gridLevelNode1.LevelTemplate = this.GridZones_ViewZonesSquares;
            gridLevelNode1.RelationName = "ZoneSlabs";
            this.GridZones.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GridZones.Location = new System.Drawing.Point(24, 158);
            this.GridZones.MainView = this.GridZones_ViewZones;
            this.GridZones.MenuManager = this.BarManagerMain;
            this.GridZones.Name = "GridZones";
            this.GridZones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.GridZones_ViewZones_ColPriority_RepositoryCombo,
            this.GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo,
            this.GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin});
            this.GridZones.Size = new System.Drawing.Size(502, 246);
            this.GridZones.TabIndex = 4;
            this.GridZones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridZones_ViewZones,
            this.GridZones_ViewZonesSquares});
            // 
            // zoneListBindingSource
            // 
            this.zoneListBindingSource.DataSource = typeof(Rimifier.Support.ZoneManager.ZoneList);
            // 
            // GridZones_ViewZones
            // 
            this.GridZones_ViewZones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.GridZones_ViewZones_ColName,
            this.GridZones_ViewZones_ColColor,
            this.GridZones_ViewZones_ColPriority});
            this.GridZones_ViewZones.GridControl = this.GridZones;
            this.GridZones_ViewZones.Name = "GridZones_ViewZones";
            this.GridZones_ViewZones.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridZones_ViewZones.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.GridZones_ViewZones.OptionsMenu.EnableColumnMenu = false;
            this.GridZones_ViewZones.OptionsMenu.EnableFooterMenu = false;
            this.GridZones_ViewZones.OptionsMenu.EnableGroupPanelMenu = false;
            this.GridZones_ViewZones.OptionsView.EnableAppearanceEvenRow = true;
            this.GridZones_ViewZones.OptionsView.ShowGroupPanel = false;
            this.GridZones_ViewZones.ViewCaption = "Zones";
            this.GridZones_ViewZones.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridZones_ViewMain_CustomDrawCell);
            // 
            // GridZones_ViewZones_ColName
            // 
            this.GridZones_ViewZones_ColName.FieldName = "Name";
            this.GridZones_ViewZones_ColName.Name = "GridZones_ViewZones_ColName";
            this.GridZones_ViewZones_ColName.OptionsColumn.ReadOnly = true;
            this.GridZones_ViewZones_ColName.Visible = true;
            this.GridZones_ViewZones_ColName.VisibleIndex = 0;
            // 
            // GridZones_ViewZones_ColColor
            // 
            this.GridZones_ViewZones_ColColor.FieldName = "Color";
            this.GridZones_ViewZones_ColColor.Name = "GridZones_ViewZones_ColColor";
            this.GridZones_ViewZones_ColColor.OptionsColumn.AllowEdit = false;
            this.GridZones_ViewZones_ColColor.OptionsColumn.ReadOnly = true;
            this.GridZones_ViewZones_ColColor.Visible = true;
            this.GridZones_ViewZones_ColColor.VisibleIndex = 1;
            // 
            // GridZones_ViewZones_ColPriority
            // 
            this.GridZones_ViewZones_ColPriority.ColumnEdit = this.GridZones_ViewZones_ColPriority_RepositoryCombo;
            this.GridZones_ViewZones_ColPriority.FieldName = "Priority";
            this.GridZones_ViewZones_ColPriority.Name = "GridZones_ViewZones_ColPriority";
            this.GridZones_ViewZones_ColPriority.Visible = true;
            this.GridZones_ViewZones_ColPriority.VisibleIndex = 2;
            // 
            // GridZones_ViewZones_ColPriority_RepositoryCombo
            // 
            this.GridZones_ViewZones_ColPriority_RepositoryCombo.AutoHeight = false;
            this.GridZones_ViewZones_ColPriority_RepositoryCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GridZones_ViewZones_ColPriority_RepositoryCombo.Name = "GridZones_ViewZones_ColPriority_RepositoryCombo";
            // 
            // BarManagerMain
            // 
            this.BarManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.BarManagerMain_StatusBar});
            this.BarManagerMain.DockControls.Add(this.barDockControlTop);
            this.BarManagerMain.DockControls.Add(this.barDockControlBottom);
            this.BarManagerMain.DockControls.Add(this.barDockControlLeft);
            this.BarManagerMain.DockControls.Add(this.barDockControlRight);
            this.BarManagerMain.Form = this;
            this.BarManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BarManagerMain_StatusBar_StaticItemReport,
            this.BarManagerMain_StatusBar_ButtonPaypal,
            this.BarManagerMain_StatusBar_ButtonAbout});
            this.BarManagerMain.MaxItemId = 3;
            this.BarManagerMain.StatusBar = this.BarManagerMain_StatusBar;
            // 
            // BarManagerMain_StatusBar
            // 
            this.BarManagerMain_StatusBar.BarName = "Status bar";
            this.BarManagerMain_StatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.BarManagerMain_StatusBar.DockCol = 0;
            this.BarManagerMain_StatusBar.DockRow = 0;
            this.BarManagerMain_StatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.BarManagerMain_StatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BarManagerMain_StatusBar_StaticItemReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarManagerMain_StatusBar_ButtonPaypal),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarManagerMain_StatusBar_ButtonAbout)});
            this.BarManagerMain_StatusBar.OptionsBar.AllowQuickCustomization = false;
            this.BarManagerMain_StatusBar.OptionsBar.DrawDragBorder = false;
            this.BarManagerMain_StatusBar.OptionsBar.UseWholeRow = true;
            this.BarManagerMain_StatusBar.Text = "Status bar";
            // 
            // BarManagerMain_StatusBar_StaticItemReport
            // 
            this.BarManagerMain_StatusBar_StaticItemReport.Caption = "Status: Free";
            this.BarManagerMain_StatusBar_StaticItemReport.Id = 0;
            this.BarManagerMain_StatusBar_StaticItemReport.Name = "BarManagerMain_StatusBar_StaticItemReport";
            this.BarManagerMain_StatusBar_StaticItemReport.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // BarManagerMain_StatusBar_ButtonPaypal
            // 
            this.BarManagerMain_StatusBar_ButtonPaypal.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.BarManagerMain_StatusBar_ButtonPaypal.Caption = "PayPal";
            this.BarManagerMain_StatusBar_ButtonPaypal.Id = 1;
            this.BarManagerMain_StatusBar_ButtonPaypal.Name = "BarManagerMain_StatusBar_ButtonPaypal";
            this.BarManagerMain_StatusBar_ButtonPaypal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarManagerMain_StatusBar_ButtonPaypal_ItemClick);
            // 
            // BarManagerMain_StatusBar_ButtonAbout
            // 
            this.BarManagerMain_StatusBar_ButtonAbout.Caption = "About";
            this.BarManagerMain_StatusBar_ButtonAbout.Id = 2;
            this.BarManagerMain_StatusBar_ButtonAbout.Name = "BarManagerMain_StatusBar_ButtonAbout";
            this.BarManagerMain_StatusBar_ButtonAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarManagerMain_StatusBar_ButtonAbout_ItemClick);
            // 
            // barDockControlTop
            // 
            DefaultToolTipControllerMain.SetAllowHtmlText(this.barDockControlTop, DevExpress.Utils.DefaultBoolean.Default);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(677, 0);
            // 
            // barDockControlBottom
            // 
            DefaultToolTipControllerMain.SetAllowHtmlText(this.barDockControlBottom, DevExpress.Utils.DefaultBoolean.Default);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 484);
            this.barDockControlBottom.Size = new System.Drawing.Size(677, 25);
            // 
            // barDockControlLeft
            // 
            DefaultToolTipControllerMain.SetAllowHtmlText(this.barDockControlLeft, DevExpress.Utils.DefaultBoolean.Default);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 484);
            // 
            // barDockControlRight
            // 
            DefaultToolTipControllerMain.SetAllowHtmlText(this.barDockControlRight, DevExpress.Utils.DefaultBoolean.Default);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(677, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 484);
            // 
            // MainTabbedScreenLayoutControl
            // 
            this.MainTabbedScreenLayoutControl.Controls.Add(this.XtraTabMain);
            this.MainTabbedScreenLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabbedScreenLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabbedScreenLayoutControl.Name = "MainTabbedScreenLayoutControl";
            this.MainTabbedScreenLayoutControl.Root = this.MainTabbedScreenLayoutControlGroup;
            this.MainTabbedScreenLayoutControl.Size = new System.Drawing.Size(677, 484);
            this.MainTabbedScreenLayoutControl.TabIndex = 5;
            this.MainTabbedScreenLayoutControl.ToolTipController = DefaultToolTipControllerMain.DefaultController;
            // 
            // XtraTabMain
            // 
            this.XtraTabMain.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.XtraTabMain.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.XtraTabMain.Location = new System.Drawing.Point(12, 12);
            this.XtraTabMain.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.XtraTabMain.Name = "XtraTabMain";
            this.XtraTabMain.SelectedTabPage = this.XtraTabMainPage01General;
            this.XtraTabMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.XtraTabMain.Size = new System.Drawing.Size(653, 460);
            this.XtraTabMain.TabIndex = 6;
            this.XtraTabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.XtraTabMainPage01General,
            this.XtraTabMainPage02Zones,
            this.XtraTabMainPage03Basics,
            this.XtraTabMainPage04Colonists});
            this.XtraTabMain.ToolTipController = DefaultToolTipControllerMain.DefaultController;
            // 
            // XtraTabMainPage01General
            // 
            this.XtraTabMainPage01General.Controls.Add(this.XtraTabMainPage01GeneralLayoutControl);
            this.XtraTabMainPage01General.Name = "XtraTabMainPage01General";
            this.XtraTabMainPage01General.Size = new System.Drawing.Size(550, 454);
            this.XtraTabMainPage01General.Text = "Save file";
            // 
            // XtraTabMainPage01GeneralLayoutControl
            // 
            this.XtraTabMainPage01GeneralLayoutControl.Controls.Add(this.TextMapSize);
            this.XtraTabMainPage01GeneralLayoutControl.Controls.Add(this.TextMapName);
            this.XtraTabMainPage01GeneralLayoutControl.Controls.Add(this.TextColonyName);
            this.XtraTabMainPage01GeneralLayoutControl.Controls.Add(this.TextGameVersion);
            this.XtraTabMainPage01GeneralLayoutControl.Controls.Add(this.TextSavePath);
            this.XtraTabMainPage01GeneralLayoutControl.Controls.Add(this.ButtonLoad);
            this.XtraTabMainPage01GeneralLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XtraTabMainPage01GeneralLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.XtraTabMainPage01GeneralLayoutControl.Name = "XtraTabMainPage01GeneralLayoutControl";
            this.XtraTabMainPage01GeneralLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(779, 265, 250, 350);
            this.XtraTabMainPage01GeneralLayoutControl.Root = this.XtraTabMainPage01GeneralLayoutControlGroup;
            this.XtraTabMainPage01GeneralLayoutControl.Size = new System.Drawing.Size(550, 454);
            this.XtraTabMainPage01GeneralLayoutControl.TabIndex = 0;
            this.XtraTabMainPage01GeneralLayoutControl.ToolTipController = DefaultToolTipControllerMain.DefaultController;
            // 
            // TextMapSize
            // 
            this.TextMapSize.Location = new System.Drawing.Point(92, 208);
            this.TextMapSize.Name = "TextMapSize";
            this.TextMapSize.Properties.ReadOnly = true;
            this.TextMapSize.Size = new System.Drawing.Size(434, 20);
            this.TextMapSize.StyleController = this.XtraTabMainPage01GeneralLayoutControl;
            this.TextMapSize.TabIndex = 12;
            this.TextMapSize.ToolTip = "Name of you colony";
            this.TextMapSize.ToolTipController = DefaultToolTipControllerMain.DefaultController;
            this.TextMapSize.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.TextMapSize.ToolTipTitle = "Colony name";
            // 
            // TextMapName
            // 
            this.TextMapName.Location = new System.Drawing.Point(92, 184);
            this.TextMapName.Name = "TextMapName";
            this.TextMapName.Properties.ReadOnly = true;
            this.TextMapName.Size = new System.Drawing.Size(434, 20);
            this.TextMapName.StyleController = this.XtraTabMainPage01GeneralLayoutControl;
            this.TextMapName.TabIndex = 11;
            this.TextMapName.ToolTip = "Name of you colony";
            this.TextMapName.ToolTipController = DefaultToolTipControllerMain.DefaultController;
            this.TextMapName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.TextMapName.ToolTipTitle = "Colony name";
            // 
            // TextColonyName
            // 
            this.TextColonyName.Location = new System.Drawing.Point(92, 160);
            this.TextColonyName.Name = "TextColonyName";
            this.TextColonyName.Properties.ReadOnly = true;
            this.TextColonyName.Size = new System.Drawing.Size(434, 20);
            this.TextColonyName.StyleController = this.XtraTabMainPage01GeneralLayoutControl;
            this.TextColonyName.TabIndex = 10;
            this.TextColonyName.ToolTip = "Name of you colony";
            this.TextColonyName.ToolTipController = DefaultToolTipControllerMain.DefaultController;
            this.TextColonyName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.TextColonyName.ToolTipTitle = "Colony name";
            // 
            // TextGameVersion
            // 
            this.TextGameVersion.Location = new System.Drawing.Point(92, 93);
            this.TextGameVersion.Name = "TextGameVersion";
            this.TextGameVersion.Properties.ReadOnly = true;
            this.TextGameVersion.Size = new System.Drawing.Size(434, 20);
            this.TextGameVersion.StyleController = this.XtraTabMainPage01GeneralLayoutControl;
            this.TextGameVersion.TabIndex = 10;
            this.TextGameVersion.ToolTip = "Game version as per the save file. If your actual game version is different, we are possibaly secrewed.";
            this.TextGameVersion.ToolTipController = DefaultToolTipControllerMain.DefaultController;
            this.TextGameVersion.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.TextGameVersion.ToolTipTitle = "Game version";
            // 
            // TextSavePath
            // 
            this.TextSavePath.Location = new System.Drawing.Point(92, 69);
            this.TextSavePath.Name = "TextSavePath";
            this.TextSavePath.Properties.ReadOnly = true;
            this.TextSavePath.Size = new System.Drawing.Size(434, 20);
            this.TextSavePath.StyleController = this.XtraTabMainPage01GeneralLayoutControl;
            this.TextSavePath.TabIndex = 10;
            this.TextSavePath.ToolTip = "The path to the RimWorld save file (.rim) to be edited";
            this.TextSavePath.ToolTipController = DefaultToolTipControllerMain.DefaultController;
            this.TextSavePath.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.TextSavePath.ToolTipTitle = "Save file path";
            // 
            // ButtonLoad
            // 
            this.ButtonLoad.Location = new System.Drawing.Point(12, 12);
            this.ButtonLoad.Name = "ButtonLoad";
            this.ButtonLoad.Size = new System.Drawing.Size(526, 22);
            this.ButtonLoad.StyleController = this.XtraTabMainPage01GeneralLayoutControl;
            this.ButtonLoad.TabIndex = 10;
            this.ButtonLoad.Text = "Load";
            this.ButtonLoad.ToolTip = "Attempt to load the Selected RimWorld save file";
            this.ButtonLoad.ToolTipController = DefaultToolTipControllerMain.DefaultController;
            this.ButtonLoad.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.ButtonLoad.ToolTipTitle = "Load";
            this.ButtonLoad.Click += new System.EventHandler(this.ButtonLoad_Click);
            // 
            // XtraTabMainPage01GeneralLayoutControlGroup
            // 
            this.XtraTabMainPage01GeneralLayoutControlGroup.CustomizationFormText = "Root";
            this.XtraTabMainPage01GeneralLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.XtraTabMainPage01GeneralLayoutControlGroup.GroupBordersVisible = false;
            this.XtraTabMainPage01GeneralLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ButtonLoadLayoutControlItem,
            this.GroupSaveFile,
            this.GroupMapInfo,
            this.XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01});
            this.XtraTabMainPage01GeneralLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.XtraTabMainPage01GeneralLayoutControlGroup.Name = "Root";
            this.XtraTabMainPage01GeneralLayoutControlGroup.Size = new System.Drawing.Size(550, 454);
            this.XtraTabMainPage01GeneralLayoutControlGroup.Text = "Root";
            this.XtraTabMainPage01GeneralLayoutControlGroup.TextVisible = false;
            // 
            // ButtonLoadLayoutControlItem
            // 
            this.ButtonLoadLayoutControlItem.Control = this.ButtonLoad;
            this.ButtonLoadLayoutControlItem.CustomizationFormText = "ButtonLoadLayoutControlItem";
            this.ButtonLoadLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.ButtonLoadLayoutControlItem.Name = "ButtonLoadLayoutControlItem";
            this.ButtonLoadLayoutControlItem.Size = new System.Drawing.Size(530, 26);
            this.ButtonLoadLayoutControlItem.Text = "ButtonLoadLayoutControlItem";
            this.ButtonLoadLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ButtonLoadLayoutControlItem.TextToControlDistance = 0;
            this.ButtonLoadLayoutControlItem.TextVisible = false;
            // 
            // GroupSaveFile
            // 
            this.GroupSaveFile.CustomizationFormText = "Save File";
            this.GroupSaveFile.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TextGameVersionLayoutControlItem,
            this.TextSavePathLayoutControlItem});
            this.GroupSaveFile.Location = new System.Drawing.Point(0, 26);
            this.GroupSaveFile.Name = "GroupSaveFile";
            this.GroupSaveFile.Size = new System.Drawing.Size(530, 91);
            this.GroupSaveFile.Text = "Save File";
            // 
            // TextGameVersionLayoutControlItem
            // 
            this.TextGameVersionLayoutControlItem.Control = this.TextGameVersion;
            this.TextGameVersionLayoutControlItem.CustomizationFormText = "Game Version";
            this.TextGameVersionLayoutControlItem.Location = new System.Drawing.Point(0, 24);
            this.TextGameVersionLayoutControlItem.Name = "TextGameVersionLayoutControlItem";
            this.TextGameVersionLayoutControlItem.Size = new System.Drawing.Size(506, 24);
            this.TextGameVersionLayoutControlItem.Text = "Game Version";
            this.TextGameVersionLayoutControlItem.TextSize = new System.Drawing.Size(65, 13);
            // 
            // TextSavePathLayoutControlItem
            // 
            this.TextSavePathLayoutControlItem.Control = this.TextSavePath;
            this.TextSavePathLayoutControlItem.CustomizationFormText = "Save Path";
            this.TextSavePathLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.TextSavePathLayoutControlItem.Name = "TextSavePathLayoutControlItem";
            this.TextSavePathLayoutControlItem.Size = new System.Drawing.Size(506, 24);
            this.TextSavePathLayoutControlItem.Text = "Save Path";
            this.TextSavePathLayoutControlItem.TextSize = new System.Drawing.Size(65, 13);
            // 
            // GroupMapInfo
            // 
            this.GroupMapInfo.CustomizationFormText = "Map Info";
            this.GroupMapInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TextMapSizeLayoutControlItem,
            this.TextMapNameLayoutControlItem,
            this.TextColonyNameLayoutControlItem});
            this.GroupMapInfo.Location = new System.Drawing.Point(0, 117);
            this.GroupMapInfo.Name = "GroupMapInfo";
            this.GroupMapInfo.Size = new System.Drawing.Size(530, 115);
            this.GroupMapInfo.Text = "Map Info";
            // 
            // TextMapSizeLayoutControlItem
            // 
            this.TextMapSizeLayoutControlItem.Control = this.TextMapSize;
            this.TextMapSizeLayoutControlItem.CustomizationFormText = "Map Size";
            this.TextMapSizeLayoutControlItem.Location = new System.Drawing.Point(0, 48);
            this.TextMapSizeLayoutControlItem.Name = "TextMapSizeLayoutControlItem";
            this.TextMapSizeLayoutControlItem.Size = new System.Drawing.Size(506, 24);
            this.TextMapSizeLayoutControlItem.Text = "Map Size";
            this.TextMapSizeLayoutControlItem.TextSize = new System.Drawing.Size(65, 13);
            // 
            // TextMapNameLayoutControlItem
            // 
            this.TextMapNameLayoutControlItem.Control = this.TextMapName;
            this.TextMapNameLayoutControlItem.CustomizationFormText = "Map Name";
            this.TextMapNameLayoutControlItem.Location = new System.Drawing.Point(0, 24);
            this.TextMapNameLayoutControlItem.Name = "TextMapNameLayoutControlItem";
            this.TextMapNameLayoutControlItem.Size = new System.Drawing.Size(506, 24);
            this.TextMapNameLayoutControlItem.Text = "Map Name";
            this.TextMapNameLayoutControlItem.TextSize = new System.Drawing.Size(65, 13);
            // 
            // TextColonyNameLayoutControlItem
            // 
            this.TextColonyNameLayoutControlItem.Control = this.TextColonyName;
            this.TextColonyNameLayoutControlItem.CustomizationFormText = "Colony Name";
            this.TextColonyNameLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.TextColonyNameLayoutControlItem.Name = "TextColonyNameLayoutControlItem";
            this.TextColonyNameLayoutControlItem.Size = new System.Drawing.Size(506, 24);
            this.TextColonyNameLayoutControlItem.Text = "Colony Name";
            this.TextColonyNameLayoutControlItem.TextSize = new System.Drawing.Size(65, 13);
            // 
            // XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01
            // 
            this.XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01.AllowHotTrack = false;
            this.XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01.CustomizationFormText = "XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01";
            this.XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01.Location = new System.Drawing.Point(0, 232);
            this.XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01.Name = "XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01";
            this.XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01.Size = new System.Drawing.Size(530, 202);
            this.XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01.Text = "XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01";
            this.XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01.TextSize = new System.Drawing.Size(0, 0);
            // 
            // XtraTabMainPage02Zones
            // 
            this.XtraTabMainPage02Zones.Controls.Add(this.XtraTabMainPage02ZonesLayoutControl);
            this.XtraTabMainPage02Zones.Name = "XtraTabMainPage02Zones";
            this.XtraTabMainPage02Zones.Size = new System.Drawing.Size(550, 454);
            this.XtraTabMainPage02Zones.Text = "Zones/Resources";
            // 
            // XtraTabMainPage02ZonesLayoutControl
            // 
            this.XtraTabMainPage02ZonesLayoutControl.Controls.Add(this.ButtonSaveZone);
            this.XtraTabMainPage02ZonesLayoutControl.Controls.Add(this.TextCurrentResources_Metal);
            this.XtraTabMainPage02ZonesLayoutControl.Controls.Add(this.TextCurrentResources_Potatoes);
            this.XtraTabMainPage02ZonesLayoutControl.Controls.Add(this.TextCurrentResources_Silver);
            this.XtraTabMainPage02ZonesLayoutControl.Controls.Add(this.GridZones);
            this.XtraTabMainPage02ZonesLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XtraTabMainPage02ZonesLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.XtraTabMainPage02ZonesLayoutControl.Name = "XtraTabMainPage02ZonesLayoutControl";
            this.XtraTabMainPage02ZonesLayoutControl.Root = this.XtraTabMainPage02ZonesLayoutControlGroup;
            this.XtraTabMainPage02ZonesLayoutControl.Size = new System.Drawing.Size(550, 454);
            this.XtraTabMainPage02ZonesLayoutControl.TabIndex = 0;
            this.XtraTabMainPage02ZonesLayoutControl.ToolTipController = DefaultToolTipControllerMain.DefaultController;
            // 
            // ButtonSaveZone
            // 
            this.ButtonSaveZone.Location = new System.Drawing.Point(24, 408);
            this.ButtonSaveZone.Name = "ButtonSaveZone";
            this.ButtonSaveZone.Size = new System.Drawing.Size(502, 22);
            this.ButtonSaveZone.StyleController = this.XtraTabMainPage02ZonesLayoutControl;
            this.ButtonSaveZone.TabIndex = 8;
            this.ButtonSaveZone.Text = "Save Zone";
            this.ButtonSaveZone.Click += new System.EventHandler(this.ButtonSaveZone_Click);
            // 
            // TextCurrentResources_Metal
            // 
            this.TextCurrentResources_Metal.Location = new System.Drawing.Point(70, 91);
            this.TextCurrentResources_Metal.MenuManager = this.BarManagerMain;
            this.TextCurrentResources_Metal.Name = "TextCurrentResources_Metal";
            this.TextCurrentResources_Metal.Properties.Mask.EditMask = "N00";
            this.TextCurrentResources_Metal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TextCurrentResources_Metal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TextCurrentResources_Metal.Size = new System.Drawing.Size(203, 20);
            this.TextCurrentResources_Metal.StyleController = this.XtraTabMainPage02ZonesLayoutControl;
            this.TextCurrentResources_Metal.TabIndex = 7;
            // 
            // TextCurrentResources_Potatoes
            // 
            this.TextCurrentResources_Potatoes.Location = new System.Drawing.Point(70, 67);
            this.TextCurrentResources_Potatoes.MenuManager = this.BarManagerMain;
            this.TextCurrentResources_Potatoes.Name = "TextCurrentResources_Potatoes";
            this.TextCurrentResources_Potatoes.Properties.Mask.EditMask = "N00";
            this.TextCurrentResources_Potatoes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TextCurrentResources_Potatoes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TextCurrentResources_Potatoes.Size = new System.Drawing.Size(203, 20);
            this.TextCurrentResources_Potatoes.StyleController = this.XtraTabMainPage02ZonesLayoutControl;
            this.TextCurrentResources_Potatoes.TabIndex = 6;
            // 
            // TextCurrentResources_Silver
            // 
            this.TextCurrentResources_Silver.Location = new System.Drawing.Point(70, 43);
            this.TextCurrentResources_Silver.MenuManager = this.BarManagerMain;
            this.TextCurrentResources_Silver.Name = "TextCurrentResources_Silver";
            this.TextCurrentResources_Silver.Properties.Mask.EditMask = "N00";
            this.TextCurrentResources_Silver.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TextCurrentResources_Silver.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TextCurrentResources_Silver.Size = new System.Drawing.Size(203, 20);
            this.TextCurrentResources_Silver.StyleController = this.XtraTabMainPage02ZonesLayoutControl;
            this.TextCurrentResources_Silver.TabIndex = 5;
            // 
            // XtraTabMainPage02ZonesLayoutControlGroup
            // 
            this.XtraTabMainPage02ZonesLayoutControlGroup.CustomizationFormText = "XtraTabMainPage02ZonesLayoutControlGroup";
            this.XtraTabMainPage02ZonesLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.XtraTabMainPage02ZonesLayoutControlGroup.GroupBordersVisible = false;
            this.XtraTabMainPage02ZonesLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GroupCurrentResources,
            this.GroupResourceEditor});
            this.XtraTabMainPage02ZonesLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.XtraTabMainPage02ZonesLayoutControlGroup.Name = "XtraTabMainPage02ZonesLayoutControlGroup";
            this.XtraTabMainPage02ZonesLayoutControlGroup.Size = new System.Drawing.Size(550, 454);
            this.XtraTabMainPage02ZonesLayoutControlGroup.Text = "XtraTabMainPage02ZonesLayoutControlGroup";
            this.XtraTabMainPage02ZonesLayoutControlGroup.TextVisible = false;
            // 
            // GroupCurrentResources
            // 
            this.GroupCurrentResources.CustomizationFormText = "Current Resources";
            this.GroupCurrentResources.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TextCurrentResources_SilverLayoutControlItem,
            this.TextCurrentResources_MetalLayoutControlItem,
            this.TextCurrentResources_PotatoesLayoutControlItem,
            this.GroupCurrentResourcesemptySpaceItem1});
            this.GroupCurrentResources.Location = new System.Drawing.Point(0, 0);
            this.GroupCurrentResources.Name = "GroupCurrentResources";
            this.GroupCurrentResources.Size = new System.Drawing.Size(530, 115);
            this.GroupCurrentResources.Text = "Current Resources";
            // 
            // TextCurrentResources_SilverLayoutControlItem
            // 
            this.TextCurrentResources_SilverLayoutControlItem.Control = this.TextCurrentResources_Silver;
            this.TextCurrentResources_SilverLayoutControlItem.CustomizationFormText = "Silver";
            this.TextCurrentResources_SilverLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.TextCurrentResources_SilverLayoutControlItem.Name = "TextCurrentResources_SilverLayoutControlItem";
            this.TextCurrentResources_SilverLayoutControlItem.Size = new System.Drawing.Size(253, 24);
            this.TextCurrentResources_SilverLayoutControlItem.Text = "Silver";
            this.TextCurrentResources_SilverLayoutControlItem.TextSize = new System.Drawing.Size(43, 13);
            // 
            // TextCurrentResources_MetalLayoutControlItem
            // 
            this.TextCurrentResources_MetalLayoutControlItem.Control = this.TextCurrentResources_Metal;
            this.TextCurrentResources_MetalLayoutControlItem.CustomizationFormText = "Metal";
            this.TextCurrentResources_MetalLayoutControlItem.Location = new System.Drawing.Point(0, 48);
            this.TextCurrentResources_MetalLayoutControlItem.Name = "TextCurrentResources_MetalLayoutControlItem";
            this.TextCurrentResources_MetalLayoutControlItem.Size = new System.Drawing.Size(253, 24);
            this.TextCurrentResources_MetalLayoutControlItem.Text = "Metal";
            this.TextCurrentResources_MetalLayoutControlItem.TextSize = new System.Drawing.Size(43, 13);
            // 
            // TextCurrentResources_PotatoesLayoutControlItem
            // 
            this.TextCurrentResources_PotatoesLayoutControlItem.Control = this.TextCurrentResources_Potatoes;
            this.TextCurrentResources_PotatoesLayoutControlItem.CustomizationFormText = "Potatoes";
            this.TextCurrentResources_PotatoesLayoutControlItem.Location = new System.Drawing.Point(0, 24);
            this.TextCurrentResources_PotatoesLayoutControlItem.Name = "TextCurrentResources_PotatoesLayoutControlItem";
            this.TextCurrentResources_PotatoesLayoutControlItem.Size = new System.Drawing.Size(253, 24);
            this.TextCurrentResources_PotatoesLayoutControlItem.Text = "Potatoes";
            this.TextCurrentResources_PotatoesLayoutControlItem.TextSize = new System.Drawing.Size(43, 13);
            // 
            // GroupCurrentResourcesemptySpaceItem1
            // 
            this.GroupCurrentResourcesemptySpaceItem1.AllowHotTrack = false;
            this.GroupCurrentResourcesemptySpaceItem1.CustomizationFormText = "GroupCurrentResourcesemptySpaceItem1";
            this.GroupCurrentResourcesemptySpaceItem1.Location = new System.Drawing.Point(253, 0);
            this.GroupCurrentResourcesemptySpaceItem1.Name = "GroupCurrentResourcesemptySpaceItem1";
            this.GroupCurrentResourcesemptySpaceItem1.Size = new System.Drawing.Size(253, 72);
            this.GroupCurrentResourcesemptySpaceItem1.Text = "GroupCurrentResourcesemptySpaceItem1";
            this.GroupCurrentResourcesemptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GroupResourceEditor
            // 
            this.GroupResourceEditor.CustomizationFormText = "ZOne Editor";
            this.GroupResourceEditor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GridZonesLayoutControlItem,
            this.ButtonSaveZoneLayoutControlItem});
            this.GroupResourceEditor.Location = new System.Drawing.Point(0, 115);
            this.GroupResourceEditor.Name = "GroupResourceEditor";
            this.GroupResourceEditor.Size = new System.Drawing.Size(530, 319);
            this.GroupResourceEditor.Text = "Zone Editor";
            // 
            // GridZonesLayoutControlItem
            // 
            this.GridZonesLayoutControlItem.Control = this.GridZones;
            this.GridZonesLayoutControlItem.CustomizationFormText = "Grid Zones";
            this.GridZonesLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.GridZonesLayoutControlItem.Name = "GridZonesLayoutControlItem";
            this.GridZonesLayoutControlItem.Size = new System.Drawing.Size(506, 250);
            this.GridZonesLayoutControlItem.Text = "Grid Zones";
            this.GridZonesLayoutControlItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.GridZonesLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.GridZonesLayoutControlItem.TextToControlDistance = 0;
            this.GridZonesLayoutControlItem.TextVisible = false;
            // 
            // ButtonSaveZoneLayoutControlItem
            // 
            this.ButtonSaveZoneLayoutControlItem.Control = this.ButtonSaveZone;
            this.ButtonSaveZoneLayoutControlItem.CustomizationFormText = "ButtonSaveZoneLayoutControlItem";
            this.ButtonSaveZoneLayoutControlItem.Location = new System.Drawing.Point(0, 250);
            this.ButtonSaveZoneLayoutControlItem.Name = "ButtonSaveZoneLayoutControlItem";
            this.ButtonSaveZoneLayoutControlItem.Size = new System.Drawing.Size(506, 26);
            this.ButtonSaveZoneLayoutControlItem.Text = "ButtonSaveZoneLayoutControlItem";
            this.ButtonSaveZoneLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.ButtonSaveZoneLayoutControlItem.TextToControlDistance = 0;
            this.ButtonSaveZoneLayoutControlItem.TextVisible = false;
            // 
            // XtraTabMainPage03Basics
            // 
            this.XtraTabMainPage03Basics.Controls.Add(this.XtraTabMainPage03BasicsLayoutControl);
            this.XtraTabMainPage03Basics.Name = "XtraTabMainPage03Basics";
            this.XtraTabMainPage03Basics.Size = new System.Drawing.Size(550, 454);
            this.XtraTabMainPage03Basics.Text = "Basics";
            // 
            // XtraTabMainPage03BasicsLayoutControl
            // 
            this.XtraTabMainPage03BasicsLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XtraTabMainPage03BasicsLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.XtraTabMainPage03BasicsLayoutControl.Name = "XtraTabMainPage03BasicsLayoutControl";
            this.XtraTabMainPage03BasicsLayoutControl.Root = this.XtraTabMainPage03BasicsLayoutControlGroup;
            this.XtraTabMainPage03BasicsLayoutControl.Size = new System.Drawing.Size(550, 454);
            this.XtraTabMainPage03BasicsLayoutControl.TabIndex = 0;
            this.XtraTabMainPage03BasicsLayoutControl.ToolTipController = DefaultToolTipControllerMain.DefaultController;
            // 
            // XtraTabMainPage03BasicsLayoutControlGroup
            // 
            this.XtraTabMainPage03BasicsLayoutControlGroup.CustomizationFormText = "XtraTabMainPage03BasicsLayoutControlGroup";
            this.XtraTabMainPage03BasicsLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.XtraTabMainPage03BasicsLayoutControlGroup.GroupBordersVisible = false;
            this.XtraTabMainPage03BasicsLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.XtraTabMainPage03BasicsLayoutControlGroup.Name = "XtraTabMainPage03BasicsLayoutControlGroup";
            this.XtraTabMainPage03BasicsLayoutControlGroup.Size = new System.Drawing.Size(550, 454);
            this.XtraTabMainPage03BasicsLayoutControlGroup.Text = "XtraTabMainPage03BasicsLayoutControlGroup";
            this.XtraTabMainPage03BasicsLayoutControlGroup.TextVisible = false;
            // 
            // XtraTabMainPage04Colonists
            // 
            this.XtraTabMainPage04Colonists.Controls.Add(this.XtraTabMainPage04ColonistsLayoutControl);
            this.XtraTabMainPage04Colonists.Name = "XtraTabMainPage04Colonists";
            this.XtraTabMainPage04Colonists.Size = new System.Drawing.Size(550, 454);
            this.XtraTabMainPage04Colonists.Text = "Colonist Manager";
            // 
            // XtraTabMainPage04ColonistsLayoutControl
            // 
            this.XtraTabMainPage04ColonistsLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XtraTabMainPage04ColonistsLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.XtraTabMainPage04ColonistsLayoutControl.Name = "XtraTabMainPage04ColonistsLayoutControl";
            this.XtraTabMainPage04ColonistsLayoutControl.Root = this.XtraTabMainPage04ColonistsLayoutControlGroup;
            this.XtraTabMainPage04ColonistsLayoutControl.Size = new System.Drawing.Size(550, 454);
            this.XtraTabMainPage04ColonistsLayoutControl.TabIndex = 0;
            this.XtraTabMainPage04ColonistsLayoutControl.ToolTipController = DefaultToolTipControllerMain.DefaultController;
            // 
            // XtraTabMainPage04ColonistsLayoutControlGroup
            // 
            this.XtraTabMainPage04ColonistsLayoutControlGroup.CustomizationFormText = "XtraTabMainPage04ColonistsLayoutControlGroup";
            this.XtraTabMainPage04ColonistsLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.XtraTabMainPage04ColonistsLayoutControlGroup.GroupBordersVisible = false;
            this.XtraTabMainPage04ColonistsLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.XtraTabMainPage04ColonistsLayoutControlGroup.Name = "XtraTabMainPage04ColonistsLayoutControlGroup";
            this.XtraTabMainPage04ColonistsLayoutControlGroup.Size = new System.Drawing.Size(550, 454);
            this.XtraTabMainPage04ColonistsLayoutControlGroup.Text = "XtraTabMainPage04ColonistsLayoutControlGroup";
            this.XtraTabMainPage04ColonistsLayoutControlGroup.TextVisible = false;
            // 
            // MainTabbedScreenLayoutControlGroup
            // 
            this.MainTabbedScreenLayoutControlGroup.AllowCustomizeChildren = false;
            this.MainTabbedScreenLayoutControlGroup.CustomizationFormText = "MainTabbedScreenLayoutControlGroup";
            this.MainTabbedScreenLayoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.MainTabbedScreenLayoutControlGroup.GroupBordersVisible = false;
            this.MainTabbedScreenLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.XtraTabMainLayoutControlItem});
            this.MainTabbedScreenLayoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.MainTabbedScreenLayoutControlGroup.Name = "MainTabbedScreenLayoutControlGroup";
            this.MainTabbedScreenLayoutControlGroup.Size = new System.Drawing.Size(677, 484);
            this.MainTabbedScreenLayoutControlGroup.Text = "MainTabbedScreenLayoutControlGroup";
            this.MainTabbedScreenLayoutControlGroup.TextVisible = false;
            // 
            // XtraTabMainLayoutControlItem
            // 
            this.XtraTabMainLayoutControlItem.Control = this.XtraTabMain;
            this.XtraTabMainLayoutControlItem.CustomizationFormText = "XtraTabMainLayoutControlItem";
            this.XtraTabMainLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.XtraTabMainLayoutControlItem.Name = "XtraTabMainLayoutControlItem";
            this.XtraTabMainLayoutControlItem.Size = new System.Drawing.Size(657, 464);
            this.XtraTabMainLayoutControlItem.Text = "XtraTabMainLayoutControlItem";
            this.XtraTabMainLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.XtraTabMainLayoutControlItem.TextToControlDistance = 0;
            this.XtraTabMainLayoutControlItem.TextVisible = false;
            // 
            // OpenSaveFileDialog
            // 
            this.OpenSaveFileDialog.Filter = "RimWorld save files|*.rim";
            this.OpenSaveFileDialog.RestoreDirectory = true;
            this.OpenSaveFileDialog.Title = "Browse for a RimWorld save file";
            // 
            // MainTabbedScreen
            // 
            DefaultToolTipControllerMain.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(677, 509);
            this.Controls.Add(this.MainTabbedScreenLayoutControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(546, 39);
            this.Name = "MainTabbedScreen";
            this.Tag = "Rimifier";
            this.Text = "Rimifier";
            this.Load += new System.EventHandler(this.MainTabbedScreen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridZones_ViewZonesSquares)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridZones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoneListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridZones_ViewZones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridZones_ViewZones_ColPriority_RepositoryCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTabbedScreenLayoutControl)).EndInit();
            this.MainTabbedScreenLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMain)).EndInit();
            this.XtraTabMain.ResumeLayout(false);
            this.XtraTabMainPage01General.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage01GeneralLayoutControl)).EndInit();
            this.XtraTabMainPage01GeneralLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextMapSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextMapName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextColonyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextGameVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextSavePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage01GeneralLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonLoadLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupSaveFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextGameVersionLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextSavePathLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupMapInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextMapSizeLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextMapNameLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextColonyNameLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01)).EndInit();
            this.XtraTabMainPage02Zones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage02ZonesLayoutControl)).EndInit();
            this.XtraTabMainPage02ZonesLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextCurrentResources_Metal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextCurrentResources_Potatoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextCurrentResources_Silver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage02ZonesLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupCurrentResources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextCurrentResources_SilverLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextCurrentResources_MetalLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextCurrentResources_PotatoesLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupCurrentResourcesemptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupResourceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridZonesLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonSaveZoneLayoutControlItem)).EndInit();
            this.XtraTabMainPage03Basics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage03BasicsLayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage03BasicsLayoutControlGroup)).EndInit();
            this.XtraTabMainPage04Colonists.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage04ColonistsLayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainPage04ColonistsLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainTabbedScreenLayoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabMainLayoutControlItem)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.BarManager BarManagerMain;
        private DevExpress.XtraBars.Bar BarManagerMain_StatusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem BarManagerMain_StatusBar_StaticItemReport;
        private DevExpress.XtraLayout.LayoutControl MainTabbedScreenLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup MainTabbedScreenLayoutControlGroup;
        private DevExpress.XtraTab.XtraTabControl XtraTabMain;
        private DevExpress.XtraTab.XtraTabPage XtraTabMainPage01General;
        private DevExpress.XtraLayout.LayoutControl XtraTabMainPage01GeneralLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup XtraTabMainPage01GeneralLayoutControlGroup;
        private DevExpress.XtraTab.XtraTabPage XtraTabMainPage02Zones;
        private DevExpress.XtraLayout.LayoutControlItem XtraTabMainLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControl XtraTabMainPage02ZonesLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup XtraTabMainPage02ZonesLayoutControlGroup;
        private DevExpress.XtraTab.XtraTabPage XtraTabMainPage03Basics;
        private DevExpress.XtraTab.XtraTabPage XtraTabMainPage04Colonists;
        private DevExpress.XtraLayout.LayoutControl XtraTabMainPage03BasicsLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup XtraTabMainPage03BasicsLayoutControlGroup;
        private DevExpress.XtraLayout.LayoutControl XtraTabMainPage04ColonistsLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup XtraTabMainPage04ColonistsLayoutControlGroup;
        private DevExpress.XtraEditors.SimpleButton ButtonLoad;
        private DevExpress.XtraLayout.LayoutControlItem ButtonLoadLayoutControlItem;
        private DevExpress.XtraEditors.TextEdit TextSavePath;
        private DevExpress.XtraLayout.LayoutControlItem TextSavePathLayoutControlItem;
        private DevExpress.XtraEditors.TextEdit TextGameVersion;
        private DevExpress.XtraLayout.LayoutControlItem TextGameVersionLayoutControlItem;
        private DevExpress.XtraEditors.TextEdit TextColonyName;
        private DevExpress.XtraLayout.LayoutControlItem TextColonyNameLayoutControlItem;
        private DevExpress.XtraBars.BarButtonItem BarManagerMain_StatusBar_ButtonPaypal;
        private DevExpress.XtraBars.BarButtonItem BarManagerMain_StatusBar_ButtonAbout;
        private System.Windows.Forms.OpenFileDialog OpenSaveFileDialog;
        private DevExpress.XtraGrid.GridControl GridZones;
        private DevExpress.XtraGrid.Views.Grid.GridView GridZones_ViewZones;
        private DevExpress.XtraLayout.LayoutControlItem GridZonesLayoutControlItem;
        private System.Windows.Forms.BindingSource zoneListBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn GridZones_ViewZones_ColName;
        private DevExpress.XtraGrid.Columns.GridColumn GridZones_ViewZones_ColColor;
        private DevExpress.XtraGrid.Columns.GridColumn GridZones_ViewZones_ColPriority;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox GridZones_ViewZones_ColPriority_RepositoryCombo;
        private DevExpress.XtraEditors.TextEdit TextCurrentResources_Silver;
        private DevExpress.XtraLayout.LayoutControlGroup GroupCurrentResources;
        private DevExpress.XtraLayout.LayoutControlItem TextCurrentResources_SilverLayoutControlItem;
        private DevExpress.XtraEditors.TextEdit TextCurrentResources_Metal;
        private DevExpress.XtraEditors.TextEdit TextCurrentResources_Potatoes;
        private DevExpress.XtraLayout.LayoutControlItem TextCurrentResources_PotatoesLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem TextCurrentResources_MetalLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlGroup GroupResourceEditor;
        private DevExpress.XtraLayout.EmptySpaceItem GroupCurrentResourcesemptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit TextMapSize;
        private DevExpress.XtraEditors.TextEdit TextMapName;
        private DevExpress.XtraLayout.LayoutControlGroup GroupSaveFile;
        private DevExpress.XtraLayout.LayoutControlGroup GroupMapInfo;
        private DevExpress.XtraLayout.LayoutControlItem TextMapSizeLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem TextMapNameLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem XtraTabMainPage01GeneralLayoutControlGroup_EmptySpaceItem01;
        private DevExpress.XtraEditors.SimpleButton ButtonSaveZone;
        private DevExpress.XtraLayout.LayoutControlItem ButtonSaveZoneLayoutControlItem;
        private DevExpress.XtraGrid.Views.Grid.GridView GridZones_ViewZonesSquares;
        private DevExpress.XtraGrid.Columns.GridColumn GridZones_ViewZonesSquares_ColPositon;
        private DevExpress.XtraGrid.Columns.GridColumn GridZones_ViewZonesSquares_ColSittingResource;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox GridZones_ViewZonesSquares_ColSittingResource_RepositoryItemCombo;
        private DevExpress.XtraGrid.Columns.GridColumn GridZones_ViewZonesSquares_ColStackCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit GridZones_ViewZonesSquares_ColStackCount_RepositoryItemSpin;
    }
}
