/*
 * Collects how the client application will reach its database: whether to install it at all, one
 * of three connection modes, and the server, instance, user and password. Every choice is written
 * into the UserSelections object handed to the constructor, which other pages such as
 * InstallSelections read later. The radio handlers keep the text boxes and clientSecurityType in
 * step with whichever mode is checked. The Validating handlers clear bad entries with a message
 * box and then copy all the box values into the selections. Text typed into a box reaches the
 * selections only when some box is validated on losing focus.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelreTia
{
    public class InstallClient : UserControl
    {
        /// <summary>
        /// Shared with the other installer pages; this page fills its fields and reads back only
        /// the stored user and password.
        /// </summary>
        public UserSelections userSelections;

#region !=========== constructor ======================

        public InstallClient(UserSelections userSelectionsIn)
		{
			InitializeComponent();
            // Must be assigned before the next line, because checking the Windows button fires the
            // radio handlers, which write to userSelections.
            userSelections = userSelectionsIn;

            // Overrides the attach button that the designer checked; the group unchecks attach,
            // and the handlers that fire put "Not Applicable" in the user and password boxes and
            // lock them.
            radioButtonWindowsSecurity.Checked = true; 
            userSelections.clientSecurityType = "Windows";
            // These match the boxes' initial text, so the selections agree with the screen even if
            // no box is ever validated.
            userSelections.databaseServerName = "localhost";
            userSelections.databaseInstanceName = "SQLEXPRESS";
            userSelections.instanceToInstallDBTo = "SQLEXPRESS";

            // Matches the unticked "Do Not Install" box; in this page only the checkbox handler
            // changes this flag afterwards.
            userSelections.installClient = true;
        }

#endregion

        #region !=========== Event Handlers ======================

        /// <summary>
        /// Ticking the box locks every connection input and clears installClient. Unticking
        /// restores them, but the user and password boxes reopen only when SQL Server security is
        /// checked, so Windows and attach modes keep them locked. The stored connection values and
        /// clientSecurityType are left as they were either way.
        /// </summary>
        private void checkBoxNoClientInstall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxNoClientInstall.Checked == true) 
            {
                labelYes.Visible = false;
                userSelections.installClient = false;
                radioButtonAttachDbFileName.Enabled = false;
                radioButtonSQLServerSecurity.Enabled = false;
                radioButtonWindowsSecurity.Enabled = false;
                textBoxInstanceName.Enabled = false;
                textBoxServerName.Enabled = false;
                textBoxSQLServerPassword.Enabled = false;
                textBoxSQLServerUser.Enabled = false;
            }
            else 
            {
                labelYes.Visible = true;
                userSelections.installClient = true;
                radioButtonAttachDbFileName.Enabled = true;
                radioButtonSQLServerSecurity.Enabled = true;
                radioButtonWindowsSecurity.Enabled = true;
                textBoxInstanceName.Enabled = true;
                textBoxServerName.Enabled = true;
                textBoxSQLServerPassword.Enabled = radioButtonSQLServerSecurity.Checked;
                textBoxSQLServerUser.Enabled = radioButtonSQLServerSecurity.Checked;
            }
        }

        /// <summary>
        /// CheckedChanged fires for the button being unchecked as well as for the one being
        /// checked, so each radio handler tests all three buttons and acts on whichever is checked
        /// when it runs; a single switch can therefore run two handlers that take the same branch.
        /// </summary>
        private void radioButtonAttachDbFileName_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAttachDbFileName.Checked == true)
            {
                // Attach mode uses no server or login, so all three boxes show the placeholder,
                // which the user and password validators treat as unset.
                textBoxServerName.Text = "Not Applicable";
                textBoxSQLServerUser.Text = "Not Applicable";
                textBoxSQLServerPassword.Text = "Not Applicable";
                textBoxSQLServerUser.Enabled = false;
                textBoxSQLServerPassword.Enabled = false;
                userSelections.clientSecurityType = "DbFileAttach";
            }
            if (radioButtonWindowsSecurity.Checked == true)
            {
                textBoxServerName.Text = "localhost";
                textBoxSQLServerUser.Text = "Not Applicable";
                textBoxSQLServerPassword.Text = "Not Applicable";
                textBoxSQLServerUser.Enabled = false;
                textBoxSQLServerPassword.Enabled = false;
                userSelections.clientSecurityType = "Windows";
            }
            if (radioButtonSQLServerSecurity.Checked == true)
            {
                textBoxServerName.Text = "localhost";
                userSelections.clientSecurityType = "SQL Server";
                // Reloads the values saved by the Validating handlers, so switching away and back
                // to SQL Server brings back the earlier entries instead of the placeholder.
                textBoxSQLServerUser.Text = userSelections.databaseUser;
                textBoxSQLServerPassword.Text = userSelections.databasePassword;
                textBoxSQLServerUser.Enabled = true;
                textBoxSQLServerPassword.Enabled = true;
            }
        }
        
        /// <summary>
        /// Makes the same box updates as the attach handler but leaves clientSecurityType to the
        /// other two handlers.
        /// </summary>
        private void radioButtonSQLServerSecurity_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAttachDbFileName.Checked == true)
            {
                textBoxServerName.Text = "Not Applicable";
                textBoxSQLServerUser.Text = "Not Applicable";
                textBoxSQLServerPassword.Text = "Not Applicable";
                textBoxSQLServerUser.Enabled = false;
                textBoxSQLServerPassword.Enabled = false;
            }
            if (radioButtonWindowsSecurity.Checked == true)
            {
                textBoxServerName.Text = "localhost";
                textBoxSQLServerUser.Text = "Not Applicable";
                textBoxSQLServerPassword.Text = "Not Applicable";
                textBoxSQLServerUser.Enabled = false;
                textBoxSQLServerPassword.Enabled = false;
            }
            if (radioButtonSQLServerSecurity.Checked == true)
            {
                textBoxServerName.Text = "localhost";
                textBoxSQLServerUser.Text = userSelections.databaseUser;
                textBoxSQLServerPassword.Text = userSelections.databasePassword;
                textBoxSQLServerUser.Enabled = true;
                textBoxSQLServerPassword.Enabled = true;
            }
            
        }

        /// <summary>
        /// This handler and the attach handler record clientSecurityType, so every switch reaches
        /// one of them; the values stored are "DbFileAttach", "Windows" and "SQL Server".
        /// </summary>
        private void radioButtonWindowsSecurity_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonAttachDbFileName.Checked == true)
            {
                textBoxServerName.Text = "Not Applicable";
                textBoxSQLServerUser.Text = "Not Applicable";
                textBoxSQLServerPassword.Text = "Not Applicable";
                textBoxSQLServerUser.Enabled = false;
                textBoxSQLServerPassword.Enabled = false;
                userSelections.clientSecurityType = "DbFileAttach";
            }
            // The server name is not reset here; the handler of the button being unchecked also
            // runs, and its Windows branch sets it to localhost.
            if (radioButtonWindowsSecurity.Checked == true)
            {
                textBoxSQLServerUser.Text = "Not Applicable";
                textBoxSQLServerPassword.Text = "Not Applicable";
                textBoxSQLServerUser.Enabled = false;
                textBoxSQLServerPassword.Enabled = false;
                userSelections.clientSecurityType = "Windows";
            }
            // As above, the other handler that fires sets the server name to localhost.
            if (radioButtonSQLServerSecurity.Checked == true)
            {
                textBoxSQLServerUser.Text = userSelections.databaseUser;
                textBoxSQLServerPassword.Text = userSelections.databasePassword;
                textBoxSQLServerUser.Enabled = true;
                textBoxSQLServerPassword.Enabled = true;
                userSelections.clientSecurityType = "SQL Server";
            }
        }

        /// <summary>
        /// Never sets e.Cancel, so focus always moves on and bad input is blanked instead of
        /// blocked. The comparison ignores case, so "mssqlserver" is cleared too.
        /// </summary>
        private void textBoxInstanceName_Validating(object sender, CancelEventArgs e)
        {
            //Validate against MSSQLSERVER in name
            if (textBoxInstanceName.Text.ToUpper() == "MSSQLSERVER")
            {                            
                MessageBox.Show("MSSQLSERVER is not valid. For a default instance SQL Server 2005, please leave instance blank.", "Leave instance blank for default instance");
                textBoxInstanceName.Text = "";
            }

            // Server name is checked here, not in its own handler, so a space is caught
            // whenever the instance box loses focus; attach mode has no server, only the placeholder.
            if (radioButtonAttachDbFileName.Checked == false && textBoxServerName.Text.Contains(" "))
            {
                MessageBox.Show(textBoxServerName.Text + " is not valid for Server Name.", @"Invalid Value for Server Name");
                // The blanked name is what gets recorded below, so the selection holds an empty
                // server until the user corrects it.
                textBoxServerName.Text = "";
            }

            // Every Validating handler ends with these same five copies, so leaving any box syncs
            // all of them, including placeholder text set by the radio handlers.
            userSelections.databaseUser = textBoxSQLServerUser.Text;
            userSelections.databasePassword = textBoxSQLServerPassword.Text;
            userSelections.instanceToInstallDBTo = textBoxInstanceName.Text;
            userSelections.databaseInstanceName = textBoxInstanceName.Text;
            userSelections.databaseServerName = textBoxServerName.Text;
        }

        /// <summary>
        /// These checks apply only in SQL Server mode; in the other modes the placeholder is stored
        /// as it is.
        /// </summary>
        private void textBoxSQLServerUser_Validating(object sender, CancelEventArgs e)
        {
            if (this.radioButtonSQLServerSecurity.Checked == true)
            {
                //If this is the default which is unusable, or nothing
                if (textBoxSQLServerUser.Text == "" || textBoxSQLServerUser.Text == "Not Applicable")
                {
                    MessageBox.Show("Please enter the SQL Server 2005 database user name provided by your database administrator.", "Database User Required");
                    textBoxSQLServerUser.Text = "";
                }
                // This test runs on the possibly blanked text, so once the previous check has
                // cleared the box it cannot fire; "sa admin" gets this message and is cleared.
                if (textBoxSQLServerUser.Text.Contains(" "))
                {
                    MessageBox.Show(textBoxSQLServerUser.Text + " is not valid for SQL Server User.", @"Invalid Value for SQL Server User");
                    textBoxSQLServerUser.Text = "";
                }

            }

            userSelections.databaseUser = textBoxSQLServerUser.Text;
            userSelections.databasePassword = textBoxSQLServerPassword.Text;
            userSelections.instanceToInstallDBTo = textBoxInstanceName.Text;
            userSelections.databaseInstanceName = textBoxInstanceName.Text;
            userSelections.databaseServerName = textBoxServerName.Text;
        }

        /// <summary>
        /// Works like the user check but has no space test, so a password containing spaces is
        /// kept.
        /// </summary>
        private void textBoxSQLServerPassword_Validating(object sender, CancelEventArgs e)
        {
            if (this.radioButtonSQLServerSecurity.Checked == true)
            {
                //If this is the default which is unusable, or nothing
                if (textBoxSQLServerPassword.Text == "" || textBoxSQLServerPassword.Text == "Not Applicable")
                {
                    MessageBox.Show("Please enter the SQL Server 2005 database password provided by your database administrator.", "Database Password Required");
                    textBoxSQLServerPassword.Text = "";
                }
            }

            userSelections.databaseUser = textBoxSQLServerUser.Text;
            userSelections.databasePassword = textBoxSQLServerPassword.Text;
            userSelections.instanceToInstallDBTo = textBoxInstanceName.Text;
            userSelections.databaseInstanceName = textBoxInstanceName.Text;
            userSelections.databaseServerName = textBoxServerName.Text;
        }

        /// <summary>
        /// Only records the values; the space check for this box runs in the instance-name handler.
        /// </summary>
        private void textBoxServerName_Validating(object sender, CancelEventArgs e)
        {
            userSelections.databaseUser = textBoxSQLServerUser.Text;
            userSelections.databasePassword = textBoxSQLServerPassword.Text;
            userSelections.instanceToInstallDBTo = textBoxInstanceName.Text;
            userSelections.databaseInstanceName = textBoxInstanceName.Text;
            userSelections.databaseServerName = textBoxServerName.Text;
        }

        #endregion

        #region !=========== Controls ======================
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label8;
        private GroupBox groupBox1;
        private RadioButton radioButtonWindowsSecurity;
        private RadioButton radioButtonSQLServerSecurity;
        private TextBox textBoxServerName;
        private TextBox textBoxSQLServerPassword;
        private TextBox textBoxSQLServerUser;
        private TextBox textBoxInstanceName;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private CheckBox checkBoxNoClientInstall;
        private Label labelClientInstall;
        private Label labelYes;
        private RadioButton radioButtonAttachDbFileName;
        /// <summary>
        /// Nothing in this class assigns it, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires their handlers. Attach is checked before its
        /// CheckedChanged handler is attached, so nothing touches userSelections here while it is
        /// still null; the constructor then switches the mode to Windows.
        /// </summary>
        private void InitializeComponent()
        {
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label8 = new Label();
            this.groupBox1 = new GroupBox();
            this.radioButtonAttachDbFileName = new RadioButton();
            this.radioButtonWindowsSecurity = new RadioButton();
            this.radioButtonSQLServerSecurity = new RadioButton();
            this.textBoxServerName = new TextBox();
            this.textBoxSQLServerPassword = new TextBox();
            this.textBoxSQLServerUser = new TextBox();
            this.textBoxInstanceName = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.checkBoxNoClientInstall = new CheckBox();
            this.labelClientInstall = new Label();
            this.labelYes = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(23, 141);
            this.label7.Name = "label7";
            this.label7.Size = new Size(136, 15);
            this.label7.TabIndex = 15;
            this.label7.Text = "database administrator.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(23, 126);
            this.label6.Name = "label6";
            this.label6.Size = new Size(416, 15);
            this.label6.TabIndex = 14;
            this.label6.Text = "a named instance of SQL Server 2005, use the information provided by your";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(23, 96);
            this.label5.Name = "label5";
            this.label5.Size = new Size(444, 15);
            this.label5.TabIndex = 13;
            this.label5.Text = "For standalone client installation leave the default values for server and databas" +
                "e";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(23, 111);
            this.label8.Name = "label8";
            this.label8.Size = new Size(446, 15);
            this.label8.TabIndex = 12;
            this.label8.Text = "instance. For installation against a network database, or where you have installe" +
                "d";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonAttachDbFileName);
            this.groupBox1.Controls.Add(this.radioButtonWindowsSecurity);
            this.groupBox1.Controls.Add(this.radioButtonSQLServerSecurity);
            this.groupBox1.Location = new Point(26, 170);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(430, 93);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Security";
            // 
            // radioButtonAttachDbFileName
            // 
            this.radioButtonAttachDbFileName.AutoSize = true;
            this.radioButtonAttachDbFileName.Checked = true;
            this.radioButtonAttachDbFileName.Location = new Point(29, 19);
            this.radioButtonAttachDbFileName.Name = "radioButtonAttachDbFileName";
            this.radioButtonAttachDbFileName.Size = new Size(213, 17);
            this.radioButtonAttachDbFileName.TabIndex = 6;
            this.radioButtonAttachDbFileName.TabStop = true;
            this.radioButtonAttachDbFileName.Text = "Attach DB to Local SQL Server Express";
            this.radioButtonAttachDbFileName.UseVisualStyleBackColor = true;
            this.radioButtonAttachDbFileName.CheckedChanged += new EventHandler(this.radioButtonAttachDbFileName_CheckedChanged);
            // 
            // radioButtonWindowsSecurity
            // 
            this.radioButtonWindowsSecurity.AutoSize = true;
            this.radioButtonWindowsSecurity.Location = new Point(29, 65);
            this.radioButtonWindowsSecurity.Name = "radioButtonWindowsSecurity";
            this.radioButtonWindowsSecurity.Size = new Size(183, 17);
            this.radioButtonWindowsSecurity.TabIndex = 5;
            this.radioButtonWindowsSecurity.Text = "Use Windows Integrated Security";
            this.radioButtonWindowsSecurity.UseVisualStyleBackColor = true;
            this.radioButtonWindowsSecurity.CheckedChanged += new EventHandler(this.radioButtonWindowsSecurity_CheckedChanged);
            // 
            // radioButtonSQLServerSecurity
            // 
            this.radioButtonSQLServerSecurity.AutoSize = true;
            this.radioButtonSQLServerSecurity.Location = new Point(29, 42);
            this.radioButtonSQLServerSecurity.Name = "radioButtonSQLServerSecurity";
            this.radioButtonSQLServerSecurity.Size = new Size(143, 17);
            this.radioButtonSQLServerSecurity.TabIndex = 4;
            this.radioButtonSQLServerSecurity.Text = "Use SQL Server Security";
            this.radioButtonSQLServerSecurity.UseVisualStyleBackColor = true;
            this.radioButtonSQLServerSecurity.CheckedChanged += new EventHandler(this.radioButtonSQLServerSecurity_CheckedChanged);
            // 
            // textBoxServerName
            // 
            this.textBoxServerName.Location = new Point(258, 278);
            this.textBoxServerName.Name = "textBoxServerName";
            this.textBoxServerName.Size = new Size(196, 20);
            this.textBoxServerName.TabIndex = 6;
            this.textBoxServerName.Text = "localhost";
            this.textBoxServerName.Validating += new CancelEventHandler(this.textBoxServerName_Validating);
            // 
            // textBoxSQLServerPassword
            // 
            this.textBoxSQLServerPassword.Location = new Point(258, 356);
            this.textBoxSQLServerPassword.Name = "textBoxSQLServerPassword";
            this.textBoxSQLServerPassword.Size = new Size(196, 20);
            this.textBoxSQLServerPassword.TabIndex = 9;
            this.textBoxSQLServerPassword.Text = "Not Applicable";
            this.textBoxSQLServerPassword.Validating += new CancelEventHandler(this.textBoxSQLServerPassword_Validating);
            // 
            // textBoxSQLServerUser
            // 
            this.textBoxSQLServerUser.Location = new Point(258, 330);
            this.textBoxSQLServerUser.Name = "textBoxSQLServerUser";
            this.textBoxSQLServerUser.Size = new Size(196, 20);
            this.textBoxSQLServerUser.TabIndex = 8;
            this.textBoxSQLServerUser.Text = "Not Applicable";
            this.textBoxSQLServerUser.Validating += new CancelEventHandler(this.textBoxSQLServerUser_Validating);
            // 
            // textBoxInstanceName
            // 
            this.textBoxInstanceName.Location = new Point(258, 304);
            this.textBoxInstanceName.Name = "textBoxInstanceName";
            this.textBoxInstanceName.Size = new Size(196, 20);
            this.textBoxInstanceName.TabIndex = 7;
            this.textBoxInstanceName.Text = "SQLEXPRESS";
            this.textBoxInstanceName.Validating += new CancelEventHandler(this.textBoxInstanceName_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(23, 279);
            this.label1.Name = "label1";
            this.label1.Size = new Size(98, 15);
            this.label1.TabIndex = 21;
            this.label1.Text = "Database Server";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(23, 357);
            this.label2.Name = "label2";
            this.label2.Size = new Size(157, 15);
            this.label2.TabIndex = 22;
            this.label2.Text = "SQL Server 2005 Password";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(23, 331);
            this.label3.Name = "label3";
            this.label3.Size = new Size(129, 15);
            this.label3.TabIndex = 23;
            this.label3.Text = "SQL Server 2005 User";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(23, 305);
            this.label4.Name = "label4";
            this.label4.Size = new Size(146, 15);
            this.label4.TabIndex = 24;
            this.label4.Text = "Database Instance Name";
            // 
            // checkBoxNoClientInstall
            // 
            this.checkBoxNoClientInstall.AutoSize = true;
            this.checkBoxNoClientInstall.Location = new Point(24, 57);
            this.checkBoxNoClientInstall.Name = "checkBoxNoClientInstall";
            this.checkBoxNoClientInstall.Size = new Size(174, 17);
            this.checkBoxNoClientInstall.TabIndex = 3;
            this.checkBoxNoClientInstall.Text = "Do Not Install Client Application";
            this.checkBoxNoClientInstall.UseVisualStyleBackColor = true;
            this.checkBoxNoClientInstall.CheckedChanged += new EventHandler(this.checkBoxNoClientInstall_CheckedChanged);
            // 
            // labelClientInstall
            // 
            this.labelClientInstall.AutoSize = true;
            this.labelClientInstall.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelClientInstall.Location = new Point(20, 18);
            this.labelClientInstall.Name = "labelClientInstall";
            this.labelClientInstall.Size = new Size(246, 24);
            this.labelClientInstall.TabIndex = 26;
            this.labelClientInstall.Text = "Client Application Installation";
            // 
            // labelYes
            // 
            this.labelYes.AutoSize = true;
            this.labelYes.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelYes.Location = new Point(264, 18);
            this.labelYes.Name = "labelYes";
            this.labelYes.Size = new Size(201, 24);
            this.labelYes.TabIndex = 27;
            this.labelYes.Text = "- Yes. Install Client App";
            // 
            // InstallClient
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelYes);
            this.Controls.Add(this.labelClientInstall);
            this.Controls.Add(this.checkBoxNoClientInstall);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxInstanceName);
            this.Controls.Add(this.textBoxSQLServerUser);
            this.Controls.Add(this.textBoxSQLServerPassword);
            this.Controls.Add(this.textBoxServerName);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label8);
            this.Name = "InstallClient";
            this.Size = new Size(500, 400);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
