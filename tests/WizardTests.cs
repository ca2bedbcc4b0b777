/*
 * Tests drive the wizard through clicks, typed text and validation, then read the results from the
 * page controls, the summary list box and the shared selections object. xUnit creates a new
 * instance of this class for each test, so each test gets its own freshly shown Wizard. The
 * registry is not reset between tests. Tests that depend on installed instances therefore seed the
 * key or delete it first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace VelreTia.Tests
{
    /// <summary>
    /// Drives the wizard as the program starts it, through its designer-named controls. The
    /// registry is Mono's file-backed one, in the folder MONO_REGISTRY_PATH names.
    /// </summary>
    public class WizardTests : IDisposable
    {
        private const string SqlServerKey = @"SOFTWARE\Microsoft\Microsoft SQL Server";
        private readonly Wizard wizard = new Wizard();

        public WizardTests()
        {
            // Showing the form and pumping messages creates the window handles before any control
            // is read or clicked.
            wizard.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Disposed, not closed: Mono validates the boxes when a window closes.
        /// </summary>
        public void Dispose()
        {
            wizard.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested controls too, so a name on any page resolves. Single throws if the
            // name is missing or appears more than once.
            return (T)wizard.Controls.Find(name, true).Single();
        }

        private void Click(string buttonName)
        {
            Find<Button>(buttonName).PerformClick();
            // Processes the messages the click queued before the test inspects visibility or text.
            Application.DoEvents();
        }

        private string[] Summary()
        {
            return Find<ListBox>("listBox1").Items.Cast<string>().ToArray();
        }

        private static void SeedInstances(params string[] instances)
        {
            // CreateSubKey opens the key or creates it. Writing the value as MultiString makes
            // GetValue return a string[], which is the form EnumSQLInstances expects.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SqlServerKey))
            {
                key.SetValue("InstalledInstances", instances, RegistryValueKind.MultiString);
            }
        }

        /// <summary>
        /// Validates the visible boxes; a timer closes each message box they open (under Mono a
        /// form in Application.OpenForms) and the captions are returned.
        /// </summary>
        private List<string> ValidateClosingMessages()
        {
            List<string> captions = new List<string>();
            // A Windows Forms timer ticks on the UI thread. The message loop of each modal message
            // box keeps those ticks coming while ValidateChildren is blocked.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // ToList takes a copy first, because closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form messageBox in Application.OpenForms.Cast<Form>().Where(f => f != wizard).ToList())
                    {
                        captions.Add(messageBox.Text);
                        messageBox.Close();
                    }
                };
                timer.Start();
                // Raises Validating on the child controls. It returns only after every message box
                // it opened has been closed by the timer.
                wizard.ValidateChildren();
                timer.Stop();
            }
            return captions;
        }

        [Fact]
        public void NextStepsThroughThePagesBackReturnsAndFinishCloses()
        {
            // The wizard opens on the client page with Back disabled.
            Assert.True(wizard.Controls.OfType<InstallClient>().Single().Visible);
            Assert.False(Find<Button>("buttonBack").Enabled);
            Click("buttonNext");
            Assert.True(wizard.Controls.OfType<InstallSelections>().Single().Visible);
            Assert.False(wizard.Controls.OfType<InstallClient>().Single().Visible);
            Click("buttonNext");
            Assert.True(wizard.Controls.OfType<Final>().Single().Visible);
            Assert.Equal("Finish", Find<Button>("buttonNext").Text);
            Click("buttonBack");
            Assert.True(wizard.Controls.OfType<InstallSelections>().Single().Visible);
            Assert.Equal("Next >", Find<Button>("buttonNext").Text);
            // From the second page, the first Next reaches the final page and the second Next acts
            // as Finish. A form opened with Show is disposed when it closes.
            Click("buttonNext");
            Click("buttonNext");
            Assert.True(wizard.IsDisposed);
        }

        [Fact]
        public void SummarySaysWhetherTheChosenInstanceExists()
        {
            // With throwOnMissing false, a missing key is not an error. Afterwards the key is
            // absent, so EnumSQLInstances returns 0.
            Registry.LocalMachine.DeleteSubKeyTree(SqlServerKey, false);
            Click("buttonNext");
            Assert.Contains("This is an existing instance of SQL Server: False", Summary());
            Click("buttonBack");

            // The seeded name is lowercase and the typed name is uppercase. The test expects the
            // match to ignore case.
            SeedInstances("MSSQLSERVER", "sqlexpress");
            Find<TextBox>("textBoxInstanceName").Text = "SQLEXPRESS";
            // Validating before Next stores the typed instance name in the selections.
            wizard.ValidateChildren();
            Click("buttonNext");
            Assert.Contains("This is an existing instance of SQL Server: True", Summary());

            Click("buttonBack");
            Find<TextBox>("textBoxInstanceName").Text = "OTHER";
            wizard.ValidateChildren();
            Click("buttonNext");
            string[] summary = Summary();
            Assert.Contains("This is an existing instance of SQL Server: False", summary);
            Assert.Contains("Instance Name where database will be installed: OTHER", summary);
            // The summary page is shown three times, and no line may appear twice.
            Assert.Equal(summary.Length, summary.Distinct().Count());
        }

        [Fact]
        public void SummaryFindsTheDefaultInstanceBeforeAnyBoxIsLeft()
        {
            // Nothing is typed or validated here, so the instance name in the summary comes from
            // the values set when the pages were built.
            SeedInstances("SQLEXPRESS");
            Click("buttonNext");
            Assert.Contains("Instance Name where database will be installed: SQLEXPRESS", Summary());
            Assert.Contains("This is an existing instance of SQL Server: True", Summary());
        }

        [Fact]
        public void SqlServerSecurityTakesTheTypedServerUserAndPassword()
        {
            // Attach mode fills the server box with the placeholder and disables the user box.
            // Switching to SQL Server security puts localhost in the server box and enables both
            // credential boxes.
            Find<RadioButton>("radioButtonAttachDbFileName").Checked = true;
            Assert.Equal("Not Applicable", Find<TextBox>("textBoxServerName").Text);
            Assert.False(Find<TextBox>("textBoxSQLServerUser").Enabled);

            Find<RadioButton>("radioButtonSQLServerSecurity").Checked = true;
            Assert.Equal("localhost", Find<TextBox>("textBoxServerName").Text);
            Assert.True(Find<TextBox>("textBoxSQLServerUser").Enabled);
            Assert.True(Find<TextBox>("textBoxSQLServerPassword").Enabled);
            Find<TextBox>("textBoxServerName").Text = "dbhost";
            Find<TextBox>("textBoxSQLServerUser").Text = "appuser";
            Find<TextBox>("textBoxSQLServerPassword").Text = "secret";
            // Valid server, user and password values open no message box.
            Assert.Empty(ValidateClosingMessages());
            Click("buttonNext");

            string[] summary = Summary();
            Assert.Contains("SQL Server database username for application to use: appuser", summary);
            Assert.Contains("SQL Server server name for application to use: dbhost", summary);
            Assert.Contains("SQL Server database password for application to use: secret", summary);
            Assert.Contains("Client Application to Database Security type: SQL Server", summary);
        }

        [Fact]
        public void OptingOutDisablesTheInputsAndSelectsNothing()
        {
            CheckBox noClient = Find<CheckBox>("checkBoxNoClientInstall");
            string[] inputs = { "radioButtonAttachDbFileName", "radioButtonSQLServerSecurity", "radioButtonWindowsSecurity",
                "textBoxServerName", "textBoxInstanceName", "textBoxSQLServerUser", "textBoxSQLServerPassword" };
            // Opting out disables all seven security and connection inputs.
            noClient.Checked = true;
            Assert.All(inputs, name => Assert.False(Find<Control>(name).Enabled, name));
            Click("buttonNext");
            Assert.Contains("Nothing has been selected for installation.", Summary());

            Click("buttonBack");
            noClient.Checked = false;
            // Under the default Windows security, only the first five come back. The user and
            // password boxes stay disabled.
            Assert.All(inputs.Take(5), name => Assert.True(Find<Control>(name).Enabled, name));
            Assert.All(inputs.Skip(5), name => Assert.False(Find<Control>(name).Enabled, name));
            Click("buttonNext");
            Assert.DoesNotContain("Nothing has been selected for installation.", Summary());
        }

        [Fact]
        public void ClientPageChecksClearWhatTheyRefuse()
        {
            // Under Windows security the placeholders stand and nothing is asked.
            Assert.Empty(ValidateClosingMessages());
            Assert.Equal("Not Applicable", Find<TextBox>("textBoxSQLServerUser").Text);
            // Under attach the server box holds the placeholder, which is not refused.
            Find<RadioButton>("radioButtonAttachDbFileName").Checked = true;
            Assert.Empty(ValidateClosingMessages());
            Assert.Equal("Not Applicable", Find<TextBox>("textBoxServerName").Text);

            Find<RadioButton>("radioButtonSQLServerSecurity").Checked = true;
            // Each value here breaks a rule: the instance name is given as mssqlserver, the server
            // and user contain a space, and the password is empty. Each one produces its own
            // captioned message.
            Find<TextBox>("textBoxInstanceName").Text = "mssqlserver";
            Find<TextBox>("textBoxServerName").Text = "db host";
            Find<TextBox>("textBoxSQLServerUser").Text = "app user";
            Find<TextBox>("textBoxSQLServerPassword").Text = "";
            List<string> captions = ValidateClosingMessages();

            Assert.Contains("Leave instance blank for default instance", captions);
            Assert.Contains("Invalid Value for Server Name", captions);
            Assert.Contains("Invalid Value for SQL Server User", captions);
            Assert.Contains("Database Password Required", captions);
            // The refused boxes are emptied, and so are the matching selection fields.
            Assert.Equal("", Find<TextBox>("textBoxInstanceName").Text);
            Assert.Equal("", Find<TextBox>("textBoxServerName").Text);
            Assert.Equal("", Find<TextBox>("textBoxSQLServerUser").Text);
            UserSelections selections = wizard.Controls.OfType<InstallClient>().Single().userSelections;
            Assert.Equal("", selections.instanceToInstallDBTo);
            Assert.Equal("", selections.databaseUser);

            // Under SQL Server security, the placeholder text does not count as a user name.
            Find<TextBox>("textBoxSQLServerUser").Text = "Not Applicable";
            Assert.Contains("Database User Required", ValidateClosingMessages());
        }

        [Fact]
        public void SecurityTypeFollowsEverySwitch()
        {
            // The page writes the security type into the shared object as soon as a radio button
            // changes, with no validation step in between.
            UserSelections selections = wizard.Controls.OfType<InstallClient>().Single().userSelections;
            Assert.Equal("Windows", selections.clientSecurityType);
            Find<RadioButton>("radioButtonAttachDbFileName").Checked = true;
            Assert.Equal("DbFileAttach", selections.clientSecurityType);
            Find<RadioButton>("radioButtonSQLServerSecurity").Checked = true;
            Assert.Equal("SQL Server", selections.clientSecurityType);
            Find<RadioButton>("radioButtonAttachDbFileName").Checked = true;
            Assert.Equal("DbFileAttach", selections.clientSecurityType);
        }
    }
}
