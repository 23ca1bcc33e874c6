/*
 * Runs the main window of the registry program. On load it reads settings.ini from the program
 * folder and validates it, creates the "ParishRegistry" database through CMyDatabase, and shows
 * the row counts of the BAPTISI, AGAMIA and MARRIAGE_DECLARATION tables. The marriage button opens
 * Gamos1Form and the settings button opens SettingsForm; both are handed this window. The backup,
 * restore and delete buttons each call CMyDatabase and then recount the tables.
 * AddEventViewerMessage is public, so other code can write time-stamped lines into the list.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DorreRex
{
    /// <summary>
    /// Main window. It owns the settings and the database, lists the program's events and shows the
    /// number of entries of each table.
    /// </summary>
    public class MainForm : Form
    {
        public CSettings    pSettings;
        public CMyDatabase  pMyDatabase;
        public string       m_AppFolder;

        public MainForm()
        {
            InitializeComponent();
            // Application.StartupPath is the folder of the executable, so settings.ini is looked
            // for next to the program rather than in the working directory.
            m_AppFolder = Application.StartupPath;
        }

        private void MainFormLoad(object sender, EventArgs e)
        {
            pSettings               = new CSettings(this);
            pSettings.m_sFilename   = Path.Combine(m_AppFolder, "settings.ini");
            pSettings.ReadFile();
            pSettings.Validate();

            pMyDatabase = new CMyDatabase(this);
            pMyDatabase.CreateDatabase("ParishRegistry");
            // pMyDatabase is only set in this handler, so UpdateNumRecords must not be called
            // before Load has run, or it meets a null database.
            UpdateNumRecords();
        }

        public void AddEventViewerMessage(string sMessage)
        {
            // Each line starts with the local time, e.g. "14:05:09", then two spaces and the
            // message.
            listBoxEventViewer.Items.Add(DateTime.Now.ToString("HH:mm:ss") + "  " + sMessage);
        }

        public void UpdateNumRecords()
        {
            // Each counter starts at 0, so its label shows 0 if GetNumberOfRecords leaves the
            // value unchanged.
            int numBaptisi = 0, numAgamia = 0, numMarriage = 0;

            pMyDatabase.OpenConnection();
            pMyDatabase.GetNumberOfRecords(CMyDatabase.DATATYPE.BAPTISI, ref numBaptisi);
            pMyDatabase.GetNumberOfRecords(CMyDatabase.DATATYPE.AGAMIA, ref numAgamia);
            pMyDatabase.GetNumberOfRecords(CMyDatabase.DATATYPE.MARRIAGE_DECLARATION, ref numMarriage);

            labelNumBaptisi.Text  = numBaptisi.ToString();
            labelNumAgamia.Text   = numAgamia.ToString();
            labelNumMarriage.Text = numMarriage.ToString();
        }

        private void buttonMarriage_Click(object sender, EventArgs e)
        {
            // Shown without a modal loop, so the main window stays usable and the button can open
            // several copies.
            Gamos1Form gamos1Form = new Gamos1Form(this);
            gamos1Form.Show();
        }

        private void buttonSettings_Click(object sender, EventArgs e)
        {
            SettingsForm settingsForm = new SettingsForm(this);
            // Modal with this window as owner, so the main window is blocked until the settings
            // dialog closes.
            settingsForm.ShowDialog(this);
        }

        private void buttonBackup_Click(object sender, EventArgs e)
        {
            pMyDatabase.BackupDatabaseFile();
            // Recounted after every database action, so the labels match the database's state
            // after the backup, restore or delete.
            UpdateNumRecords();
        }

        private void buttonRestore_Click(object sender, EventArgs e)
        {
            pMyDatabase.RestoreDatabaseFile();
            UpdateNumRecords();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            pMyDatabase.DeleteDatabase(pMyDatabase.m_sDBname);
            UpdateNumRecords();
        }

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
            this.listBoxEventViewer = new ListBox();
            this.labelBaptisi = new Label();
            this.labelAgamia = new Label();
            this.labelMarriage = new Label();
            this.labelNumBaptisi = new Label();
            this.labelNumAgamia = new Label();
            this.labelNumMarriage = new Label();
            this.buttonMarriage = new Button();
            this.buttonSettings = new Button();
            this.buttonBackup = new Button();
            this.buttonRestore = new Button();
            this.buttonDelete = new Button();
            this.SuspendLayout();
            //
            // listBoxEventViewer
            //
            this.listBoxEventViewer.Location = new Point(12, 110);
            this.listBoxEventViewer.Name = "listBoxEventViewer";
            this.listBoxEventViewer.Size = new Size(560, 238);
            this.listBoxEventViewer.TabIndex = 0;
            //
            // labelBaptisi
            //
            this.labelBaptisi.Location = new Point(12, 15);
            this.labelBaptisi.Name = "labelBaptisi";
            this.labelBaptisi.Size = new Size(170, 20);
            this.labelBaptisi.Text = "Βαπτίσεις:";
            //
            // labelAgamia
            //
            this.labelAgamia.Location = new Point(12, 45);
            this.labelAgamia.Name = "labelAgamia";
            this.labelAgamia.Size = new Size(170, 20);
            this.labelAgamia.Text = "Πιστοποιητικά αγαμίας:";
            //
            // labelMarriage
            //
            this.labelMarriage.Location = new Point(12, 75);
            this.labelMarriage.Name = "labelMarriage";
            this.labelMarriage.Size = new Size(170, 20);
            this.labelMarriage.Text = "Δηλώσεις γάμου:";
            //
            // labelNumBaptisi
            //
            this.labelNumBaptisi.Location = new Point(190, 15);
            this.labelNumBaptisi.Name = "labelNumBaptisi";
            this.labelNumBaptisi.Size = new Size(60, 20);
            this.labelNumBaptisi.Text = "0";
            //
            // labelNumAgamia
            //
            this.labelNumAgamia.Location = new Point(190, 45);
            this.labelNumAgamia.Name = "labelNumAgamia";
            this.labelNumAgamia.Size = new Size(60, 20);
            this.labelNumAgamia.Text = "0";
            //
            // labelNumMarriage
            //
            this.labelNumMarriage.Location = new Point(190, 75);
            this.labelNumMarriage.Name = "labelNumMarriage";
            this.labelNumMarriage.Size = new Size(60, 20);
            this.labelNumMarriage.Text = "0";
            //
            // buttonMarriage
            //
            this.buttonMarriage.BackColor = Color.FromArgb(128, 128, 255);
            this.buttonMarriage.ForeColor = Color.White;
            this.buttonMarriage.Location = new Point(590, 12);
            this.buttonMarriage.Name = "buttonMarriage";
            this.buttonMarriage.Size = new Size(160, 54);
            this.buttonMarriage.TabIndex = 1;
            this.buttonMarriage.Text = "Δήλωση γάμου";
            this.buttonMarriage.UseVisualStyleBackColor = false;
            this.buttonMarriage.Click += new EventHandler(this.buttonMarriage_Click);
            //
            // buttonSettings
            //
            this.buttonSettings.Location = new Point(590, 110);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new Size(160, 40);
            this.buttonSettings.TabIndex = 2;
            this.buttonSettings.Text = "Ρυθμίσεις";
            this.buttonSettings.Click += new EventHandler(this.buttonSettings_Click);
            //
            // buttonBackup
            //
            this.buttonBackup.Location = new Point(590, 176);
            this.buttonBackup.Name = "buttonBackup";
            this.buttonBackup.Size = new Size(160, 40);
            this.buttonBackup.TabIndex = 3;
            this.buttonBackup.Text = "Αντίγραφο ασφαλείας";
            this.buttonBackup.Click += new EventHandler(this.buttonBackup_Click);
            //
            // buttonRestore
            //
            this.buttonRestore.Location = new Point(590, 242);
            this.buttonRestore.Name = "buttonRestore";
            this.buttonRestore.Size = new Size(160, 40);
            this.buttonRestore.TabIndex = 4;
            this.buttonRestore.Text = "Επαναφορά αντιγράφου";
            this.buttonRestore.Click += new EventHandler(this.buttonRestore_Click);
            //
            // buttonDelete
            //
            this.buttonDelete.BackColor = Color.Maroon;
            this.buttonDelete.ForeColor = Color.White;
            this.buttonDelete.Location = new Point(590, 308);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new Size(160, 40);
            this.buttonDelete.TabIndex = 5;
            this.buttonDelete.Text = "Διαγραφή βάσης δεδομένων";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            //
            // MainForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(764, 362);
            this.Controls.Add(this.listBoxEventViewer);
            this.Controls.Add(this.labelBaptisi);
            this.Controls.Add(this.labelAgamia);
            this.Controls.Add(this.labelMarriage);
            this.Controls.Add(this.labelNumBaptisi);
            this.Controls.Add(this.labelNumAgamia);
            this.Controls.Add(this.labelNumMarriage);
            this.Controls.Add(this.buttonMarriage);
            this.Controls.Add(this.buttonSettings);
            this.Controls.Add(this.buttonBackup);
            this.Controls.Add(this.buttonRestore);
            this.Controls.Add(this.buttonDelete);
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ληξιαρχικά βιβλία ενορίας";
            this.Load += new EventHandler(this.MainFormLoad);
            this.ResumeLayout(false);
        }

        private ListBox listBoxEventViewer;
        private Label labelBaptisi;
        private Label labelAgamia;
        private Label labelMarriage;
        private Label labelNumBaptisi;
        private Label labelNumAgamia;
        private Label labelNumMarriage;
        private Button buttonMarriage;
        private Button buttonSettings;
        private Button buttonBackup;
        private Button buttonRestore;
        private Button buttonDelete;
        private System.ComponentModel.IContainer components = null;
    }
}
