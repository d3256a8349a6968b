namespace Rimifier.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Rimifier.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Basic_String_Status
        {
            get { return ResourceManager.GetString("Basic_String_Status", resourceCulture); }
        }

        internal static string Basic_String_Status_Loaded_Success
        {
            get { return ResourceManager.GetString("Basic_String_Status_Loaded_Success", resourceCulture); }
        }

        internal static string Basic_String_Status_Loaded_Failed
        {
            get { return ResourceManager.GetString("Basic_String_Status_Loaded_Failed", resourceCulture); }
        }

        internal static string CouldnTLoadAnything
        {
            get { return ResourceManager.GetString("CouldnTLoadAnything", resourceCulture); }
        }

        internal static string LoadResourcesFailed
        {
            get { return ResourceManager.GetString("LoadResourcesFailed", resourceCulture); }
        }

        internal static string RimWorldSaveFileLocation
        {
            get { return ResourceManager.GetString("RimWorldSaveFileLocation", resourceCulture); }
        }

        internal static string RimWorldSaveFileBackupLocation
        {
            get { return ResourceManager.GetString("RimWorldSaveFileBackupLocation", resourceCulture); }
        }

        internal static string Story_ColonySettler
        {
            get { return ResourceManager.GetString("Story_ColonySettler", resourceCulture); }
        }

        internal static string Story_MedievalFarmOaf
        {
            get { return ResourceManager.GetString("Story_MedievalFarmOaf", resourceCulture); }
        }

        internal static string Story_MedievalLord
        {
            get { return ResourceManager.GetString("Story_MedievalLord", resourceCulture); }
        }

        internal static string Story_UrbworldEntrepreneur
        {
            get { return ResourceManager.GetString("Story_UrbworldEntrepreneur", resourceCulture); }
        }

        internal static string Story_DeepSpaceMiner
        {
            get { return ResourceManager.GetString("Story_DeepSpaceMiner", resourceCulture); }
        }

        internal static string Story_NavyScientist
        {
            get { return ResourceManager.GetString("Story_NavyScientist", resourceCulture); }
        }

        internal static string Story_MilitaryCommissar
        {
            get { return ResourceManager.GetString("Story_MilitaryCommissar", resourceCulture); }
        }

        internal static string Story_ConArtist
        {
            get { return ResourceManager.GetString("Story_ConArtist", resourceCulture); }
        }

        internal static string Story_SpacePirate
        {
            get { return ResourceManager.GetString("Story_SpacePirate", resourceCulture); }
        }

        internal static string Story_PitBrawler
        {
            get { return ResourceManager.GetString("Story_PitBrawler", resourceCulture); }
        }

        internal static string Story_IllegalShipwright
        {
            get { return ResourceManager.GetString("Story_IllegalShipwright", resourceCulture); }
        }

        internal static string Story_Courtesean
        {
            get { return ResourceManager.GetString("Story_Courtesean", resourceCulture); }
        }

        internal static string Story_SpaceMarine
        {
            get { return ResourceManager.GetString("Story_SpaceMarine", resourceCulture); }
        }

        internal static string Story_Assassin
        {
            get { return ResourceManager.GetString("Story_Assassin", resourceCulture); }
        }

        internal static string Story_MidworldNerd
        {
            get { return ResourceManager.GetString("Story_MidworldNerd", resourceCulture); }
        }

        internal static string Story_MedievalSlave
        {
            get { return ResourceManager.GetString("Story_MedievalSlave", resourceCulture); }
        }

        internal static string Story_MedievalLordling
        {
            get { return ResourceManager.GetString("Story_MedievalLordling", resourceCulture); }
        }

        internal static string Story_UrbworldUrchin
        {
            get { return ResourceManager.GetString("Story_UrbworldUrchin", resourceCulture); }
        }

        internal static string Story_VatgrownSoldier
        {
            get { return ResourceManager.GetString("Story_VatgrownSoldier", resourceCulture); }
        }

        internal static string Story_ManufacturedInFactory
        {
            get { return ResourceManager.GetString("Story_ManufacturedInFactory", resourceCulture); }
        }

        internal static string Story_TradedAround
        {
            get { return ResourceManager.GetString("Story_TradedAround", resourceCulture); }
        }
    }
}
