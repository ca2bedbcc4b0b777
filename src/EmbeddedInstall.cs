using System;
using Microsoft.Win32;

namespace VelreTia
{
    /// <summary>
    /// Looks up the SQL Server instances installed on this computer, as Windows records them in the
    /// registry.
    /// </summary>
    public class EmbeddedInstall
    {
        #region !==================== Instance Lookup ===========================
        /// <summary>
        /// Fills instanceList with the names in InstalledInstances, serverNameList with this
        /// computer's name and instanceNameList with server\instance for each, and returns their
        /// count; 0 when the key or the value is not there.
        /// </summary>
        public int EnumSQLInstances(ref string[] instanceList, ref string[] instanceNameList, ref string[] serverNameList)
        {
            using (RegistryKey sqlServerKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server"))
            {
                string[] installedInstances = sqlServerKey == null ? null : sqlServerKey.GetValue("InstalledInstances") as string[];
                if (installedInstances == null)
                {
                    return 0;
                }

                instanceList = installedInstances;
                instanceNameList = new string[installedInstances.Length];
                serverNameList = new string[installedInstances.Length];
                for (int i = 0; i < installedInstances.Length; i++)
                {
                    serverNameList[i] = Environment.MachineName;
                    instanceNameList[i] = Environment.MachineName + @"\" + installedInstances[i];
                }
                return installedInstances.Length;
            }
        }
        #endregion
    }
}
