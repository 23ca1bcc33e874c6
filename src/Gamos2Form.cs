/*
 * Shows and prints the second page of a two-page marriage declaration, the first page being
 * Gamos1Form, which this form reaches through m_pGamos1Form. Its ten table fields fill slots 71 to
 * 80 of the shared m_MarriageData.m_sArrValue array: loading reads those slots back, and saving
 * writes them together with Gamos1Form's fields before one database update. Printing runs a
 * two-page document: page 1 is drawn by Gamos1Form and page 2 by this form, both through the
 * static PrintPanel. PrintPanel scales the panel to the printable area and redraws each label,
 * picture, text box and combo box by hand. m_pGamos1Form must be assigned from outside before
 * printing, going back a page or saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorreRex
{
    /// <summary>
    /// Second page of the declaration; it holds the ten husband and wife fields and the church
    /// header drawn on the printed page.
    /// </summary>
    public class Gamos2Form : Form
	{
		/// <summary>
		/// Source of the settings used for the header, picture and print offsets, and the database
		/// used by loading and saving.
		/// </summary>
		public MainForm 	m_pMainForm;
		/// <summary>
		/// Never assigned in this class; the code that creates both forms must set it before any
		/// print, back or save button is used, or those handlers throw a NullReferenceException.
		/// </summary>
		public Gamos1Form 	m_pGamos1Form;
		/// <summary>
		/// Counts the pages drawn in the current print run: 0 before it starts, then 1 and 2 as
		/// pd_PrintPage draws them.
		/// </summary>
		private int 		m_PrintPage;

        /// <summary>
        /// Only the main form is stored here; m_pGamos1Form stays null until the caller sets it.
        /// </summary>
        public Gamos2Form(MainForm pMainForm)
        {
            InitializeComponent();
            m_pMainForm = pMainForm;
        }

		public void ShowToScreenCenter()
		{
			CenterToScreen();
		}

        private void buttonGamos2Print_Click(object sender, EventArgs e)
        {
            try
            {
                m_PrintPage                         = 0;
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
				// PaperSize takes hundredths of an inch, so the 893 by 1289 pixel panel becomes a
				// custom sheet of 8.93 by 12.89 inches.
				pd.DefaultPageSettings.PaperSize    = new System.Drawing.Printing.PaperSize("myPaper", panelGamos2.Size.Width, panelGamos2.Size.Height);
				pd.DefaultPageSettings.Landscape    = false;
				// The preview draws both pages, and its print button prints them: each run of the
				// document starts again at page 1.
				pd.PrintPage                       += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
				pd.BeginPrint                      += (s, args) => m_PrintPage = 0;

				PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
				printPreviewDialog.Document         = pd;

				PrintDialog        printDialog      = new PrintDialog();
				printDialog.Document                = pd;
				printDialog.AllowSelection          = true;
				printDialog.AllowSomePages          = true;
				// Duplex is only requested when the selected printer reports that it can print on
				// both sides.
				if (printDialog.PrinterSettings.CanDuplex)
					printDialog.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Vertical;
				printDialog.PrinterSettings.Copies  = 1;
				printDialog.PrinterSettings.FromPage= 1;
				printDialog.PrinterSettings.ToPage  = 2;

				// Short-circuit: the preview is skipped if the print dialog is cancelled. The
				// preview's own print button prints; closing the preview returns Cancel.
				if (printDialog.ShowDialog() == DialogResult.OK &&
					printPreviewDialog.ShowDialog() == DialogResult.OK)
				{
					pd.Print();
				}
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message);
            }
        }

        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The count goes up before drawing, so the first call draws page 1.
            m_PrintPage++;

            // Enhance drawings smoothness
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

			// Page 1 comes from Gamos1Form's panel and page 2 from this one; HasMorePages stays
			// true until the count reaches 2, so every run ends after exactly two pages.
			if (m_PrintPage == 1)
				m_pGamos1Form.PrintPanel(e.Graphics);
			if (m_PrintPage == 2)
				PrintPanel(e.Graphics);

            // check if all file printed
            e.HasMorePages = (m_PrintPage < 2);
        }

		public void PrintPanel(System.Drawing.Graphics gr)
		{
			PrintPanel(gr, panelGamos2, tableLayoutPanelGamos2, m_pMainForm);
		}

		/// <summary>
		/// Draws a page's panel and its table; Gamos1Form prints page 1 through it too.
		/// </summary>
		internal static void PrintPanel(System.Drawing.Graphics gr, Panel panel, TableLayoutPanel tableLayoutPanel, MainForm pMainForm)
		{
		    // Each axis is scaled on its own so that the whole panel fills the printable area, and
		    // the rest of the method then works in panel pixels; for example a visible area of 800
		    // by 1150 units gives factors of about 0.896 and 0.892.
		    gr.ScaleTransform(gr.VisibleClipBounds.Width / panel.Width, gr.VisibleClipBounds.Height / panel.Height);

            // Centres text horizontally at the top of the rectangle. It is used for the cells of the
            // table.
            System.Drawing.StringFormat centeredSF = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoClip);
			centeredSF.Alignment = System.Drawing.StringAlignment.Center;
			centeredSF.LineAlignment = System.Drawing.StringAlignment.Near;

            // Used for panel text boxes and combo boxes and for the listed labels: text ends at
            // the rectangle's right edge and is centred vertically.
            System.Drawing.StringFormat rightAlignedSF = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.NoClip);
            rightAlignedSF.Alignment = System.Drawing.StringAlignment.Far;
			rightAlignedSF.LineAlignment = System.Drawing.StringAlignment.Center;

            // Only labels, picture boxes, text boxes and combo boxes are drawn, in Controls order
            // and at their on-screen positions; anything else on the panel, such as a group box,
            // does not appear on paper.
            foreach (Object control in panel.Controls)
			{
                if (control is Label)
                {
                    Label tempLabel = (Label)control;
                    // The match goes by Name, so on whichever panel is passed in, a label with one
                    // of these names is right-aligned and any other label is drawn from its
                    // top-left corner.
                    if (tempLabel.Name == "label14" || tempLabel.Name == "label15" || tempLabel.Name == "label16" || tempLabel.Name == "label18" || tempLabel.Name == "label6")
                    {
                        SizeF sz = gr.MeasureString("#", tempLabel.Font);
                        // The rectangle is widened by the width of one "#" in the label's font, so
                        // the right-aligned printed text ends that far to the right of the label's
                        // on-screen right edge.
                        System.Drawing.Rectangle rectangleLabel = new System.Drawing.Rectangle(0, 0, tempLabel.ClientRectangle.Width + (int) sz.Width, tempLabel.ClientRectangle.Height);
                        rectangleLabel.Offset(tempLabel.Location.X, tempLabel.Location.Y);
                        gr.DrawString(tempLabel.Text, tempLabel.Font, new System.Drawing.SolidBrush(tempLabel.ForeColor), rectangleLabel, rightAlignedSF);
                    } else
					    gr.DrawString(tempLabel.Text, tempLabel.Font, new System.Drawing.SolidBrush(tempLabel.ForeColor), tempLabel.Location.X, tempLabel.Location.Y);
                }
                // A church without a picture prints without one.
                if (control is PictureBox && ((PictureBox)control).Image != null)
                {
                    PictureBox tempPictureBox = (PictureBox)control;
                    gr.DrawImageUnscaledAndClipped(tempPictureBox.Image,
                        new System.Drawing.Rectangle(tempPictureBox.Location.X, tempPictureBox.Location.Y, tempPictureBox.Width, tempPictureBox.Height));
                }
                if (control is TextBox)
                {
                    TextBox tempTextBox = (TextBox)control;
                    System.Drawing.Rectangle rectangleTextBox = new System.Drawing.Rectangle(0, 0, tempTextBox.ClientRectangle.Width, tempTextBox.ClientRectangle.Height);
                    // The settings offset moves the printed text down by that many panel pixels;
                    // text boxes and combo boxes each have their own offset, and both are added
                    // again for the table cells below.
                    rectangleTextBox.Offset(tempTextBox.Location.X, tempTextBox.Location.Y + pMainForm.pSettings.m_VerticalTextBoxOffsetInPixelsForPrinting);
                    gr.DrawString(tempTextBox.Text, tempTextBox.Font, new System.Drawing.SolidBrush(tempTextBox.ForeColor), rectangleTextBox, rightAlignedSF);
                }
                if (control is ComboBox)
                {
                    ComboBox tempComboBox = (ComboBox)control;
                    System.Drawing.Rectangle rectangleComboBox = new System.Drawing.Rectangle(0, 0, tempComboBox.ClientRectangle.Width, tempComboBox.ClientRectangle.Height);
                    rectangleComboBox.Offset(tempComboBox.Location.X, tempComboBox.Location.Y + pMainForm.pSettings.m_VerticalComboBoxOffsetInPixelsForPrinting);
                    gr.DrawString(tempComboBox.Text, tempComboBox.Font, new System.Drawing.SolidBrush(tempComboBox.ForeColor), rectangleComboBox, rightAlignedSF);
                }
            }

			// Child locations are relative to the table, so the table's own location is added to
			// each one; because only controls are drawn, the table's cell borders do not appear in
			// print.
			foreach (Object control in tableLayoutPanel.Controls)
			{
				if (control is Label)
				{
					Label tempLabel = (Label)control;
					gr.DrawString(tempLabel.Text, tempLabel.Font, new System.Drawing.SolidBrush(tempLabel.ForeColor),
					    tableLayoutPanel.Location.X + tempLabel.Location.X, tableLayoutPanel.Location.Y + tempLabel.Location.Y);
				}
				if (control is PictureBox)
				{
					PictureBox tempPictureBox = (PictureBox)control;
					gr.DrawImageUnscaledAndClipped(tempPictureBox.Image,
						new System.Drawing.Rectangle(tableLayoutPanel.Location.X + tempPictureBox.Location.X,
						                             tableLayoutPanel.Location.Y + tempPictureBox.Location.Y,
						                             tempPictureBox.Width, tempPictureBox.Height));
				}
				if (control is TextBox)
				{
					TextBox tempTextBox = (TextBox)control;
					System.Drawing.Rectangle rectangleTextBox = new System.Drawing.Rectangle(0, 0, tempTextBox.ClientRectangle.Width, tempTextBox.ClientRectangle.Height);
					rectangleTextBox.Offset(tableLayoutPanel.Location.X + tempTextBox.Location.X, tableLayoutPanel.Location.Y + tempTextBox.Location.Y + pMainForm.pSettings.m_VerticalTextBoxOffsetInPixelsForPrinting);
					// Table cells use centeredSF, which centres the text across the cell and keeps
					// it at the top, unlike the right-aligned fields on the panel.
					gr.DrawString(tempTextBox.Text, tempTextBox.Font, new System.Drawing.SolidBrush(tempTextBox.ForeColor), rectangleTextBox, centeredSF);
				}
                if (control is ComboBox)
                {
                    ComboBox tempComboBox = (ComboBox)control;
                    System.Drawing.Rectangle rectangleComboBox = new System.Drawing.Rectangle(0, 0, tempComboBox.ClientRectangle.Width, tempComboBox.ClientRectangle.Height);
                    rectangleComboBox.Offset(tableLayoutPanel.Location.X + tempComboBox.Location.X, tableLayoutPanel.Location.Y + tempComboBox.Location.Y + pMainForm.pSettings.m_VerticalComboBoxOffsetInPixelsForPrinting);
                    gr.DrawString(tempComboBox.Text, tempComboBox.Font, new System.Drawing.SolidBrush(tempComboBox.ForeColor), rectangleComboBox, centeredSF);
                }
            }
        }

		private void Gamos2FormLoad(object sender, EventArgs e)
		{
			Screen thisScreen     = Screen.FromControl(this);

			// The width is kept and the height is capped at 70% of the screen's working area; for
			// example a working area 1040 pixels high gives 728, which is below the panel's 1289,
			// so the form scrolls.
			Size              = new Size(Size.Width, (int) Math.Min(panelGamos2.Size.Height, 0.7f * thisScreen.WorkingArea.Height));

			// Centring comes after the resize, so the form is placed using its final size.
			CenterToScreen();

			textBoxParentChurchName.Text = m_pMainForm.pSettings.m_sParentChurchName;
			textBoxChurchName.Text       = m_pMainForm.pSettings.m_sChurchName;
			textBoxPhoneNumber.Text      = m_pMainForm.pSettings.m_sChurchPhoneNumber;

			// An empty filename leaves the picture empty, and PrintPanel then skips it.
			pictureBoxChurch.Image       = (m_pMainForm.pSettings.m_sChurchPictureFilename.Length > 0) ?
													System.Drawing.Image.FromFile(m_pMainForm.pSettings.m_sChurchPictureFilename) : null;
		}

		private void buttonGamos1_Click(object sender, EventArgs e)
		{
			// This form is hidden, not closed, so its field values remain when the user comes back
			// from page 1.
			Hide();
			m_pGamos1Form.Show();
			m_pGamos1Form.ShowToScreenCenter();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void buttonLoadFromDatabase_Click(object sender, EventArgs e)
		{
			// The ten fields take slots 71 to 80 in the same order AssignDataToArray writes them,
			// two by two for each table row: 71 and 72 are row 0, and 79 and 80 are row 4.
			int iArrayValueIdx   = 71;

			LoadForm loadForm    = new LoadForm(m_pMainForm, CMyDatabase.DATATYPE.MARRIAGE_DECLARATION);
			loadForm.ShowDialog();
			// A negative row id leaves the form unchanged, and so does any Retrieve result other
			// than 0.
			if (loadForm.m_dbRowID >= 0)
			{
				if (m_pMainForm.pMyDatabase.Retrieve(CMyDatabase.DATATYPE.MARRIAGE_DECLARATION, loadForm.m_dbRowID) == 0)
				{
					comboBoxFamilyBeforeH.Text                                  = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; //  HUSBAND_FAMILY_BEFORE
					comboBoxFamilyBeforeW.Text                                  = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; //  WIFE_FAMILY_BEFORE
					comboBoxMarriageDegreeH.Text                                = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; //  HUSBAND_MARRIAGE_DEGREE
					comboBoxMarriageDegreeW.Text                                = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; //  WIFE_MARRIAGE_DEGREE
					comboBoxEducationH.Text                                     = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; //  HUSBAND_EDUCATION
					comboBoxEducationW.Text                                     = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; //  WIFE_EDUCATION
					textBoxNumMarriageH.Text                                    = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; //  HUSBAND_MARRIAGE_NUM
					textBoxNumMarriageW.Text                                    = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; //  WIFE_MARRIAGE_NUM
					textBoxNumFeeH.Text                                         = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; //  HUSBAND_MARRIAGE_FEE_NUM
					textBoxNumFeeW.Text                                         = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; //  WIFE_MARRIAGE_FEE_NUM

					this.Update();
				}
			}
		}

		private void buttonSaveToDatabase_Click(object sender, EventArgs e)
		{
			// Reset comes first so that the array is then filled only by the two AssignDataToArray
			// calls that follow: this form's slots 71 to 80 and Gamos1Form's own.
			m_pMainForm.pMyDatabase.m_MarriageData.Reset();
			AssignDataToArray();
			m_pGamos1Form.AssignDataToArray();
            // The populated check must pass before Update; otherwise the error box is shown and
            // nothing is written to the database.
            if (!m_pMainForm.pMyDatabase.m_MarriageData.IsAllPopulated(false)) {
            	MessageBox.Show("Κάποια πεδία δεν έχουν συμπληρωθεί", "Μήνυμα Λάθους", MessageBoxButtons.OK, MessageBoxIcon.Error);
            	return;
            }

			m_pMainForm.pMyDatabase.Update(CMyDatabase.DATATYPE.MARRIAGE_DECLARATION);
		}

		/// <summary>
		/// Must keep the same slot order as buttonLoadFromDatabase_Click, because loading reads
		/// back exactly what this writes.
		/// </summary>
		public void AssignDataToArray()
		{
			int iArrayValueIdx   = 71;

			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]    = comboBoxFamilyBeforeH.Text;                    //  HUSBAND_FAMILY_BEFORE
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]    = comboBoxFamilyBeforeW.Text;                    //  WIFE_FAMILY_BEFORE
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]    = comboBoxMarriageDegreeH.Text;                  //  HUSBAND_MARRIAGE_DEGREE
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]    = comboBoxMarriageDegreeW.Text;                  //  WIFE_MARRIAGE_DEGREE
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]    = comboBoxEducationH.Text;                       //  HUSBAND_EDUCATION
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]    = comboBoxEducationW.Text;                       //  WIFE_EDUCATION
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]    = textBoxNumMarriageH.Text;                      //  HUSBAND_MARRIAGE_NUM
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]    = textBoxNumMarriageW.Text;                      //  WIFE_MARRIAGE_NUM
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]    = textBoxNumFeeH.Text;                           //  HUSBAND_MARRIAGE_FEE_NUM
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]    = textBoxNumFeeW.Text;                           //  WIFE_MARRIAGE_FEE_NUM
		}

        /// <summary>
        /// components is only disposed when it was created; it starts as null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Three print buttons share buttonGamos2Print_Click and both back buttons share
        /// buttonGamos1_Click. In tableLayoutPanelGamos2, column 0 holds the H controls and column
        /// 1 the W controls, with rows in slot order. Every combo box is a drop-down list that
        /// begins with an empty entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.label18 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.buttonPrev1 = new Button();
            this.buttonAgamiaPrint1 = new Button();
            this.tableLayoutPanelGamos2 = new TableLayoutPanel();
            this.comboBoxEducationW = new ComboBox();
            this.comboBoxEducationH = new ComboBox();
            this.comboBoxMarriageDegreeW = new ComboBox();
            this.comboBoxMarriageDegreeH = new ComboBox();
            this.textBoxNumFeeW = new TextBox();
            this.textBoxNumMarriageW = new TextBox();
            this.textBoxNumMarriageH = new TextBox();
            this.comboBoxFamilyBeforeW = new ComboBox();
            this.comboBoxFamilyBeforeH = new ComboBox();
            this.textBoxNumFeeH = new TextBox();
            this.buttonPrev2 = new Button();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.panelGamos2 = new Panel();
            this.label21 = new Label();
            this.textBox5 = new TextBox();
            this.label20 = new Label();
            this.textBox6 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox1 = new TextBox();
            this.label17 = new Label();
            this.label19 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label50 = new Label();
            this.pictureBoxChurch = new PictureBox();
            this.buttonAgamiaPrint2 = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.button1 = new Button();
            this.button4 = new Button();
            this.buttonGamosPrint3 = new Button();
            this.button3 = new Button();
            this.textBoxPhoneNumber = new TextBox();
            this.textBoxChurchName = new TextBox();
            this.textBoxParentChurchName = new TextBox();
            this.label2 = new Label();
            this.tableLayoutPanelGamos2.SuspendLayout();
            this.panelGamos2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChurch)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // label18
            //
            this.label18.Anchor = AnchorStyles.None;
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Palatino Linotype", 10F);
            this.label18.Location = new Point(31, 328);
            this.label18.Name = "label18";
            this.label18.Size = new Size(283, 19);
            this.label18.TabIndex = 130;
            this.label18.Text = "Αριθμός άδειας γάμου από Ι.Μ.Θεσ/νίκης:";
            this.label18.TextAlign = ContentAlignment.MiddleRight;
            //
            // label16
            //
            this.label16.Anchor = AnchorStyles.None;
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Palatino Linotype", 10F);
            this.label16.Location = new Point(224, 300);
            this.label16.Name = "label16";
            this.label16.Size = new Size(90, 19);
            this.label16.TabIndex = 128;
            this.label16.Text = "Εκπαίδευση:";
            this.label16.TextAlign = ContentAlignment.MiddleRight;
            //
            // label15
            //
            this.label15.Anchor = AnchorStyles.None;
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Palatino Linotype", 10F);
            this.label15.Location = new Point(207, 271);
            this.label15.Name = "label15";
            this.label15.Size = new Size(107, 19);
            this.label15.TabIndex = 127;
            this.label15.Text = "Βαθμός Γάμου:";
            this.label15.TextAlign = ContentAlignment.MiddleRight;
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Palatino Linotype", 10F);
            this.label14.Location = new Point(50, 243);
            this.label14.Name = "label14";
            this.label14.Size = new Size(264, 19);
            this.label14.TabIndex = 126;
            this.label14.Text = "Οικογενειακή Κατάσταση (προ γάμου):";
            this.label14.TextAlign = ContentAlignment.MiddleRight;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Palatino Linotype", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(127, 208);
            this.label13.Name = "label13";
            this.label13.Size = new Size(86, 21);
            this.label13.TabIndex = 125;
            this.label13.Text = "ΣΤΟΙΧΕΙΑ";
            this.label13.TextAlign = ContentAlignment.MiddleCenter;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Palatino Linotype", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(675, 208);
            this.label12.Name = "label12";
            this.label12.Size = new Size(125, 21);
            this.label12.TabIndex = 124;
            this.label12.Text = "TΗΣ ΣΥΖΥΓΟΥ";
            this.label12.TextAlign = ContentAlignment.MiddleCenter;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Palatino Linotype", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(405, 208);
            this.label11.Name = "label11";
            this.label11.Size = new Size(125, 21);
            this.label11.TabIndex = 123;
            this.label11.Text = "TOY ΣΥΖΥΓΟΥ";
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            //
            // buttonPrev1
            //
            this.buttonPrev1.BackColor = Color.Green;
            this.buttonPrev1.ForeColor = Color.White;
            this.buttonPrev1.Location = new Point(928, 14);
            this.buttonPrev1.Name = "buttonPrev1";
            this.buttonPrev1.Size = new Size(84, 54);
            this.buttonPrev1.TabIndex = 173;
            this.buttonPrev1.Text = "Προηγούμενη σελίδα";
            this.buttonPrev1.UseVisualStyleBackColor = false;
            this.buttonPrev1.Click += new EventHandler(this.buttonGamos1_Click);
            //
            // buttonAgamiaPrint1
            //
            this.buttonAgamiaPrint1.BackColor = Color.Teal;
            this.buttonAgamiaPrint1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonAgamiaPrint1.ForeColor = Color.White;
            this.buttonAgamiaPrint1.Location = new Point(928, 81);
            this.buttonAgamiaPrint1.Name = "buttonAgamiaPrint1";
            this.buttonAgamiaPrint1.Size = new Size(84, 54);
            this.buttonAgamiaPrint1.TabIndex = 0;
            this.buttonAgamiaPrint1.Text = "Eκτύπωση";
            this.buttonAgamiaPrint1.UseVisualStyleBackColor = false;
            this.buttonAgamiaPrint1.Click += new EventHandler(this.buttonGamos2Print_Click);
            //
            // tableLayoutPanelGamos2
            //
            this.tableLayoutPanelGamos2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelGamos2.ColumnCount = 2;
            this.tableLayoutPanelGamos2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelGamos2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelGamos2.Controls.Add(this.comboBoxEducationW, 1, 2);
            this.tableLayoutPanelGamos2.Controls.Add(this.comboBoxEducationH, 0, 2);
            this.tableLayoutPanelGamos2.Controls.Add(this.comboBoxMarriageDegreeW, 1, 1);
            this.tableLayoutPanelGamos2.Controls.Add(this.comboBoxMarriageDegreeH, 0, 1);
            this.tableLayoutPanelGamos2.Controls.Add(this.textBoxNumFeeW, 1, 4);
            this.tableLayoutPanelGamos2.Controls.Add(this.textBoxNumMarriageW, 1, 3);
            this.tableLayoutPanelGamos2.Controls.Add(this.textBoxNumMarriageH, 0, 3);
            this.tableLayoutPanelGamos2.Controls.Add(this.comboBoxFamilyBeforeW, 1, 0);
            this.tableLayoutPanelGamos2.Controls.Add(this.comboBoxFamilyBeforeH, 0, 0);
            this.tableLayoutPanelGamos2.Controls.Add(this.textBoxNumFeeH, 0, 4);
            this.tableLayoutPanelGamos2.Location = new Point(322, 237);
            this.tableLayoutPanelGamos2.Name = "tableLayoutPanelGamos2";
            this.tableLayoutPanelGamos2.RowCount = 5;
            this.tableLayoutPanelGamos2.RowStyles.Add(new RowStyle(SizeType.Percent, 3.125F));
            this.tableLayoutPanelGamos2.RowStyles.Add(new RowStyle(SizeType.Percent, 3.125F));
            this.tableLayoutPanelGamos2.RowStyles.Add(new RowStyle(SizeType.Percent, 3.125F));
            this.tableLayoutPanelGamos2.RowStyles.Add(new RowStyle(SizeType.Percent, 3.125F));
            this.tableLayoutPanelGamos2.RowStyles.Add(new RowStyle(SizeType.Percent, 3.125F));
            this.tableLayoutPanelGamos2.Size = new Size(553, 148);
            this.tableLayoutPanelGamos2.TabIndex = 122;
            //
            // comboBoxEducationW
            //
            this.comboBoxEducationW.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEducationW.Font = new Font("Palatino Linotype", 9F);
            this.comboBoxEducationW.FormattingEnabled = true;
            this.comboBoxEducationW.Items.AddRange(new object[] {
            "",
            "Αναλφάβητος",
            "Γραφή και ανάγνωση",
            "Τελείωσε Τριτάξιο Γυμνάσιο",
            "Απολυτήριο Λυκείου ή ισότιμο",
            "Πτυχίο ΑΕΙ/ΤΕΙ"});
            this.comboBoxEducationW.Location = new Point(280, 62);
            this.comboBoxEducationW.Name = "comboBoxEducationW";
            this.comboBoxEducationW.Size = new Size(269, 25);
            this.comboBoxEducationW.TabIndex = 90;
            //
            // comboBoxEducationH
            //
            this.comboBoxEducationH.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEducationH.Font = new Font("Palatino Linotype", 9F);
            this.comboBoxEducationH.FormattingEnabled = true;
            this.comboBoxEducationH.Items.AddRange(new object[] {
            "",
            "Αναλφάβητος",
            "Γραφή και ανάγνωση",
            "Τελείωσε Τριτάξιο Γυμνάσιο",
            "Απολυτήριο Λυκείου ή ισότιμο",
            "Πτυχίο ΑΕΙ/ΤΕΙ"});
            this.comboBoxEducationH.Location = new Point(4, 62);
            this.comboBoxEducationH.Name = "comboBoxEducationH";
            this.comboBoxEducationH.Size = new Size(269, 25);
            this.comboBoxEducationH.TabIndex = 89;
            //
            // comboBoxMarriageDegreeW
            //
            this.comboBoxMarriageDegreeW.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxMarriageDegreeW.Font = new Font("Palatino Linotype", 9F);
            this.comboBoxMarriageDegreeW.FormattingEnabled = true;
            this.comboBoxMarriageDegreeW.Items.AddRange(new object[] {
            "",
            "Πρώτος",
            "Δεύτερος",
            "Τρίτος"});
            this.comboBoxMarriageDegreeW.Location = new Point(280, 33);
            this.comboBoxMarriageDegreeW.Name = "comboBoxMarriageDegreeW";
            this.comboBoxMarriageDegreeW.Size = new Size(269, 25);
            this.comboBoxMarriageDegreeW.TabIndex = 88;
            //
            // comboBoxMarriageDegreeH
            //
            this.comboBoxMarriageDegreeH.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxMarriageDegreeH.Font = new Font("Palatino Linotype", 9F);
            this.comboBoxMarriageDegreeH.FormattingEnabled = true;
            this.comboBoxMarriageDegreeH.Items.AddRange(new object[] {
            "",
            "Πρώτος",
            "Δεύτερος",
            "Τρίτος"});
            this.comboBoxMarriageDegreeH.Location = new Point(4, 33);
            this.comboBoxMarriageDegreeH.Name = "comboBoxMarriageDegreeH";
            this.comboBoxMarriageDegreeH.Size = new Size(269, 25);
            this.comboBoxMarriageDegreeH.TabIndex = 87;
            //
            // textBoxNumFeeW
            //
            this.textBoxNumFeeW.Font = new Font("Palatino Linotype", 9F);
            this.textBoxNumFeeW.Location = new Point(280, 120);
            this.textBoxNumFeeW.Name = "textBoxNumFeeW";
            this.textBoxNumFeeW.Size = new Size(269, 24);
            this.textBoxNumFeeW.TabIndex = 94;
            this.textBoxNumFeeW.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxNumMarriageW
            //
            this.textBoxNumMarriageW.Font = new Font("Palatino Linotype", 9F);
            this.textBoxNumMarriageW.Location = new Point(280, 91);
            this.textBoxNumMarriageW.Name = "textBoxNumMarriageW";
            this.textBoxNumMarriageW.Size = new Size(269, 24);
            this.textBoxNumMarriageW.TabIndex = 92;
            this.textBoxNumMarriageW.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxNumMarriageH
            //
            this.textBoxNumMarriageH.Font = new Font("Palatino Linotype", 9F);
            this.textBoxNumMarriageH.Location = new Point(4, 91);
            this.textBoxNumMarriageH.Name = "textBoxNumMarriageH";
            this.textBoxNumMarriageH.Size = new Size(269, 24);
            this.textBoxNumMarriageH.TabIndex = 91;
            this.textBoxNumMarriageH.TextAlign = HorizontalAlignment.Center;
            //
            // comboBoxFamilyBeforeW
            //
            this.comboBoxFamilyBeforeW.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFamilyBeforeW.Font = new Font("Palatino Linotype", 9F);
            this.comboBoxFamilyBeforeW.FormattingEnabled = true;
            this.comboBoxFamilyBeforeW.Items.AddRange(new object[] {
            "",
            "Άγαμη",
            "Χήρα",
            "Διαζευγμένη"});
            this.comboBoxFamilyBeforeW.Location = new Point(280, 4);
            this.comboBoxFamilyBeforeW.Name = "comboBoxFamilyBeforeW";
            this.comboBoxFamilyBeforeW.Size = new Size(269, 25);
            this.comboBoxFamilyBeforeW.TabIndex = 86;
            //
            // comboBoxFamilyBeforeH
            //
            this.comboBoxFamilyBeforeH.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFamilyBeforeH.Font = new Font("Palatino Linotype", 9F);
            this.comboBoxFamilyBeforeH.FormattingEnabled = true;
            this.comboBoxFamilyBeforeH.Items.AddRange(new object[] {
            "",
            "Άγαμος",
            "Χήρος",
            "Διαζευγμένος"});
            this.comboBoxFamilyBeforeH.Location = new Point(4, 4);
            this.comboBoxFamilyBeforeH.Name = "comboBoxFamilyBeforeH";
            this.comboBoxFamilyBeforeH.Size = new Size(269, 25);
            this.comboBoxFamilyBeforeH.TabIndex = 85;
            //
            // textBoxNumFeeH
            //
            this.textBoxNumFeeH.Font = new Font("Palatino Linotype", 9F);
            this.textBoxNumFeeH.Location = new Point(4, 120);
            this.textBoxNumFeeH.Name = "textBoxNumFeeH";
            this.textBoxNumFeeH.Size = new Size(269, 24);
            this.textBoxNumFeeH.TabIndex = 93;
            this.textBoxNumFeeH.TextAlign = HorizontalAlignment.Center;
            //
            // buttonPrev2
            //
            this.buttonPrev2.BackColor = Color.Green;
            this.buttonPrev2.ForeColor = Color.White;
            this.buttonPrev2.Location = new Point(928, 1349);
            this.buttonPrev2.Name = "buttonPrev2";
            this.buttonPrev2.Size = new Size(84, 54);
            this.buttonPrev2.TabIndex = 172;
            this.buttonPrev2.Text = "Προηγούμενη σελίδα";
            this.buttonPrev2.UseVisualStyleBackColor = false;
            this.buttonPrev2.Click += new EventHandler(this.buttonGamos1_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MgByzantine UC Pol", 10F);
            this.label1.Location = new Point(341, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(247, 17);
            this.label1.TabIndex = 67;
            this.label1.Text = "ΕΛΛΗΝΙΚΗ ΔΗΜΟΚΡΑΤΙΑ";
            //
            // groupBox1
            //
            this.groupBox1.Location = new Point(20, 144);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(857, 10);
            this.groupBox1.TabIndex = 111;
            this.groupBox1.TabStop = false;
            //
            // panelGamos2
            //
            this.panelGamos2.BackColor = Color.White;
            this.panelGamos2.Controls.Add(this.textBoxPhoneNumber);
            this.panelGamos2.Controls.Add(this.textBoxChurchName);
            this.panelGamos2.Controls.Add(this.textBoxParentChurchName);
            this.panelGamos2.Controls.Add(this.label2);
            this.panelGamos2.Controls.Add(this.label21);
            this.panelGamos2.Controls.Add(this.textBox5);
            this.panelGamos2.Controls.Add(this.label20);
            this.panelGamos2.Controls.Add(this.textBox6);
            this.panelGamos2.Controls.Add(this.textBox3);
            this.panelGamos2.Controls.Add(this.textBox4);
            this.panelGamos2.Controls.Add(this.textBox2);
            this.panelGamos2.Controls.Add(this.textBox1);
            this.panelGamos2.Controls.Add(this.label17);
            this.panelGamos2.Controls.Add(this.label19);
            this.panelGamos2.Controls.Add(this.label9);
            this.panelGamos2.Controls.Add(this.label10);
            this.panelGamos2.Controls.Add(this.label8);
            this.panelGamos2.Controls.Add(this.label7);
            this.panelGamos2.Controls.Add(this.label6);
            this.panelGamos2.Controls.Add(this.label50);
            this.panelGamos2.Controls.Add(this.label18);
            this.panelGamos2.Controls.Add(this.label16);
            this.panelGamos2.Controls.Add(this.label15);
            this.panelGamos2.Controls.Add(this.label14);
            this.panelGamos2.Controls.Add(this.label13);
            this.panelGamos2.Controls.Add(this.label12);
            this.panelGamos2.Controls.Add(this.label11);
            this.panelGamos2.Controls.Add(this.groupBox1);
            this.panelGamos2.Controls.Add(this.label1);
            this.panelGamos2.Controls.Add(this.pictureBoxChurch);
            this.panelGamos2.Controls.Add(this.tableLayoutPanelGamos2);
            this.panelGamos2.Location = new Point(24, 14);
            this.panelGamos2.Name = "panelGamos2";
            this.panelGamos2.Size = new Size(893, 1289);
            this.panelGamos2.TabIndex = 167;
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new Point(20, 1247);
            this.label21.Name = "label21";
            this.label21.Size = new Size(705, 13);
            this.label21.TabIndex = 174;
            this.label21.Text = "O γάμος δηλώνεται στο Ληξιαρχείο, μέσα σε (40) σαράντα ημέρες από την τέλεσή του, σύμφωνα με το άρθρο 29, παρ. 1 του Ν. 344 / 1976";
            //
            // textBox5
            //
            this.textBox5.Font = new Font("Palatino Linotype", 9F);
            this.textBox5.Location = new Point(716, 775);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(155, 24);
            this.textBox5.TabIndex = 173;
            this.textBox5.TextAlign = HorizontalAlignment.Center;
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Palatino Linotype", 10F);
            this.label20.Location = new Point(598, 777);
            this.label20.Name = "label20";
            this.label20.Size = new Size(103, 19);
            this.label20.TabIndex = 172;
            this.label20.Text = "Αριθ. Τηλεφ. :";
            this.label20.TextAlign = ContentAlignment.MiddleRight;
            //
            // textBox6
            //
            this.textBox6.Font = new Font("Palatino Linotype", 9F);
            this.textBox6.Location = new Point(602, 618);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Size(269, 24);
            this.textBox6.TabIndex = 171;
            this.textBox6.TextAlign = HorizontalAlignment.Center;
            //
            // textBox3
            //
            this.textBox3.Font = new Font("Palatino Linotype", 9F);
            this.textBox3.Location = new Point(309, 775);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(269, 24);
            this.textBox3.TabIndex = 170;
            this.textBox3.TextAlign = HorizontalAlignment.Center;
            //
            // textBox4
            //
            this.textBox4.Font = new Font("Palatino Linotype", 9F);
            this.textBox4.Location = new Point(309, 618);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(269, 24);
            this.textBox4.TabIndex = 169;
            this.textBox4.TextAlign = HorizontalAlignment.Center;
            //
            // textBox2
            //
            this.textBox2.Font = new Font("Palatino Linotype", 9F);
            this.textBox2.Location = new Point(20, 775);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(269, 24);
            this.textBox2.TabIndex = 168;
            this.textBox2.TextAlign = HorizontalAlignment.Center;
            //
            // textBox1
            //
            this.textBox1.Font = new Font("Palatino Linotype", 9F);
            this.textBox1.Location = new Point(20, 618);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(269, 24);
            this.textBox1.TabIndex = 95;
            this.textBox1.TextAlign = HorizontalAlignment.Center;
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Palatino Linotype", 10F);
            this.label17.Location = new Point(646, 485);
            this.label17.Name = "label17";
            this.label17.Size = new Size(179, 19);
            this.label17.TabIndex = 167;
            this.label17.Text = "(υπογραφή και σφραγίδα)";
            this.label17.TextAlign = ContentAlignment.MiddleRight;
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Palatino Linotype", 10F);
            this.label19.Location = new Point(703, 460);
            this.label19.Name = "label19";
            this.label19.Size = new Size(64, 19);
            this.label19.TabIndex = 166;
            this.label19.Text = "Ο Ιερέας";
            this.label19.TextAlign = ContentAlignment.MiddleRight;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Palatino Linotype", 10F);
            this.label9.Location = new Point(400, 485);
            this.label9.Name = "label9";
            this.label9.Size = new Size(88, 19);
            this.label9.TabIndex = 165;
            this.label9.Text = "(υπογραφή)";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Palatino Linotype", 10F);
            this.label10.Location = new Point(389, 460);
            this.label10.Name = "label10";
            this.label10.Size = new Size(110, 19);
            this.label10.TabIndex = 164;
            this.label10.Text = "Οι Παράνυμφοι";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Palatino Linotype", 10F);
            this.label8.Location = new Point(117, 485);
            this.label8.Name = "label8";
            this.label8.Size = new Size(88, 19);
            this.label8.TabIndex = 163;
            this.label8.Text = "(υπογραφή)";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Palatino Linotype", 10F);
            this.label7.Location = new Point(120, 460);
            this.label7.Name = "label7";
            this.label7.Size = new Size(82, 19);
            this.label7.TabIndex = 162;
            this.label7.Text = "Οι Σύζυγοι";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            //
            // label6
            //
            this.label6.Anchor = AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Palatino Linotype", 10F);
            this.label6.Location = new Point(121, 357);
            this.label6.Name = "label6";
            this.label6.Size = new Size(193, 19);
            this.label6.TabIndex = 161;
            this.label6.Text = "Αριθμός παραβόλου γάμου:";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            //
            // label50
            //
            this.label50.AutoSize = true;
            this.label50.BackColor = Color.Yellow;
            this.label50.Font = new Font("Palatino Linotype", 9.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new Point(803, 160);
            this.label50.Name = "label50";
            this.label50.Size = new Size(72, 18);
            this.label50.TabIndex = 160;
            this.label50.Text = "Σελίδα 2/2";
            //
            // pictureBoxChurch
            //
            this.pictureBoxChurch.BackgroundImageLayout = ImageLayout.None;
            this.pictureBoxChurch.Location = new Point(28, 12);
            this.pictureBoxChurch.Name = "pictureBoxChurch";
            this.pictureBoxChurch.Size = new Size(83, 126);
            this.pictureBoxChurch.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxChurch.TabIndex = 62;
            this.pictureBoxChurch.TabStop = false;
            //
            // buttonAgamiaPrint2
            //
            this.buttonAgamiaPrint2.BackColor = Color.Teal;
            this.buttonAgamiaPrint2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonAgamiaPrint2.ForeColor = Color.White;
            this.buttonAgamiaPrint2.Location = new Point(928, 1279);
            this.buttonAgamiaPrint2.Name = "buttonAgamiaPrint2";
            this.buttonAgamiaPrint2.Size = new Size(84, 54);
            this.buttonAgamiaPrint2.TabIndex = 174;
            this.buttonAgamiaPrint2.Text = "Eκτύπωση";
            this.buttonAgamiaPrint2.UseVisualStyleBackColor = false;
            this.buttonAgamiaPrint2.Click += new EventHandler(this.buttonGamos2Print_Click);
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.button1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.button4, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonGamosPrint3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.button3, 1, 0);
            this.tableLayoutPanel1.Location = new Point(312, 1362);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(432, 47);
            this.tableLayoutPanel1.TabIndex = 175;
            //
            // button1
            //
            this.button1.BackColor = Color.FromArgb(128, 128, 255);
            this.button1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(3, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(102, 41);
            this.button1.TabIndex = 180;
            this.button1.Text = "Φόρτωση";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.buttonLoadFromDatabase_Click);
            //
            // button4
            //
            this.button4.BackColor = Color.Maroon;
            this.button4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = Color.White;
            this.button4.Location = new Point(327, 3);
            this.button4.Name = "button4";
            this.button4.Size = new Size(102, 41);
            this.button4.TabIndex = 179;
            this.button4.Text = "Ακύρωση";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.buttonCancel_Click);
            //
            // buttonGamosPrint3
            //
            this.buttonGamosPrint3.BackColor = Color.Teal;
            this.buttonGamosPrint3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonGamosPrint3.ForeColor = Color.White;
            this.buttonGamosPrint3.Location = new Point(219, 3);
            this.buttonGamosPrint3.Name = "buttonGamosPrint3";
            this.buttonGamosPrint3.Size = new Size(102, 41);
            this.buttonGamosPrint3.TabIndex = 178;
            this.buttonGamosPrint3.Text = "Eκτύπωση";
            this.buttonGamosPrint3.UseVisualStyleBackColor = false;
            this.buttonGamosPrint3.Click += new EventHandler(this.buttonGamos2Print_Click);
            //
            // button3
            //
            this.button3.BackColor = Color.FromArgb(128, 128, 255);
            this.button3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = Color.White;
            this.button3.Location = new Point(111, 3);
            this.button3.Name = "button3";
            this.button3.Size = new Size(102, 41);
            this.button3.TabIndex = 177;
            this.button3.Text = "Aποθήκευση";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.buttonSaveToDatabase_Click);
            //
            // textBoxPhoneNumber
            //
            this.textBoxPhoneNumber.BorderStyle = BorderStyle.None;
            this.textBoxPhoneNumber.Font = new Font("Palatino Linotype", 12.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPhoneNumber.Location = new Point(441, 106);
            this.textBoxPhoneNumber.Name = "textBoxPhoneNumber";
            this.textBoxPhoneNumber.Size = new Size(100, 23);
            this.textBoxPhoneNumber.TabIndex = 178;
            this.textBoxPhoneNumber.Text = "1234567890";
            //
            // textBoxChurchName
            //
            this.textBoxChurchName.BackColor = Color.White;
            this.textBoxChurchName.BorderStyle = BorderStyle.None;
            this.textBoxChurchName.Font = new Font("MgByzantine UC Pol", 10F);
            this.textBoxChurchName.Location = new Point(178, 80);
            this.textBoxChurchName.Name = "textBoxChurchName";
            this.textBoxChurchName.ReadOnly = true;
            this.textBoxChurchName.Size = new Size(563, 17);
            this.textBoxChurchName.TabIndex = 177;
            this.textBoxChurchName.Text = "ΟΝΟΜΑ ΕΚΚΛΗΣΙΑΣ";
            this.textBoxChurchName.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxParentChurchName
            //
            this.textBoxParentChurchName.BackColor = Color.White;
            this.textBoxParentChurchName.BorderStyle = BorderStyle.None;
            this.textBoxParentChurchName.Font = new Font("MgByzantine UC Pol", 10F);
            this.textBoxParentChurchName.Location = new Point(178, 50);
            this.textBoxParentChurchName.Name = "textBoxParentChurchName";
            this.textBoxParentChurchName.ReadOnly = true;
            this.textBoxParentChurchName.Size = new Size(563, 17);
            this.textBoxParentChurchName.TabIndex = 176;
            this.textBoxParentChurchName.Text = "ΟΝΟΜΑ ΜΗΤΡΟΠΟΛΗΣ";
            this.textBoxParentChurchName.TextAlign = HorizontalAlignment.Center;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new Font("MgByzantine UC Pol", 10F);
            this.label2.Location = new Point(383, 110);
            this.label2.Name = "label2";
            this.label2.Size = new Size(51, 17);
            this.label2.TabIndex = 175;
            this.label2.Text = "ΤΗΛ";
            //
            // Gamos2Form
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(1066, 1034);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.buttonAgamiaPrint2);
            this.Controls.Add(this.buttonAgamiaPrint1);
            this.Controls.Add(this.buttonPrev1);
            this.Controls.Add(this.buttonPrev2);
            this.Controls.Add(this.panelGamos2);
            this.Name = "Gamos2Form";
            this.Text = "Gamos2Form";
            this.Load += new EventHandler(this.Gamos2FormLoad);
            this.tableLayoutPanelGamos2.ResumeLayout(false);
            this.tableLayoutPanelGamos2.PerformLayout();
            this.panelGamos2.ResumeLayout(false);
            this.panelGamos2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChurch)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Label label18;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Button buttonPrev1;
        private Button buttonAgamiaPrint1;
        private TableLayoutPanel tableLayoutPanelGamos2;
        private TextBox textBoxNumFeeW;
        private TextBox textBoxNumFeeH;
        private TextBox textBoxNumMarriageW;
        private TextBox textBoxNumMarriageH;
        private Button buttonPrev2;
        private Label label1;
        private GroupBox groupBox1;
        private Panel panelGamos2;
        private PictureBox pictureBoxChurch;
        private Label label50;
        private ComboBox comboBoxFamilyBeforeH;
        private ComboBox comboBoxFamilyBeforeW;
        private ComboBox comboBoxMarriageDegreeW;
        private ComboBox comboBoxMarriageDegreeH;
        private ComboBox comboBoxEducationW;
        private ComboBox comboBoxEducationH;
        private Label label6;
        private Label label8;
        private Label label7;
        private Label label17;
        private Label label19;
        private Label label9;
        private Label label10;
        private TextBox textBox5;
        private Label label20;
        private TextBox textBox6;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox2;
        private TextBox textBox1;
        private Button buttonAgamiaPrint2;
        private Label label21;
        private TableLayoutPanel tableLayoutPanel1;
        private Button button1;
        private Button button4;
        private Button buttonGamosPrint3;
        private Button button3;
        private TextBox textBoxPhoneNumber;
        private TextBox textBoxChurchName;
        private TextBox textBoxParentChurchName;
        private Label label2;
        /// <summary>
        /// Stays null unless designer code creates it, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
