/*
 * Edits the settings object that MainForm holds in pSettings. The constructor copies each setting
 * into its control. Save copies the controls back, trimming the text, and writes the settings
 * file. Cancel only closes the form, so nothing changes until Save is pressed. Both print offsets
 * go through NumericUpDown controls whose range runs from -100 to the control's default maximum of
 * 100.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorreRex
{
    /// <summary>
    /// The church's settings: shows MainForm.pSettings' values and, on save, sets them and writes
    /// the settings file.
    /// </summary>
    public class SettingsForm : Form
    {
        public MainForm m_pMainForm;

        public SettingsForm(MainForm pMainForm)
        {
            InitializeComponent();
            // The main form must be stored before the lines below, because they read its
            // pSettings.
            m_pMainForm = pMainForm;

            CSettings settings                     = m_pMainForm.pSettings;
            textBoxParentChurchName.Text           = settings.m_sParentChurchName;
            textBoxChurchName.Text                 = settings.m_sChurchName;
            textBoxPhoneNumber.Text                = settings.m_sChurchPhoneNumber;
            textBoxPictureFilename.Text            = settings.m_sChurchPictureFilename;
            textBoxPriests.Text                    = settings.GetPriestListString();
            textBoxBackupFolder.Text               = settings.m_sDBbackupFolder;
            // Setting a NumericUpDown's Value outside -100..100 throws
            // ArgumentOutOfRangeException, so a stored offset such as 150 would stop this form
            // from opening.
            numericUpDownTextBoxOffset.Value       = settings.m_VerticalTextBoxOffsetInPixelsForPrinting;
            numericUpDownComboBoxOffset.Value      = settings.m_VerticalComboBoxOffsetInPixelsForPrinting;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            CSettings settings                                  = m_pMainForm.pSettings;
            // Trim drops leading and trailing spaces: "  Name " is saved as "Name", and a field
            // holding only spaces is saved as an empty string.
            settings.m_sParentChurchName                        = textBoxParentChurchName.Text.Trim();
            settings.m_sChurchName                              = textBoxChurchName.Text.Trim();
            settings.m_sChurchPhoneNumber                       = textBoxPhoneNumber.Text.Trim();
            settings.m_sChurchPictureFilename                   = textBoxPictureFilename.Text.Trim();
            settings.SetPriestListString(textBoxPriests.Text.Trim());
            settings.m_sDBbackupFolder                          = textBoxBackupFolder.Text.Trim();
            // DecimalPlaces keeps its default of 0, so the value is whole and the cast to int
            // loses nothing.
            settings.m_VerticalTextBoxOffsetInPixelsForPrinting = (int) numericUpDownTextBoxOffset.Value;
            settings.m_VerticalComboBoxOffsetInPixelsForPrinting = (int) numericUpDownComboBoxOffset.Value;
            // The dialog stays open when the file could not be written.
            if (settings.WriteFile() == 0)
                Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closing here writes nothing. Any setting changes are kept only by Save.
            Close();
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
            this.labelParentChurchName = new Label();
            this.textBoxParentChurchName = new TextBox();
            this.labelChurchName = new Label();
            this.textBoxChurchName = new TextBox();
            this.labelPhoneNumber = new Label();
            this.textBoxPhoneNumber = new TextBox();
            this.labelPictureFilename = new Label();
            this.textBoxPictureFilename = new TextBox();
            this.labelPriests = new Label();
            this.textBoxPriests = new TextBox();
            this.labelBackupFolder = new Label();
            this.textBoxBackupFolder = new TextBox();
            this.labelTextBoxOffset = new Label();
            this.numericUpDownTextBoxOffset = new NumericUpDown();
            this.labelComboBoxOffset = new Label();
            this.numericUpDownComboBoxOffset = new NumericUpDown();
            this.buttonSave = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            //
            // labelParentChurchName
            //
            this.labelParentChurchName.AutoSize = true;
            this.labelParentChurchName.Location = new Point(12, 18);
            this.labelParentChurchName.Name = "labelParentChurchName";
            this.labelParentChurchName.Text = "Ιερά Μητρόπολη:";
            //
            // textBoxParentChurchName
            //
            this.textBoxParentChurchName.Location = new Point(230, 15);
            this.textBoxParentChurchName.Name = "textBoxParentChurchName";
            this.textBoxParentChurchName.Size = new Size(400, 20);
            this.textBoxParentChurchName.TabIndex = 0;
            //
            // labelChurchName
            //
            this.labelChurchName.AutoSize = true;
            this.labelChurchName.Location = new Point(12, 48);
            this.labelChurchName.Name = "labelChurchName";
            this.labelChurchName.Text = "Ιερός Ναός:";
            //
            // textBoxChurchName
            //
            this.textBoxChurchName.Location = new Point(230, 45);
            this.textBoxChurchName.Name = "textBoxChurchName";
            this.textBoxChurchName.Size = new Size(400, 20);
            this.textBoxChurchName.TabIndex = 1;
            //
            // labelPhoneNumber
            //
            this.labelPhoneNumber.AutoSize = true;
            this.labelPhoneNumber.Location = new Point(12, 78);
            this.labelPhoneNumber.Name = "labelPhoneNumber";
            this.labelPhoneNumber.Text = "Τηλέφωνο:";
            //
            // textBoxPhoneNumber
            //
            this.textBoxPhoneNumber.Location = new Point(230, 75);
            this.textBoxPhoneNumber.Name = "textBoxPhoneNumber";
            this.textBoxPhoneNumber.Size = new Size(400, 20);
            this.textBoxPhoneNumber.TabIndex = 2;
            //
            // labelPictureFilename
            //
            this.labelPictureFilename.AutoSize = true;
            this.labelPictureFilename.Location = new Point(12, 108);
            this.labelPictureFilename.Name = "labelPictureFilename";
            this.labelPictureFilename.Text = "Εικόνα του Ναού (αρχείο):";
            //
            // textBoxPictureFilename
            //
            this.textBoxPictureFilename.Location = new Point(230, 105);
            this.textBoxPictureFilename.Name = "textBoxPictureFilename";
            this.textBoxPictureFilename.Size = new Size(400, 20);
            this.textBoxPictureFilename.TabIndex = 3;
            //
            // labelPriests
            //
            this.labelPriests.AutoSize = true;
            this.labelPriests.Location = new Point(12, 138);
            this.labelPriests.Name = "labelPriests";
            this.labelPriests.Text = "Ιερείς (χωρισμένοι με κόμμα):";
            //
            // textBoxPriests
            //
            this.textBoxPriests.Location = new Point(230, 135);
            this.textBoxPriests.Name = "textBoxPriests";
            this.textBoxPriests.Size = new Size(400, 20);
            this.textBoxPriests.TabIndex = 4;
            //
            // labelBackupFolder
            //
            this.labelBackupFolder.AutoSize = true;
            this.labelBackupFolder.Location = new Point(12, 168);
            this.labelBackupFolder.Name = "labelBackupFolder";
            this.labelBackupFolder.Text = "Φάκελος αντιγράφων ασφαλείας:";
            //
            // textBoxBackupFolder
            //
            this.textBoxBackupFolder.Location = new Point(230, 165);
            this.textBoxBackupFolder.Name = "textBoxBackupFolder";
            this.textBoxBackupFolder.Size = new Size(400, 20);
            this.textBoxBackupFolder.TabIndex = 5;
            //
            // labelTextBoxOffset
            //
            this.labelTextBoxOffset.AutoSize = true;
            this.labelTextBoxOffset.Location = new Point(12, 198);
            this.labelTextBoxOffset.Name = "labelTextBoxOffset";
            this.labelTextBoxOffset.Text = "Κάθετη μετατόπιση πεδίων κειμένου στην εκτύπωση:";
            //
            // numericUpDownTextBoxOffset
            //
            this.numericUpDownTextBoxOffset.Location = new Point(330, 195);
            this.numericUpDownTextBoxOffset.Minimum = -100;
            this.numericUpDownTextBoxOffset.Name = "numericUpDownTextBoxOffset";
            this.numericUpDownTextBoxOffset.Size = new Size(80, 20);
            this.numericUpDownTextBoxOffset.TabIndex = 6;
            //
            // labelComboBoxOffset
            //
            this.labelComboBoxOffset.AutoSize = true;
            this.labelComboBoxOffset.Location = new Point(12, 228);
            this.labelComboBoxOffset.Name = "labelComboBoxOffset";
            this.labelComboBoxOffset.Text = "Κάθετη μετατόπιση πεδίων επιλογής στην εκτύπωση:";
            //
            // numericUpDownComboBoxOffset
            //
            this.numericUpDownComboBoxOffset.Location = new Point(330, 225);
            this.numericUpDownComboBoxOffset.Minimum = -100;
            this.numericUpDownComboBoxOffset.Name = "numericUpDownComboBoxOffset";
            this.numericUpDownComboBoxOffset.Size = new Size(80, 20);
            this.numericUpDownComboBoxOffset.TabIndex = 7;
            //
            // buttonSave
            //
            this.buttonSave.Location = new Point(424, 260);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(100, 35);
            this.buttonSave.TabIndex = 8;
            this.buttonSave.Text = "Αποθήκευση";
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.Location = new Point(530, 260);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(100, 35);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Ακύρωση";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            //
            // SettingsForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(644, 305);
            this.Controls.Add(this.labelParentChurchName);
            this.Controls.Add(this.textBoxParentChurchName);
            this.Controls.Add(this.labelChurchName);
            this.Controls.Add(this.textBoxChurchName);
            this.Controls.Add(this.labelPhoneNumber);
            this.Controls.Add(this.textBoxPhoneNumber);
            this.Controls.Add(this.labelPictureFilename);
            this.Controls.Add(this.textBoxPictureFilename);
            this.Controls.Add(this.labelPriests);
            this.Controls.Add(this.textBoxPriests);
            this.Controls.Add(this.labelBackupFolder);
            this.Controls.Add(this.textBoxBackupFolder);
            this.Controls.Add(this.labelTextBoxOffset);
            this.Controls.Add(this.numericUpDownTextBoxOffset);
            this.Controls.Add(this.labelComboBoxOffset);
            this.Controls.Add(this.numericUpDownComboBoxOffset);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "SettingsForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ρυθμίσεις";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label labelParentChurchName;
        private TextBox textBoxParentChurchName;
        private Label labelChurchName;
        private TextBox textBoxChurchName;
        private Label labelPhoneNumber;
        private TextBox textBoxPhoneNumber;
        private Label labelPictureFilename;
        private TextBox textBoxPictureFilename;
        private Label labelPriests;
        private TextBox textBoxPriests;
        private Label labelBackupFolder;
        private TextBox textBoxBackupFolder;
        private Label labelTextBoxOffset;
        private NumericUpDown numericUpDownTextBoxOffset;
        private Label labelComboBoxOffset;
        private NumericUpDown numericUpDownComboBoxOffset;
        private Button buttonSave;
        private Button buttonCancel;
        private System.ComponentModel.IContainer components = null;
    }
}
