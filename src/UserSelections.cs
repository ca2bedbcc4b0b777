namespace VelreTia
{
    /// <summary>
    /// The choices every wizard page shares: each page is handed the same object, so what one page
    /// stores the later pages read.
    /// </summary>
    public class UserSelections
    {
        public bool installClient;
        public bool installDatabase;
        public bool installClientLocalDatabaseLocal;
        public bool useExistingInstance;
        public string instanceToInstallDBTo;
        public string databaseInstanceName;
        public string databaseServerName;
        public string databaseUser;
        public string databasePassword;
        public string clientSecurityType;
    }
}
