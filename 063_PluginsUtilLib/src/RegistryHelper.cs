/*
 * Finds the program's install folder from the registry, caching both the opened key and the path
 * read from it.
 */
using System;
using Microsoft.Win32;

namespace PluginsUtilLib
{
    class RegistryHelper
    {
        static RegistryKey m_miscellaneous_key = null;

        static String m_vbsProgPath = null;

        // HKEY_CURRENT_USER\Software\Wow6432Node\Galbemex\Galbemex Business\CurrentVersion\Miscellaneous
        // HKEY_LOCAL_MACHINE\Software\Wow6432Node\Galbemex\Galbemex Business\CurrentVersion\Miscellaneous
        internal static RegistryKey Miscellaneous_RegistryKey
        {
            get
            {
                // Tried in order: current user, local machine, then both again under Wow6432Node;
                // the first key found is kept. If none exists, the field stays null and the search
                // repeats on every access.
                if (m_miscellaneous_key == null)
                {
                    m_miscellaneous_key = Registry.CurrentUser.OpenSubKey(Constants.Reg_MISCELLANEOUS);
                    if (m_miscellaneous_key == null)
                        m_miscellaneous_key = Registry.LocalMachine.OpenSubKey(Constants.Reg_MISCELLANEOUS);

                    if (m_miscellaneous_key == null)
                        m_miscellaneous_key = Registry.CurrentUser.OpenSubKey(Constants.Reg_VISTA_MISCELLANEOUS);

                    if (m_miscellaneous_key == null)
                        m_miscellaneous_key = Registry.LocalMachine.OpenSubKey(Constants.Reg_VISTA_MISCELLANEOUS);
                }
                return m_miscellaneous_key;
            }
        }

        internal static String CurrentVersionProgramPath
        {
            get
            {
                // An empty string value is not cached, so it is read again on each access.
                if (String.IsNullOrEmpty(m_vbsProgPath))
                {
                    try
                    {
                        // With no key found, this throws and the catch falls back to the default
                        // folder; a missing value also gives the default, without an exception.
                        var programPathReg = Miscellaneous_RegistryKey.GetValue(Constants.Reg_PROG_PATH);
                        m_vbsProgPath = programPathReg != null ? programPathReg.ToString() : Constants.DefaultProgramPath;
                    }
                    catch
                    {
                        m_vbsProgPath = Constants.DefaultProgramPath;
                    }
                }
                return m_vbsProgPath;
            }
        }

    }
}
