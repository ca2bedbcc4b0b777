/*
 * Builds the confirmation page. Whenever the list box's visibility changes, it asks
 * EmbeddedInstall for the SQL Server instances on the machine, decides whether the target instance
 * already exists, and rewrites the list with a plain-text summary of the shared UserSelections.
 * Apart from setting useExistingInstance, it only reads the selections, so the text reflects
 * whatever the earlier pages last stored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelreTia {
    public class InstallSelections : UserControl {
        
        private Label label1;
        private ListBox listBox1;
        /// <summary>
        /// The same object the other pages fill in, kept for the visibility handler.
        /// </summary>
        private UserSelections localReferenceToUserSelections;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(14, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(467, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Install this Belvevo software with the following selections";
            // 
            // listBox1
            // 
            this.listBox1.Enabled = false;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(18, 63);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(463, 303);
            this.listBox1.TabIndex = 8;
            this.listBox1.VisibleChanged += new System.EventHandler(this.listBox1_VisibleChanged);
            // 
            // InstallSelections
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label1);
            this.Name = "InstallSelections";
            this.Size = new System.Drawing.Size(500, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Nothing in this class assigns it, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region !==================== Constructor ===========================
        public InstallSelections(UserSelections userSelections) {
            InitializeComponent();
            localReferenceToUserSelections = userSelections;
        }
        #endregion
        #region !==================== Event Handlers ===========================
        /// <summary>
        /// Runs when the page is shown and again when it is hidden, so the instance lookup and the
        /// list rebuild repeat on every visit.
        /// </summary>
        private void listBox1_VisibleChanged(object sender, EventArgs e) {
            EmbeddedInstall embeddedInstall = new EmbeddedInstall();
            // These arrays are passed by ref to EnumSQLInstances; only the first instanceCount
            // entries of instanceList are read afterwards.
            string[] instanceList = new string[0];
            string[] serverNameList = new string[0];
            string[] instanceNameList = new string[0];

            //Set to false to start
            localReferenceToUserSelections.useExistingInstance = false;

            int instanceCount = embeddedInstall.EnumSQLInstances(ref instanceList, ref instanceNameList, ref serverNameList);

            // Matches each returned name against the target without regard to case; a target of
            // "sqlexpress" and a found "SQLEXPRESS" set the flag. The loop never breaks early, and
            // a count of zero or less leaves the flag false.
            if (instanceCount > 0) {
                for (int i = 0; i <= instanceCount - 1; i++) {
                    if (localReferenceToUserSelections.instanceToInstallDBTo.ToUpper() == instanceList[i].ToUpper()) {
                        localReferenceToUserSelections.useExistingInstance = true;
                    }
                }
            }
            
            // Clearing first keeps repeated visits from stacking copies of the summary.
            this.listBox1.Items.Clear();

            // The three flags are tested independently, so their blocks can appear in any
            // combination.
            if (localReferenceToUserSelections.installClientLocalDatabaseLocal == true)
            {
                listBox1.Items.Add("The application will be installed on this computer.");
                listBox1.Items.Add("The database will be installed to an instance of SQL Server 2005 Express on this computer.");
                listBox1.Items.Add("");
            }

            if (localReferenceToUserSelections.installClient == true) {
                listBox1.Items.Add("The application will be installed on this computer.");
                listBox1.Items.Add("");
            }

            if (localReferenceToUserSelections.installDatabase == true) {
                listBox1.Items.Add("The SQL Server 2005 database will be installed on this computer.");
                // The wording depends on the instance lookup made above.
                if (localReferenceToUserSelections.useExistingInstance == true) {
                    listBox1.Items.Add("The database will be installed to the exiting SQL Server instance: " + localReferenceToUserSelections.instanceToInstallDBTo);
                    listBox1.Items.Add("");
                } else {
                    listBox1.Items.Add("The database will be installed to a new instance of SQL Server 2005 Express on this computer.");
                    listBox1.Items.Add("The new database instance name will be: " + localReferenceToUserSelections.instanceToInstallDBTo);
                    listBox1.Items.Add("");
                }
                listBox1.Items.Add("");
            }

            // Reached only when all three install flags are false.
            if (localReferenceToUserSelections.installDatabase == false 
                    && localReferenceToUserSelections.installClientLocalDatabaseLocal == false
                            && localReferenceToUserSelections.installClient == false) 
            {
                listBox1.Items.Add("Nothing has been selected for installation.");
                listBox1.Items.Add("Go back and select the client application, the database, or both for installation.");
                listBox1.Items.Add("");
            }

            // These raw values are listed on every rebuild whatever the flags, and the password
            // appears as typed.
            listBox1.Items.Add("The SQL Server 2005 instance name to use is: " + localReferenceToUserSelections.databaseInstanceName);
            listBox1.Items.Add("Instance Name where database will be installed: " + localReferenceToUserSelections.instanceToInstallDBTo);
            listBox1.Items.Add("This is an existing instance of SQL Server: " + localReferenceToUserSelections.useExistingInstance.ToString());
            listBox1.Items.Add("Install Database with Advanced selections: " + localReferenceToUserSelections.installDatabase.ToString());
            listBox1.Items.Add("Install both Client Application and Database with common selections: " + localReferenceToUserSelections.installClientLocalDatabaseLocal.ToString());
            listBox1.Items.Add("Install Client Application with Advanced selections: " + localReferenceToUserSelections.installClient.ToString());
            listBox1.Items.Add("SQL Server database username for application to use: " + localReferenceToUserSelections.databaseUser);
            listBox1.Items.Add("SQL Server server name for application to use: " + localReferenceToUserSelections.databaseServerName);
            listBox1.Items.Add("SQL Server database password for application to use: " + localReferenceToUserSelections.databasePassword);
            listBox1.Items.Add("SQL Server database instance for application to use: " + localReferenceToUserSelections.databaseInstanceName);
            listBox1.Items.Add("Client Application to Database Security type: " + localReferenceToUserSelections.clientSecurityType);
        }
        #endregion
    }
}
