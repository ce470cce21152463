/*
 * Supports installer folder pages by checking that a path resolves to a drive, formatting byte
 * counts as readable sizes, and building a default install folder under Program Files from the
 * ProductName install property. All members are static and share no state beyond constant warning
 * keys and the unit table.
 */
using System;
using System.IO;
using System.Resources;
using PathConstants = System.IO.Path;

namespace Galbemex.Services.Installer.EmbeddedUI.Base
{
    public class FolderUtility
    {
        private const string defaultWarningInvalidDrive = "VI_folderInvalidDrive";
        private const string defaultWarningNoRoot = "VI_folderNoRoot";
        private const string defaultWarningPathTooLong = "VI_folderPathTooLong";
        private const long diskMagnitudeStep = 1024;
        private static readonly string[] diskScales = new string[] { "B", "kB", "MB", "GB", "TB" };
        /// <summary>
        /// Returns null unless the path is rooted and accepted by DriveInfo. On a failure, the out
        /// warning holds one of the key constants above and the exception is logged. On success,
        /// the warning stays empty.
        /// </summary>
        public static DriveInfo GetDriveInfo(string strPath, out string warning)
        {
            DriveInfo driveInfo = null;
            warning = string.Empty;
            try
            {
                if (PathConstants.IsPathRooted(strPath))
                {
                    driveInfo = new DriveInfo(strPath);
                }
                else
                {
                    warning = defaultWarningNoRoot;
                }
            }
            catch (ArgumentNullException)
            {
                warning = defaultWarningInvalidDrive;
                InstallerLogger.Instance.Warning("The drive letter cannot be a null reference");
            }
            catch (ArgumentException)
            {
                warning = defaultWarningInvalidDrive;
                InstallerLogger.Instance.Warning("The first letter of driveName is not an " 
                + "uppercase or lowercase letter. You must specify a valid drive name.");
            }
            catch (PathTooLongException)
            {
                warning = defaultWarningPathTooLong;
                InstallerLogger.Instance.Warning("Path too long");
            }
            return driveInfo;
        }
        /// <summary>
        /// A null size yields "-". Otherwise the scaled value gets two decimals in the current
        /// culture plus its unit, so 1536 becomes "1.50 kB".
        /// </summary>
        public static string GetDisplayText(long? space)
        {
            string displayText;
            if (space.HasValue)
            {
                double dblFinalValue;
                string diskSize = GetDisplayValues(space.Value, out dblFinalValue);
                string formattedDiskSize = dblFinalValue.ToString("0.00");
                displayText = formattedDiskSize + " " + diskSize;
            }
            else
            {
                displayText = "-";
            }
            return displayText;
        }
        public static string GetDefaultFolderLocation()
        {
            string productName = "";
            try
            {
            // Any failure leaves productName empty, so the result then ends in "Galbemex\" with no
            // product folder.
            productName = InstallProperties.Instance.GetProperty("ProductName");
            }
            catch
            {
            }
            return String.Format("{0}\\{1}\\{2}", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Galbemex", productName);
        }

        /// <summary>
        /// Multiplies the divisor by 1024 for each unit and stops at the first unit whose divisor
        /// exceeds the value's magnitude. It then rescales by 1024/divisor. For 1536, the 1024 step
        /// fails, 1048576 succeeds, and 1024*1536/1048576 gives 1.5 in "kB". For 500 the result is
        /// 500 "B".
        /// </summary>
        private static string GetDisplayValues(long lInitialValue, out double dblFinalValue)
        {
            long divisor = 1;
            foreach (string diskScale in diskScales)
            {
                divisor *= diskMagnitudeStep;
                if (Math.Abs(lInitialValue) < divisor)
                {
                    dblFinalValue = (double)(diskMagnitudeStep * lInitialValue) / divisor;
                    return diskScale;
                }
            }
            // Magnitudes of 1024^5 or more keep the raw byte count.
            dblFinalValue = lInitialValue;
            return "b";
        }
    }
}
