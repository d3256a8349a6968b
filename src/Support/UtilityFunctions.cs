using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Rimifier.Properties;

namespace Rimifier.Support
{
    /// <summary>
    /// Generic functions used by most main forms
    /// </summary>
    public class UtilityFunctions
    {
        /// <summary>
        /// Gets the currently executing application title
        /// </summary>
        public static string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);

                if (attributes.Length > 0)
                {
                    var titleAttribute = (AssemblyTitleAttribute)attributes[0];

                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                // Fallback when the title attribute is missing or empty; CodeBase is a URI, and
                // only its file name without extension is kept.
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// Checks for the existance of the Main Save file, user selected
        /// </summary>
        /// <returns>Boolean</returns>
        public static bool CheckFileExistance()
        {
            if (!File.Exists(Properties.Settings.Default.SelectedSaveFilePath))
            {
                // Shows a warning as a side effect, so callers should not show another message
                // when this returns false.
                XtraMessageBox.Show("There is no save file selected to load.", AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Get the save file and return as a elements list
        /// </summary>
        /// <param name="requiredSection">Optional named section of the save file required</param>
        /// <returns>List of Elements</returns>
        public static List<XElement> GetMainSaveFileAsList(string requiredSection = "")
        {
            if (!CheckFileExistance())
            {
                return null;
            }

            // Reloads the whole file from disk on every call.
            XDocument doc = XDocument.Load(Settings.Default.SelectedSaveFilePath);
            var descendants = doc.Descendants().ToList();

            // Descendants include the root element; a section name that is not found gives an
            // empty list, while a missing file gives null.
            return String.IsNullOrEmpty(requiredSection)
                       ? descendants
                       : descendants.Where(where => where.Name == requiredSection).ToList();
        }

        /// <summary>
        /// Gets the current Main Save File as an XDocument object
        /// </summary>
        /// <returns>XDocument</returns>
        public static XDocument GetMainSaveFileAsXml()
        {
            return !CheckFileExistance() ? null : XDocument.Load(Settings.Default.SelectedSaveFilePath);
        }

        /// <summary>
        /// Gets the current Main Save File as an XElement oejct
        /// </summary>
        /// <returns>XElement</returns>
        public static XElement GetMainSaveFileAsElement()
        {
            return !CheckFileExistance() ? null : XElement.Load(Settings.Default.SelectedSaveFilePath);
        }

        /// <summary>
        /// Backup the current Save File with .before timestamp
        /// </summary>
        /// <param name="sourceEdit">Description of the feature being changed</param>
        public static void BackupSaveFile(string sourceEdit)
        {
            // The folder must exist before Save, which does not create directories.
            if (!Directory.Exists(Settings.Default.BackupSaveFilePath))
            {
                Directory.CreateDirectory(Settings.Default.BackupSaveFilePath);
            }

            XDocument doc = GetMainSaveFileAsXml();
            if (doc == null) return;
            // The OLE Automation date is a fractional day count, which keeps backups of the same
            // edit apart and adds an extra dot to the name.
            string newName = Settings.Default.SelectedSaveFilePath.Replace(".rim", string.Format(".before.{0}.{1}.rim", sourceEdit, DateTime.Now.ToOADate()));
            // Plain concatenation, so BackupSaveFilePath must end with a path separator.
            doc.Save(Settings.Default.BackupSaveFilePath + Path.GetFileName(newName));
        }

        /// <summary>
        /// Convert a RIMWorld color value, a double from 0 to 1, to an integer value from 0 to 255
        /// </summary>
        /// <param name="match">Regex string match</param>
        /// <returns>Integer color value</returns>
        public static int GetColorValue(string match)
        {
            // Invariant culture makes "0.5" parse even where the locale uses a comma decimal
            // separator.
            double colorValue = double.Parse(match, System.Globalization.CultureInfo.InvariantCulture);
            // Math.Round rounds halves to even, e.g. 0.5 * 255 = 127.5 becomes 128; 1 gives 255
            // and 0 gives 0.
            return (int)Math.Round(colorValue * 255);
        }

        /// <summary>
        /// Generate new ID that is not in the disallowed list
        /// </summary>
        /// <param name="disallowed">List of existing values</param>
        /// <param name="min">Lowest range</param>
        /// <param name="max">Highest range</param>
        /// <returns>Int</returns>
        public static int ControlledNewId(List<int> disallowed, int min, int max)
        {
            int newId = 0;
            bool newIdSufficient = false;

            while (!newIdSufficient)
            {
                // Draws values from min to max - 1; the loop never ends if disallowed holds every
                // value in that range.
                newId = RandomHelper.Instance.Next(min, max);
                if (!disallowed.Contains(newId))
                {
                    newIdSufficient = true;
                }
            }
            return newId;
        }

        /// <summary>
        /// The item name is filled with percent-encoded characters so it can go straight into the
        /// query string, then opened with the shell's default handler.
        /// </summary>
        public static void OpenDonationLink()
        {
            const string itemNameFormat = "Donate{0}something{1}{0}Not{0}that{0}it{0}is{0}required{0}but{0}if{0}you{0}don{2}t{0}mind{3}{0}" +
                                          "then{0}I{0}definitely{0}don{2}t{0}either{4}";
            var itemName = string.Format(itemNameFormat, "%20", "%2E", "%B4", "%2C", "%21");

            var urlLink = "https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business={0}&lc={1}&item_name={2}&" +
                            "currency_code={3}&bn=PP%2dDonationsBF";

            var donationLink = string.Format(urlLink, "donations@mail.example", "US", itemName, "USD");

            // Mono's shell execute does not hand a link to the desktop's opener, so there the
            // opener is started by name.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", donationLink);
            else
                Process.Start(donationLink);
        }

        /// <summary>
        /// Shows the About window as a dialog over the given owner.
        /// </summary>
        public static void ShowAbout(IWin32Window owner)
        {
            var objAbout = new AboutApp();
            objAbout.ShowDialog(owner);
        }
    }
}
