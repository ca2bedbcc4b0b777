/*
 * Runs a fixed sequence of three pages in one fixed-size dialog, with Back and Next buttons below
 * them. All pages are added to the form up front, hidden, and ShowPage makes one visible at a time
 * while setting the buttons for that position. On the last page Next closes the form instead of
 * advancing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelreTia
{
    /// <summary>
    /// Main window: holds the one UserSelections object, hands it to every page and shows the
    /// pages one at a time, switching them by their Visible property.
    /// </summary>
    public class Wizard : Form
    {
        /// <summary>
        /// Built with the form, before the constructor body runs, so it already exists when the
        /// pages are created and each page gets this same instance.
        /// </summary>
        private UserSelections userSelections = new UserSelections();
        private UserControl[] pages;
        private int currentPage = 0;

        #region !==================== Constructor ===========================
        /// <summary>
        /// InstallClient is created first, so its defaults are in the selections before the
        /// summary page reads them.
        /// </summary>
        public Wizard()
        {
            InitializeComponent();
            pages = new UserControl[] { new InstallClient(userSelections), new InstallSelections(userSelections), new Final(userSelections) };
            foreach (UserControl page in pages)
            {
                // Pages start hidden so that only the page ShowPage picks is ever shown.
                page.Visible = false;
                this.Controls.Add(page);
            }
            // currentPage is already 0, so this hides and reshows page 0 and sets the first-page
            // buttons: Back disabled, Next labelled Next >.
            ShowPage(0);
        }
        #endregion

        #region !==================== Event Handlers ===========================
        private void ShowPage(int pageIndex)
        {
            pages[currentPage].Visible = false;
            currentPage = pageIndex;
            pages[currentPage].Visible = true;
            // Back is disabled on page 0 and Next closes on the last page, which keeps currentPage
            // within 0 to pages.Length - 1 without a bounds check.
            buttonBack.Enabled = currentPage > 0;
            buttonNext.Text = currentPage == pages.Length - 1 ? "Finish" : "Next >";
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            ShowPage(currentPage - 1);
        }

        /// <summary>
        /// On the last page the button reads Finish and closes the window.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (currentPage == pages.Length - 1)
            {
                this.Close();
            }
            else
            {
                ShowPage(currentPage + 1);
            }
        }
        #endregion

        #region !==================== Controls ===========================
        private Button buttonBack;
        private Button buttonNext;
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
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonBack
            // 
            this.buttonBack.Location = new System.Drawing.Point(320, 408);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 23);
            this.buttonBack.TabIndex = 1;
            this.buttonBack.Text = "< Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(405, 408);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 0;
            this.buttonNext.Text = "Next >";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // Wizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 440);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Wizard";
            this.Text = "Setup";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
