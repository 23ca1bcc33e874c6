/*
 * Shows the first page of a marriage declaration: a church header, the ceremony fields and a
 * two-column table of husband and wife fields. It moves those fields to and from a shared string
 * array held by the main form's database object. On load it fills the header from settings, fills
 * the priest list and proposes the next book number for the current year. Loading a stored record
 * opens a picker dialog, retrieves the chosen row into the shared array and copies slots 1 to 70
 * into the controls. AssignDataToArray copies the same slots back in the same order, so the two
 * lists must change together. The constructor builds the companion page and links it back, and
 * printing passes this page's panel and table to a static method on that page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DorreRex
{
    /// <summary>
    /// First page of the marriage declaration: the book and register numbers, the ceremony and the
    /// husband's and wife's details (slots 1 to 70 of the record). It creates its page 2, which
    /// saves and prints both pages.
    /// </summary>
    public class Gamos1Form : Form
	{
		/// <summary>
		/// Main form passed to the constructor. Load reads settings from it, and loading and
		/// AssignDataToArray use its database object and that object's m_MarriageData array.
		/// </summary>
		public MainForm 	m_pMainForm;
		/// <summary>
		/// Created once in the constructor and kept for the life of this form. Navigation shows
		/// this same instance each time instead of building a new one, so whatever was typed there
		/// survives switching pages.
		/// </summary>
		public Gamos2Form 	m_pGamos2Form;

        /// <summary>
        /// InitializeComponent must run first so every control exists before the pages are linked.
        /// The Load handler, not the constructor, fills the controls with data.
        /// </summary>
        public Gamos1Form(MainForm pMainForm)
        {
            InitializeComponent();
            m_pMainForm = pMainForm;
            // Page 2 receives the same main form object this page uses.
            m_pGamos2Form = new Gamos2Form(pMainForm);
            // The back-reference is set only after Gamos2Form's constructor returns, so code
            // inside that constructor cannot rely on this assignment.
            m_pGamos2Form.m_pGamos1Form = this;
        }

		/// <summary>
		/// CenterToScreen is protected on Form, so this public wrapper lets code outside the class
		/// re-centre the page after showing it again.
		/// </summary>
		public void ShowToScreenCenter()
		{
			CenterToScreen();
		}

		/// <summary>
		/// This page does no drawing itself. It hands its own panel, its table and the main form to
		/// the static Gamos2Form.PrintPanel, which draws onto the Graphics the caller supplies.
		/// </summary>
		public void PrintPanel(System.Drawing.Graphics gr)
		{
			Gamos2Form.PrintPanel(gr, panelGamos1, tableLayoutPanelGamos1, m_pMainForm);
		}

		private void Gamos1FormLoad(object sender, EventArgs e)
		{
			// Screen.FromControl picks the monitor that holds most of the form, so the height cap
			// below follows whichever monitor the form opens on.
			Screen thisScreen     = Screen.FromControl(this);

			// The form height is capped at 70% of the working area. For example, with a 1040-pixel
			// working area, 0.7 × 1040 = 728, and min(1289, 728) gives 728, so AutoScroll scrolls
			// the rest. With a 2000-pixel area, 1400 exceeds the panel's 1289, so the panel height
			// is used. The cast truncates the float, and the width is left unchanged.
			Size              = new Size(Size.Width, (int) Math.Min(panelGamos1.Size.Height, 0.7f * thisScreen.WorkingArea.Height));

			// Centring again is needed because the size has just changed, and a centre computed
			// for the designer size would now be off.
			CenterToScreen();

			// These three header boxes are read-only, so settings are their only source. Load
			// normally fires once per form instance, so they are filled once and are not refreshed
			// by Hide and Show.
			textBoxParentChurchName.Text = m_pMainForm.pSettings.m_sParentChurchName;
			textBoxChurchName.Text       = m_pMainForm.pSettings.m_sChurchName;
			textBoxPhoneNumber.Text      = m_pMainForm.pSettings.m_sChurchPhoneNumber;

			// An empty filename leaves the picture blank. A non-empty one goes straight to
			// Image.FromFile, which throws if the path is missing or is not an image, and nothing
			// here catches that.
			pictureBoxChurch.Image       = (m_pMainForm.pSettings.m_sChurchPictureFilename.Length > 0) ?
													System.Drawing.Image.FromFile(m_pMainForm.pSettings.m_sChurchPictureFilename) : null;

			// AddRange appends to the list. Because Load does not fire again when the page is
			// hidden and shown, the names are not added twice by page switching.
			comboBoxPriest.Items.AddRange(m_pMainForm.pSettings.m_vPriestNames.ToArray());

			// The book number proposed is the next one in the current year.
			int iBookNum         = 1;
			// The current year is both shown to the user and used as the filter value for the
			// book-number query.
			textBoxBookYear.Text = DateTime.Now.Year.ToString();
			// iBookNum is passed by ref with 1 already in it, so 1 is what appears if the call
			// leaves it unchanged. BookNum is the column being incremented and BookYear is the
			// column matched against the year text.
			m_pMainForm.pMyDatabase.GetNextIncrementValue(CMyDatabase.DATATYPE.MARRIAGE_DECLARATION, 1, "BookNum", "BookYear", textBoxBookYear.Text, ref iBookNum);
			// This is only a proposal. The user can edit it, and a later load from the database
			// overwrites both book fields.
			textBoxBookNum.Text  = iBookNum.ToString();
		}

		/// <summary>
		/// Hide rather than Close keeps this page's entries in place while the user is on page 2.
		/// </summary>
		private void buttonGamos2_Click(object sender, EventArgs e)
		{
			// Hiding rather than closing keeps this form and its linked page 2 alive. The user
			// returns through page 2, which holds the back-reference.
			Hide();
			m_pGamos2Form.Show();
			// Centring runs after Show so it applies to the form that is now visible.
			m_pGamos2Form.ShowToScreenCenter();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Close discards this page's entries. Page 2 was created by this page but is not
			// closed here.
			Close();
		}

		private void buttonLoadFromDatabase_Click(object sender, EventArgs e)
		{
			// This page owns slots 1 to 70 of m_sArrValue, read in the order AssignDataToArray
			// writes them.
			int iArrayValueIdx   = 1;

			// ShowDialog blocks until the picker closes, so m_dbRowID is final when it is read
			// below.
			LoadForm loadForm    = new LoadForm(m_pMainForm, CMyDatabase.DATATYPE.MARRIAGE_DECLARATION);
			loadForm.ShowDialog();
			// Only a non-negative row id is loaded. A negative id leaves every field as it was.
			if (loadForm.m_dbRowID >= 0)
			{
				// Only a return value of 0 copies data. Any other value leaves the fields
				// untouched and shows no message.
				if (m_pMainForm.pMyDatabase.Retrieve(CMyDatabase.DATATYPE.MARRIAGE_DECLARATION, loadForm.m_dbRowID) == 0)
				{
					// The order here must match AssignDataToArray line for line, for example slot
					// 1 BookNum, slot 6 Priest, slot 11 SurnameH and slot 70 ChildrenNameW.
					// Inserting or removing one line shifts every later slot by one.
					textBoxBookNum.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // BookNum
					textBoxBookYear.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // BookYear
					textBoxRegNum.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // RegNum
					textBoxRegVolume.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // RegVolume
					textBoxRegYear.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // RegYear
					// Setting Text directly lets a stored priest name appear even if it is no
					// longer in the settings list.
					comboBoxPriest.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // Priest
					textBoxDay.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // Day
					textBoxMonth.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // Month
					textBoxYear.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // Year
					textBoxTime.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // Time
					// From here the fields come in husband and wife pairs, so odd slots 11 to 69
					// hold husband fields and even slots 12 to 70 hold wife fields.
					textBoxSurnameH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // SurnameH
					textBoxSurnameW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // SurnameW
					textBoxNameH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // NameH
					textBoxNameW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // NameW
					textBoxProfessionH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // ProfessionH
					textBoxProfessionW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // ProfessionW
					textBoxReligionH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // ReligionH
					textBoxReligionW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // ReligionW
					textBoxNationalityH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // NationalityH
					textBoxNationalityW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // NationalityW
					textBoxAFMH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // AFMH
					textBoxAFMW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // AFMW
					textBoxAMKAH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // AMKAH
					textBoxAMKAW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // AMKAW
					textBoxInsuranceH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // InsuranceH
					textBoxInsuranceW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // InsuranceW
					textBoxBirthplaceH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // BirthplaceH
					textBoxBirthplaceW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // BirthplaceW
					textBoxBP_CountyH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // BP_CountyH
					textBoxBP_CountyW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // BP_CountyW
					textBoxBP_MunicipalityH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // BP_MunicipalityH
					textBoxBP_MunicipalityW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // BP_MunicipalityW
					textBoxBP_MunicipalityRegionH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // BP_MunicipalityRegionH
					textBoxBP_MunicipalityRegionW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // BP_MunicipalityRegionW
					textBoxBP_CountryH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // BP_CountryH
					textBoxBP_CountryW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // BP_CountryW
					// Birth dates are copied as plain text, and no date parsing or checking
					// happens in either direction.
					textBoxBirthDateH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // BirthDateH
					textBoxBirthDateW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // BirthDateW
					textBoxPermanentAddressBeforeH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PermanentAddressBeforeH
					textBoxPermanentAddressBeforeW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PermanentAddressBeforeW
					textBoxPAB_CountyH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAB_CountyH
					textBoxPAB_CountyW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAB_CountyW
					textBoxPAB_MunicipalityH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAB_MunicipalityH
					textBoxPAB_MunicipalityW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAB_MunicipalityW
					textBoxPAB_MunicipalityRegionH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAB_MunicipalityRegionH
					textBoxPAB_MunicipalityRegionW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAB_MunicipalityRegionW
					textBoxPAB_CountryH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAB_CountryH
					textBoxPAB_CountryW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAB_CountryW
					textBoxMunicipalityH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // MunicipalityH
					textBoxMunicipalityW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // MunicipalityW
					textBoxMU_CountyH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // MU_CountyH
					textBoxMU_CountyW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // MU_CountyW
					textBoxMU_NumberH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // MU_NumberH
					textBoxMU_NumberW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // MU_NumberW
					textBoxFatherNameH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // FatherNameH
					textBoxFatherNameW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // FatherNameW
					textBoxMotherNameH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // MotherNameH
					textBoxMotherNameW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // MotherNameW
					textBoxPermanentAddressAfterH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PermanentAddressAfterH
					textBoxPermanentAddressAfterW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PermanentAddressAfterW
					textBoxPAA_CountyH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAA_CountyH
					textBoxPAA_CountyW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAA_CountyW
					textBoxPAA_MunicipalityH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAA_MunicipalityH
					textBoxPAA_MunicipalityW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAA_MunicipalityW
					textBoxPAA_MunicipalityRegionH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAA_MunicipalityRegionH
					textBoxPAA_MunicipalityRegionW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAA_MunicipalityRegionW
					textBoxPAA_CountryH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAA_CountryH
					textBoxPAA_CountryW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // PAA_CountryW
					textBoxChildrenNameH.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // ChildrenNameH
					textBoxChildrenNameW.Text = m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++]; // ChildrenNameW

					// Update repaints the invalidated controls at once, so the loaded values show
					// before control returns to the message loop.
					this.Update();
				}
			}
		}

		/// <summary>
		/// Copies each box's text into the shared array exactly as typed, with no validation. Empty
		/// boxes store empty strings, and slots 1 to 70 are overwritten on every call. It must run
		/// before anything that reads this page's slots from m_MarriageData, or stale values from
		/// an earlier load or call are used.
		/// </summary>
		public void AssignDataToArray()
		{
			// Writes slots 1 to 70 in TableMarriage's column order.
			int iArrayValueIdx   = 1;

			// Slot 0 is never written here. After the last line the index has reached 71.
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxBookNum.Text; // BookNum
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxBookYear.Text; // BookYear
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxRegNum.Text; // RegNum
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxRegVolume.Text; // RegVolume
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxRegYear.Text; // RegYear
			// The combo box text is stored as typed, so a name the user keyed in, not just one
			// picked from the list, ends up in the record.
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = comboBoxPriest.Text; // Priest
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxDay.Text; // Day
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxMonth.Text; // Month
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxYear.Text; // Year
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxTime.Text; // Time
			// The same husband-then-wife alternation as in loading: odd slots for husband, even
			// slots for wife.
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxSurnameH.Text; // SurnameH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxSurnameW.Text; // SurnameW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxNameH.Text; // NameH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxNameW.Text; // NameW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxProfessionH.Text; // ProfessionH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxProfessionW.Text; // ProfessionW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxReligionH.Text; // ReligionH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxReligionW.Text; // ReligionW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxNationalityH.Text; // NationalityH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxNationalityW.Text; // NationalityW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxAFMH.Text; // AFMH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxAFMW.Text; // AFMW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxAMKAH.Text; // AMKAH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxAMKAW.Text; // AMKAW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxInsuranceH.Text; // InsuranceH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxInsuranceW.Text; // InsuranceW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxBirthplaceH.Text; // BirthplaceH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxBirthplaceW.Text; // BirthplaceW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxBP_CountyH.Text; // BP_CountyH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxBP_CountyW.Text; // BP_CountyW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxBP_MunicipalityH.Text; // BP_MunicipalityH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxBP_MunicipalityW.Text; // BP_MunicipalityW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxBP_MunicipalityRegionH.Text; // BP_MunicipalityRegionH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxBP_MunicipalityRegionW.Text; // BP_MunicipalityRegionW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxBP_CountryH.Text; // BP_CountryH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxBP_CountryW.Text; // BP_CountryW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxBirthDateH.Text; // BirthDateH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxBirthDateW.Text; // BirthDateW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPermanentAddressBeforeH.Text; // PermanentAddressBeforeH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPermanentAddressBeforeW.Text; // PermanentAddressBeforeW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAB_CountyH.Text; // PAB_CountyH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAB_CountyW.Text; // PAB_CountyW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAB_MunicipalityH.Text; // PAB_MunicipalityH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAB_MunicipalityW.Text; // PAB_MunicipalityW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAB_MunicipalityRegionH.Text; // PAB_MunicipalityRegionH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAB_MunicipalityRegionW.Text; // PAB_MunicipalityRegionW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAB_CountryH.Text; // PAB_CountryH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAB_CountryW.Text; // PAB_CountryW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxMunicipalityH.Text; // MunicipalityH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxMunicipalityW.Text; // MunicipalityW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxMU_CountyH.Text; // MU_CountyH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxMU_CountyW.Text; // MU_CountyW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxMU_NumberH.Text; // MU_NumberH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxMU_NumberW.Text; // MU_NumberW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxFatherNameH.Text; // FatherNameH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxFatherNameW.Text; // FatherNameW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxMotherNameH.Text; // MotherNameH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxMotherNameW.Text; // MotherNameW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPermanentAddressAfterH.Text; // PermanentAddressAfterH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPermanentAddressAfterW.Text; // PermanentAddressAfterW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAA_CountyH.Text; // PAA_CountyH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAA_CountyW.Text; // PAA_CountyW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAA_MunicipalityH.Text; // PAA_MunicipalityH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAA_MunicipalityW.Text; // PAA_MunicipalityW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAA_MunicipalityRegionH.Text; // PAA_MunicipalityRegionH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAA_MunicipalityRegionW.Text; // PAA_MunicipalityRegionW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAA_CountryH.Text; // PAA_CountryH
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxPAA_CountryW.Text; // PAA_CountryW
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxChildrenNameH.Text; // ChildrenNameH
			// Slot 70 is this page's last slot. Adding a field here without adding it in
			// buttonLoadFromDatabase_Click would put every later value back into the wrong
			// control.
			m_pMainForm.pMyDatabase.m_MarriageData.m_sArrValue[iArrayValueIdx++] = textBoxChildrenNameW.Text; // ChildrenNameW
		}

        /// <summary>
        /// base.Dispose releases the form's child controls, including the panel and everything
        /// inside it. The guarded call covers components.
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
        /// Builds the layout. Row labels sit on the panel at x = 20, while the matching text boxes
        /// sit inside the table starting at y = 370. Each row is 28 pixels plus a 1-pixel border,
        /// so labels step by 29: 375, 404, 433 and so on. The table height is 30 × 28 + 31 borders
        /// = 871. Tab indexes 31 to 90 alternate husband then wife, so Tab moves across a row
        /// before going down.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBoxParentChurchName = new TextBox();
            this.textBoxChurchName = new TextBox();
            this.label2 = new Label();
            this.textBoxPhoneNumber = new TextBox();
            this.pictureBoxChurch = new PictureBox();
            this.groupBox1 = new GroupBox();
            this.labelTitle = new Label();
            this.labelPage = new Label();
            this.labelBookNum = new Label();
            this.textBoxBookNum = new TextBox();
            this.labelBookYear = new Label();
            this.textBoxBookYear = new TextBox();
            this.labelRegNum = new Label();
            this.textBoxRegNum = new TextBox();
            this.labelRegVolume = new Label();
            this.textBoxRegVolume = new TextBox();
            this.labelRegYear = new Label();
            this.textBoxRegYear = new TextBox();
            this.labelPriest = new Label();
            this.comboBoxPriest = new ComboBox();
            this.labelDay = new Label();
            this.textBoxDay = new TextBox();
            this.labelMonth = new Label();
            this.textBoxMonth = new TextBox();
            this.labelYear = new Label();
            this.textBoxYear = new TextBox();
            this.labelTime = new Label();
            this.textBoxTime = new TextBox();
            this.labelData = new Label();
            this.labelHusband = new Label();
            this.labelWife = new Label();
            this.tableLayoutPanelGamos1 = new TableLayoutPanel();
            this.labelSurname = new Label();
            this.textBoxSurnameH = new TextBox();
            this.textBoxSurnameW = new TextBox();
            this.labelName = new Label();
            this.textBoxNameH = new TextBox();
            this.textBoxNameW = new TextBox();
            this.labelProfession = new Label();
            this.textBoxProfessionH = new TextBox();
            this.textBoxProfessionW = new TextBox();
            this.labelReligion = new Label();
            this.textBoxReligionH = new TextBox();
            this.textBoxReligionW = new TextBox();
            this.labelNationality = new Label();
            this.textBoxNationalityH = new TextBox();
            this.textBoxNationalityW = new TextBox();
            this.labelAFM = new Label();
            this.textBoxAFMH = new TextBox();
            this.textBoxAFMW = new TextBox();
            this.labelAMKA = new Label();
            this.textBoxAMKAH = new TextBox();
            this.textBoxAMKAW = new TextBox();
            this.labelInsurance = new Label();
            this.textBoxInsuranceH = new TextBox();
            this.textBoxInsuranceW = new TextBox();
            this.labelBirthplace = new Label();
            this.textBoxBirthplaceH = new TextBox();
            this.textBoxBirthplaceW = new TextBox();
            this.labelBP_County = new Label();
            this.textBoxBP_CountyH = new TextBox();
            this.textBoxBP_CountyW = new TextBox();
            this.labelBP_Municipality = new Label();
            this.textBoxBP_MunicipalityH = new TextBox();
            this.textBoxBP_MunicipalityW = new TextBox();
            this.labelBP_MunicipalityRegion = new Label();
            this.textBoxBP_MunicipalityRegionH = new TextBox();
            this.textBoxBP_MunicipalityRegionW = new TextBox();
            this.labelBP_Country = new Label();
            this.textBoxBP_CountryH = new TextBox();
            this.textBoxBP_CountryW = new TextBox();
            this.labelBirthDate = new Label();
            this.textBoxBirthDateH = new TextBox();
            this.textBoxBirthDateW = new TextBox();
            this.labelPermanentAddressBefore = new Label();
            this.textBoxPermanentAddressBeforeH = new TextBox();
            this.textBoxPermanentAddressBeforeW = new TextBox();
            this.labelPAB_County = new Label();
            this.textBoxPAB_CountyH = new TextBox();
            this.textBoxPAB_CountyW = new TextBox();
            this.labelPAB_Municipality = new Label();
            this.textBoxPAB_MunicipalityH = new TextBox();
            this.textBoxPAB_MunicipalityW = new TextBox();
            this.labelPAB_MunicipalityRegion = new Label();
            this.textBoxPAB_MunicipalityRegionH = new TextBox();
            this.textBoxPAB_MunicipalityRegionW = new TextBox();
            this.labelPAB_Country = new Label();
            this.textBoxPAB_CountryH = new TextBox();
            this.textBoxPAB_CountryW = new TextBox();
            this.labelMunicipality = new Label();
            this.textBoxMunicipalityH = new TextBox();
            this.textBoxMunicipalityW = new TextBox();
            this.labelMU_County = new Label();
            this.textBoxMU_CountyH = new TextBox();
            this.textBoxMU_CountyW = new TextBox();
            this.labelMU_Number = new Label();
            this.textBoxMU_NumberH = new TextBox();
            this.textBoxMU_NumberW = new TextBox();
            this.labelFatherName = new Label();
            this.textBoxFatherNameH = new TextBox();
            this.textBoxFatherNameW = new TextBox();
            this.labelMotherName = new Label();
            this.textBoxMotherNameH = new TextBox();
            this.textBoxMotherNameW = new TextBox();
            this.labelPermanentAddressAfter = new Label();
            this.textBoxPermanentAddressAfterH = new TextBox();
            this.textBoxPermanentAddressAfterW = new TextBox();
            this.labelPAA_County = new Label();
            this.textBoxPAA_CountyH = new TextBox();
            this.textBoxPAA_CountyW = new TextBox();
            this.labelPAA_Municipality = new Label();
            this.textBoxPAA_MunicipalityH = new TextBox();
            this.textBoxPAA_MunicipalityW = new TextBox();
            this.labelPAA_MunicipalityRegion = new Label();
            this.textBoxPAA_MunicipalityRegionH = new TextBox();
            this.textBoxPAA_MunicipalityRegionW = new TextBox();
            this.labelPAA_Country = new Label();
            this.textBoxPAA_CountryH = new TextBox();
            this.textBoxPAA_CountryW = new TextBox();
            this.labelChildrenName = new Label();
            this.textBoxChildrenNameH = new TextBox();
            this.textBoxChildrenNameW = new TextBox();
            this.panelGamos1 = new Panel();
            this.buttonNextPage = new Button();
            this.buttonLoad = new Button();
            this.buttonCancel = new Button();
            this.tableLayoutPanelGamos1.SuspendLayout();
            this.panelGamos1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChurch)).BeginInit();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("MgByzantine UC Pol", 10F);
            this.label1.Location = new Point(341, 20);
            this.label1.Name = "label1";
            this.label1.Text = "ΕΛΛΗΝΙΚΗ ΔΗΜΟΚΡΑΤΙΑ";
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
            this.textBoxParentChurchName.TextAlign = HorizontalAlignment.Center;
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
            this.textBoxChurchName.TextAlign = HorizontalAlignment.Center;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new Font("MgByzantine UC Pol", 10F);
            this.label2.Location = new Point(383, 110);
            this.label2.Name = "label2";
            this.label2.Text = "ΤΗΛ";
            //
            // textBoxPhoneNumber
            //
            this.textBoxPhoneNumber.BackColor = Color.White;
            this.textBoxPhoneNumber.BorderStyle = BorderStyle.None;
            this.textBoxPhoneNumber.Font = new Font("Palatino Linotype", 12.75F, FontStyle.Bold);
            this.textBoxPhoneNumber.Location = new Point(441, 106);
            this.textBoxPhoneNumber.Name = "textBoxPhoneNumber";
            this.textBoxPhoneNumber.ReadOnly = true;
            this.textBoxPhoneNumber.Size = new Size(150, 23);
            this.textBoxPhoneNumber.TabIndex = 178;
            //
            // pictureBoxChurch
            //
            this.pictureBoxChurch.Location = new Point(28, 12);
            this.pictureBoxChurch.Name = "pictureBoxChurch";
            this.pictureBoxChurch.Size = new Size(83, 126);
            this.pictureBoxChurch.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxChurch.TabStop = false;
            //
            // groupBox1
            //
            this.groupBox1.Location = new Point(20, 144);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(857, 10);
            this.groupBox1.TabStop = false;
            //
            // labelTitle
            //
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new Font("Palatino Linotype", 11.25F, FontStyle.Bold);
            this.labelTitle.Location = new Point(300, 160);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "ΔΗΛΩΣΗ ΤΕΛΕΣΗΣ ΘΡΗΣΚΕΥΤΙΚΟΥ ΓΑΜΟΥ";
            //
            // labelPage
            //
            this.labelPage.AutoSize = true;
            this.labelPage.BackColor = Color.Yellow;
            this.labelPage.Font = new Font("Palatino Linotype", 9.75F, FontStyle.Bold | FontStyle.Italic);
            this.labelPage.Location = new Point(803, 160);
            this.labelPage.Name = "labelPage";
            this.labelPage.Text = "Σελίδα 1/2";
            //
            // labelBookNum
            //
            this.labelBookNum.AutoSize = true;
            this.labelBookNum.Location = new Point(20, 203);
            this.labelBookNum.Name = "labelBookNum";
            this.labelBookNum.Text = "Αριθμός βιβλίου:";
            //
            // textBoxBookNum
            //
            this.textBoxBookNum.Location = new Point(155, 200);
            this.textBoxBookNum.Name = "textBoxBookNum";
            this.textBoxBookNum.Size = new Size(110, 24);
            this.textBoxBookNum.TabIndex = 1;
            this.textBoxBookNum.TextAlign = HorizontalAlignment.Center;
            //
            // labelBookYear
            //
            this.labelBookYear.AutoSize = true;
            this.labelBookYear.Location = new Point(280, 203);
            this.labelBookYear.Name = "labelBookYear";
            this.labelBookYear.Text = "Έτος βιβλίου:";
            //
            // textBoxBookYear
            //
            this.textBoxBookYear.Location = new Point(385, 200);
            this.textBoxBookYear.Name = "textBoxBookYear";
            this.textBoxBookYear.Size = new Size(110, 24);
            this.textBoxBookYear.TabIndex = 2;
            this.textBoxBookYear.TextAlign = HorizontalAlignment.Center;
            //
            // labelRegNum
            //
            this.labelRegNum.AutoSize = true;
            this.labelRegNum.Location = new Point(20, 233);
            this.labelRegNum.Name = "labelRegNum";
            this.labelRegNum.Text = "Αριθμός μητρώου:";
            //
            // textBoxRegNum
            //
            this.textBoxRegNum.Location = new Point(155, 230);
            this.textBoxRegNum.Name = "textBoxRegNum";
            this.textBoxRegNum.Size = new Size(110, 24);
            this.textBoxRegNum.TabIndex = 3;
            this.textBoxRegNum.TextAlign = HorizontalAlignment.Center;
            //
            // labelRegVolume
            //
            this.labelRegVolume.AutoSize = true;
            this.labelRegVolume.Location = new Point(280, 233);
            this.labelRegVolume.Name = "labelRegVolume";
            this.labelRegVolume.Text = "Τόμος:";
            //
            // textBoxRegVolume
            //
            this.textBoxRegVolume.Location = new Point(385, 230);
            this.textBoxRegVolume.Name = "textBoxRegVolume";
            this.textBoxRegVolume.Size = new Size(110, 24);
            this.textBoxRegVolume.TabIndex = 4;
            this.textBoxRegVolume.TextAlign = HorizontalAlignment.Center;
            //
            // labelRegYear
            //
            this.labelRegYear.AutoSize = true;
            this.labelRegYear.Location = new Point(510, 233);
            this.labelRegYear.Name = "labelRegYear";
            this.labelRegYear.Text = "Έτος μητρώου:";
            //
            // textBoxRegYear
            //
            this.textBoxRegYear.Location = new Point(605, 230);
            this.textBoxRegYear.Name = "textBoxRegYear";
            this.textBoxRegYear.Size = new Size(90, 24);
            this.textBoxRegYear.TabIndex = 5;
            this.textBoxRegYear.TextAlign = HorizontalAlignment.Center;
            //
            // labelPriest
            //
            this.labelPriest.AutoSize = true;
            this.labelPriest.Location = new Point(20, 263);
            this.labelPriest.Name = "labelPriest";
            this.labelPriest.Text = "Ιερέας:";
            //
            // comboBoxPriest
            //
            this.comboBoxPriest.Location = new Point(155, 260);
            this.comboBoxPriest.Name = "comboBoxPriest";
            this.comboBoxPriest.Size = new Size(340, 24);
            this.comboBoxPriest.TabIndex = 6;
            //
            // labelDay
            //
            this.labelDay.AutoSize = true;
            this.labelDay.Location = new Point(20, 293);
            this.labelDay.Name = "labelDay";
            this.labelDay.Text = "Ημέρα:";
            //
            // textBoxDay
            //
            this.textBoxDay.Location = new Point(155, 290);
            this.textBoxDay.Name = "textBoxDay";
            this.textBoxDay.Size = new Size(110, 24);
            this.textBoxDay.TabIndex = 7;
            this.textBoxDay.TextAlign = HorizontalAlignment.Center;
            //
            // labelMonth
            //
            this.labelMonth.AutoSize = true;
            this.labelMonth.Location = new Point(280, 293);
            this.labelMonth.Name = "labelMonth";
            this.labelMonth.Text = "Μήνας:";
            //
            // textBoxMonth
            //
            this.textBoxMonth.Location = new Point(385, 290);
            this.textBoxMonth.Name = "textBoxMonth";
            this.textBoxMonth.Size = new Size(110, 24);
            this.textBoxMonth.TabIndex = 8;
            this.textBoxMonth.TextAlign = HorizontalAlignment.Center;
            //
            // labelYear
            //
            this.labelYear.AutoSize = true;
            this.labelYear.Location = new Point(510, 293);
            this.labelYear.Name = "labelYear";
            this.labelYear.Text = "Έτος:";
            //
            // textBoxYear
            //
            this.textBoxYear.Location = new Point(605, 290);
            this.textBoxYear.Name = "textBoxYear";
            this.textBoxYear.Size = new Size(90, 24);
            this.textBoxYear.TabIndex = 9;
            this.textBoxYear.TextAlign = HorizontalAlignment.Center;
            //
            // labelTime
            //
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new Point(700, 293);
            this.labelTime.Name = "labelTime";
            this.labelTime.Text = "Ώρα:";
            //
            // textBoxTime
            //
            this.textBoxTime.Location = new Point(775, 290);
            this.textBoxTime.Name = "textBoxTime";
            this.textBoxTime.Size = new Size(100, 24);
            this.textBoxTime.TabIndex = 10;
            this.textBoxTime.TextAlign = HorizontalAlignment.Center;
            //
            // labelData
            //
            this.labelData.AutoSize = true;
            this.labelData.Font = new Font("Palatino Linotype", 11.25F, FontStyle.Bold);
            this.labelData.Location = new Point(127, 340);
            this.labelData.Name = "labelData";
            this.labelData.Text = "ΣΤΟΙΧΕΙΑ";
            //
            // labelHusband
            //
            this.labelHusband.AutoSize = true;
            this.labelHusband.Font = new Font("Palatino Linotype", 11.25F, FontStyle.Bold);
            this.labelHusband.Location = new Point(405, 340);
            this.labelHusband.Name = "labelHusband";
            this.labelHusband.Text = "ΤΟΥ ΣΥΖΥΓΟΥ";
            //
            // labelWife
            //
            this.labelWife.AutoSize = true;
            this.labelWife.Font = new Font("Palatino Linotype", 11.25F, FontStyle.Bold);
            this.labelWife.Location = new Point(675, 340);
            this.labelWife.Name = "labelWife";
            this.labelWife.Text = "ΤΗΣ ΣΥΖΥΓΟΥ";
            //
            // tableLayoutPanelGamos1
            //
            this.tableLayoutPanelGamos1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelGamos1.ColumnCount = 2;
            this.tableLayoutPanelGamos1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelGamos1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxSurnameH, 0, 0);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxSurnameW, 1, 0);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxNameH, 0, 1);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxNameW, 1, 1);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxProfessionH, 0, 2);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxProfessionW, 1, 2);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxReligionH, 0, 3);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxReligionW, 1, 3);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxNationalityH, 0, 4);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxNationalityW, 1, 4);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxAFMH, 0, 5);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxAFMW, 1, 5);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxAMKAH, 0, 6);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxAMKAW, 1, 6);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxInsuranceH, 0, 7);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxInsuranceW, 1, 7);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxBirthplaceH, 0, 8);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxBirthplaceW, 1, 8);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxBP_CountyH, 0, 9);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxBP_CountyW, 1, 9);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxBP_MunicipalityH, 0, 10);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxBP_MunicipalityW, 1, 10);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxBP_MunicipalityRegionH, 0, 11);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxBP_MunicipalityRegionW, 1, 11);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxBP_CountryH, 0, 12);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxBP_CountryW, 1, 12);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxBirthDateH, 0, 13);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxBirthDateW, 1, 13);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPermanentAddressBeforeH, 0, 14);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPermanentAddressBeforeW, 1, 14);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAB_CountyH, 0, 15);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAB_CountyW, 1, 15);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAB_MunicipalityH, 0, 16);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAB_MunicipalityW, 1, 16);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAB_MunicipalityRegionH, 0, 17);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAB_MunicipalityRegionW, 1, 17);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAB_CountryH, 0, 18);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAB_CountryW, 1, 18);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxMunicipalityH, 0, 19);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxMunicipalityW, 1, 19);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxMU_CountyH, 0, 20);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxMU_CountyW, 1, 20);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxMU_NumberH, 0, 21);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxMU_NumberW, 1, 21);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxFatherNameH, 0, 22);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxFatherNameW, 1, 22);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxMotherNameH, 0, 23);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxMotherNameW, 1, 23);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPermanentAddressAfterH, 0, 24);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPermanentAddressAfterW, 1, 24);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAA_CountyH, 0, 25);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAA_CountyW, 1, 25);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAA_MunicipalityH, 0, 26);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAA_MunicipalityW, 1, 26);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAA_MunicipalityRegionH, 0, 27);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAA_MunicipalityRegionW, 1, 27);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAA_CountryH, 0, 28);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxPAA_CountryW, 1, 28);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxChildrenNameH, 0, 29);
            this.tableLayoutPanelGamos1.Controls.Add(this.textBoxChildrenNameW, 1, 29);
            this.tableLayoutPanelGamos1.Font = new Font("Palatino Linotype", 9F);
            this.tableLayoutPanelGamos1.Location = new Point(322, 370);
            this.tableLayoutPanelGamos1.Name = "tableLayoutPanelGamos1";
            this.tableLayoutPanelGamos1.RowCount = 30;
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanelGamos1.Size = new Size(553, 871);
            this.tableLayoutPanelGamos1.TabIndex = 20;
            //
            // labelSurname
            //
            this.labelSurname.AutoSize = true;
            this.labelSurname.Location = new Point(20, 375);
            this.labelSurname.Name = "labelSurname";
            this.labelSurname.Text = "Επώνυμο:";
            //
            // textBoxSurnameH
            //
            this.textBoxSurnameH.Location = new Point(4, 4);
            this.textBoxSurnameH.Name = "textBoxSurnameH";
            this.textBoxSurnameH.Size = new Size(269, 24);
            this.textBoxSurnameH.TabIndex = 31;
            this.textBoxSurnameH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxSurnameW
            //
            this.textBoxSurnameW.Location = new Point(280, 4);
            this.textBoxSurnameW.Name = "textBoxSurnameW";
            this.textBoxSurnameW.Size = new Size(269, 24);
            this.textBoxSurnameW.TabIndex = 32;
            this.textBoxSurnameW.TextAlign = HorizontalAlignment.Center;
            //
            // labelName
            //
            this.labelName.AutoSize = true;
            this.labelName.Location = new Point(20, 404);
            this.labelName.Name = "labelName";
            this.labelName.Text = "Όνομα:";
            //
            // textBoxNameH
            //
            this.textBoxNameH.Location = new Point(4, 33);
            this.textBoxNameH.Name = "textBoxNameH";
            this.textBoxNameH.Size = new Size(269, 24);
            this.textBoxNameH.TabIndex = 33;
            this.textBoxNameH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxNameW
            //
            this.textBoxNameW.Location = new Point(280, 33);
            this.textBoxNameW.Name = "textBoxNameW";
            this.textBoxNameW.Size = new Size(269, 24);
            this.textBoxNameW.TabIndex = 34;
            this.textBoxNameW.TextAlign = HorizontalAlignment.Center;
            //
            // labelProfession
            //
            this.labelProfession.AutoSize = true;
            this.labelProfession.Location = new Point(20, 433);
            this.labelProfession.Name = "labelProfession";
            this.labelProfession.Text = "Επάγγελμα:";
            //
            // textBoxProfessionH
            //
            this.textBoxProfessionH.Location = new Point(4, 62);
            this.textBoxProfessionH.Name = "textBoxProfessionH";
            this.textBoxProfessionH.Size = new Size(269, 24);
            this.textBoxProfessionH.TabIndex = 35;
            this.textBoxProfessionH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxProfessionW
            //
            this.textBoxProfessionW.Location = new Point(280, 62);
            this.textBoxProfessionW.Name = "textBoxProfessionW";
            this.textBoxProfessionW.Size = new Size(269, 24);
            this.textBoxProfessionW.TabIndex = 36;
            this.textBoxProfessionW.TextAlign = HorizontalAlignment.Center;
            //
            // labelReligion
            //
            this.labelReligion.AutoSize = true;
            this.labelReligion.Location = new Point(20, 462);
            this.labelReligion.Name = "labelReligion";
            this.labelReligion.Text = "Θρήσκευμα:";
            //
            // textBoxReligionH
            //
            this.textBoxReligionH.Location = new Point(4, 91);
            this.textBoxReligionH.Name = "textBoxReligionH";
            this.textBoxReligionH.Size = new Size(269, 24);
            this.textBoxReligionH.TabIndex = 37;
            this.textBoxReligionH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxReligionW
            //
            this.textBoxReligionW.Location = new Point(280, 91);
            this.textBoxReligionW.Name = "textBoxReligionW";
            this.textBoxReligionW.Size = new Size(269, 24);
            this.textBoxReligionW.TabIndex = 38;
            this.textBoxReligionW.TextAlign = HorizontalAlignment.Center;
            //
            // labelNationality
            //
            this.labelNationality.AutoSize = true;
            this.labelNationality.Location = new Point(20, 491);
            this.labelNationality.Name = "labelNationality";
            this.labelNationality.Text = "Ιθαγένεια:";
            //
            // textBoxNationalityH
            //
            this.textBoxNationalityH.Location = new Point(4, 120);
            this.textBoxNationalityH.Name = "textBoxNationalityH";
            this.textBoxNationalityH.Size = new Size(269, 24);
            this.textBoxNationalityH.TabIndex = 39;
            this.textBoxNationalityH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxNationalityW
            //
            this.textBoxNationalityW.Location = new Point(280, 120);
            this.textBoxNationalityW.Name = "textBoxNationalityW";
            this.textBoxNationalityW.Size = new Size(269, 24);
            this.textBoxNationalityW.TabIndex = 40;
            this.textBoxNationalityW.TextAlign = HorizontalAlignment.Center;
            //
            // labelAFM
            //
            this.labelAFM.AutoSize = true;
            this.labelAFM.Location = new Point(20, 520);
            this.labelAFM.Name = "labelAFM";
            this.labelAFM.Text = "Α.Φ.Μ.:";
            //
            // textBoxAFMH
            //
            this.textBoxAFMH.Location = new Point(4, 149);
            this.textBoxAFMH.Name = "textBoxAFMH";
            this.textBoxAFMH.Size = new Size(269, 24);
            this.textBoxAFMH.TabIndex = 41;
            this.textBoxAFMH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxAFMW
            //
            this.textBoxAFMW.Location = new Point(280, 149);
            this.textBoxAFMW.Name = "textBoxAFMW";
            this.textBoxAFMW.Size = new Size(269, 24);
            this.textBoxAFMW.TabIndex = 42;
            this.textBoxAFMW.TextAlign = HorizontalAlignment.Center;
            //
            // labelAMKA
            //
            this.labelAMKA.AutoSize = true;
            this.labelAMKA.Location = new Point(20, 549);
            this.labelAMKA.Name = "labelAMKA";
            this.labelAMKA.Text = "Α.Μ.Κ.Α.:";
            //
            // textBoxAMKAH
            //
            this.textBoxAMKAH.Location = new Point(4, 178);
            this.textBoxAMKAH.Name = "textBoxAMKAH";
            this.textBoxAMKAH.Size = new Size(269, 24);
            this.textBoxAMKAH.TabIndex = 43;
            this.textBoxAMKAH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxAMKAW
            //
            this.textBoxAMKAW.Location = new Point(280, 178);
            this.textBoxAMKAW.Name = "textBoxAMKAW";
            this.textBoxAMKAW.Size = new Size(269, 24);
            this.textBoxAMKAW.TabIndex = 44;
            this.textBoxAMKAW.TextAlign = HorizontalAlignment.Center;
            //
            // labelInsurance
            //
            this.labelInsurance.AutoSize = true;
            this.labelInsurance.Location = new Point(20, 578);
            this.labelInsurance.Name = "labelInsurance";
            this.labelInsurance.Text = "Ασφαλιστικός φορέας:";
            //
            // textBoxInsuranceH
            //
            this.textBoxInsuranceH.Location = new Point(4, 207);
            this.textBoxInsuranceH.Name = "textBoxInsuranceH";
            this.textBoxInsuranceH.Size = new Size(269, 24);
            this.textBoxInsuranceH.TabIndex = 45;
            this.textBoxInsuranceH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxInsuranceW
            //
            this.textBoxInsuranceW.Location = new Point(280, 207);
            this.textBoxInsuranceW.Name = "textBoxInsuranceW";
            this.textBoxInsuranceW.Size = new Size(269, 24);
            this.textBoxInsuranceW.TabIndex = 46;
            this.textBoxInsuranceW.TextAlign = HorizontalAlignment.Center;
            //
            // labelBirthplace
            //
            this.labelBirthplace.AutoSize = true;
            this.labelBirthplace.Location = new Point(20, 607);
            this.labelBirthplace.Name = "labelBirthplace";
            this.labelBirthplace.Text = "Τόπος γέννησης:";
            //
            // textBoxBirthplaceH
            //
            this.textBoxBirthplaceH.Location = new Point(4, 236);
            this.textBoxBirthplaceH.Name = "textBoxBirthplaceH";
            this.textBoxBirthplaceH.Size = new Size(269, 24);
            this.textBoxBirthplaceH.TabIndex = 47;
            this.textBoxBirthplaceH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxBirthplaceW
            //
            this.textBoxBirthplaceW.Location = new Point(280, 236);
            this.textBoxBirthplaceW.Name = "textBoxBirthplaceW";
            this.textBoxBirthplaceW.Size = new Size(269, 24);
            this.textBoxBirthplaceW.TabIndex = 48;
            this.textBoxBirthplaceW.TextAlign = HorizontalAlignment.Center;
            //
            // labelBP_County
            //
            this.labelBP_County.AutoSize = true;
            this.labelBP_County.Location = new Point(20, 636);
            this.labelBP_County.Name = "labelBP_County";
            this.labelBP_County.Text = "Νομός γέννησης:";
            //
            // textBoxBP_CountyH
            //
            this.textBoxBP_CountyH.Location = new Point(4, 265);
            this.textBoxBP_CountyH.Name = "textBoxBP_CountyH";
            this.textBoxBP_CountyH.Size = new Size(269, 24);
            this.textBoxBP_CountyH.TabIndex = 49;
            this.textBoxBP_CountyH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxBP_CountyW
            //
            this.textBoxBP_CountyW.Location = new Point(280, 265);
            this.textBoxBP_CountyW.Name = "textBoxBP_CountyW";
            this.textBoxBP_CountyW.Size = new Size(269, 24);
            this.textBoxBP_CountyW.TabIndex = 50;
            this.textBoxBP_CountyW.TextAlign = HorizontalAlignment.Center;
            //
            // labelBP_Municipality
            //
            this.labelBP_Municipality.AutoSize = true;
            this.labelBP_Municipality.Location = new Point(20, 665);
            this.labelBP_Municipality.Name = "labelBP_Municipality";
            this.labelBP_Municipality.Text = "Δήμος γέννησης:";
            //
            // textBoxBP_MunicipalityH
            //
            this.textBoxBP_MunicipalityH.Location = new Point(4, 294);
            this.textBoxBP_MunicipalityH.Name = "textBoxBP_MunicipalityH";
            this.textBoxBP_MunicipalityH.Size = new Size(269, 24);
            this.textBoxBP_MunicipalityH.TabIndex = 51;
            this.textBoxBP_MunicipalityH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxBP_MunicipalityW
            //
            this.textBoxBP_MunicipalityW.Location = new Point(280, 294);
            this.textBoxBP_MunicipalityW.Name = "textBoxBP_MunicipalityW";
            this.textBoxBP_MunicipalityW.Size = new Size(269, 24);
            this.textBoxBP_MunicipalityW.TabIndex = 52;
            this.textBoxBP_MunicipalityW.TextAlign = HorizontalAlignment.Center;
            //
            // labelBP_MunicipalityRegion
            //
            this.labelBP_MunicipalityRegion.AutoSize = true;
            this.labelBP_MunicipalityRegion.Location = new Point(20, 694);
            this.labelBP_MunicipalityRegion.Name = "labelBP_MunicipalityRegion";
            this.labelBP_MunicipalityRegion.Text = "Δημοτική ενότητα γέννησης:";
            //
            // textBoxBP_MunicipalityRegionH
            //
            this.textBoxBP_MunicipalityRegionH.Location = new Point(4, 323);
            this.textBoxBP_MunicipalityRegionH.Name = "textBoxBP_MunicipalityRegionH";
            this.textBoxBP_MunicipalityRegionH.Size = new Size(269, 24);
            this.textBoxBP_MunicipalityRegionH.TabIndex = 53;
            this.textBoxBP_MunicipalityRegionH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxBP_MunicipalityRegionW
            //
            this.textBoxBP_MunicipalityRegionW.Location = new Point(280, 323);
            this.textBoxBP_MunicipalityRegionW.Name = "textBoxBP_MunicipalityRegionW";
            this.textBoxBP_MunicipalityRegionW.Size = new Size(269, 24);
            this.textBoxBP_MunicipalityRegionW.TabIndex = 54;
            this.textBoxBP_MunicipalityRegionW.TextAlign = HorizontalAlignment.Center;
            //
            // labelBP_Country
            //
            this.labelBP_Country.AutoSize = true;
            this.labelBP_Country.Location = new Point(20, 723);
            this.labelBP_Country.Name = "labelBP_Country";
            this.labelBP_Country.Text = "Χώρα γέννησης:";
            //
            // textBoxBP_CountryH
            //
            this.textBoxBP_CountryH.Location = new Point(4, 352);
            this.textBoxBP_CountryH.Name = "textBoxBP_CountryH";
            this.textBoxBP_CountryH.Size = new Size(269, 24);
            this.textBoxBP_CountryH.TabIndex = 55;
            this.textBoxBP_CountryH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxBP_CountryW
            //
            this.textBoxBP_CountryW.Location = new Point(280, 352);
            this.textBoxBP_CountryW.Name = "textBoxBP_CountryW";
            this.textBoxBP_CountryW.Size = new Size(269, 24);
            this.textBoxBP_CountryW.TabIndex = 56;
            this.textBoxBP_CountryW.TextAlign = HorizontalAlignment.Center;
            //
            // labelBirthDate
            //
            this.labelBirthDate.AutoSize = true;
            this.labelBirthDate.Location = new Point(20, 752);
            this.labelBirthDate.Name = "labelBirthDate";
            this.labelBirthDate.Text = "Ημερομηνία γέννησης:";
            //
            // textBoxBirthDateH
            //
            this.textBoxBirthDateH.Location = new Point(4, 381);
            this.textBoxBirthDateH.Name = "textBoxBirthDateH";
            this.textBoxBirthDateH.Size = new Size(269, 24);
            this.textBoxBirthDateH.TabIndex = 57;
            this.textBoxBirthDateH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxBirthDateW
            //
            this.textBoxBirthDateW.Location = new Point(280, 381);
            this.textBoxBirthDateW.Name = "textBoxBirthDateW";
            this.textBoxBirthDateW.Size = new Size(269, 24);
            this.textBoxBirthDateW.TabIndex = 58;
            this.textBoxBirthDateW.TextAlign = HorizontalAlignment.Center;
            //
            // labelPermanentAddressBefore
            //
            this.labelPermanentAddressBefore.AutoSize = true;
            this.labelPermanentAddressBefore.Location = new Point(20, 781);
            this.labelPermanentAddressBefore.Name = "labelPermanentAddressBefore";
            this.labelPermanentAddressBefore.Text = "Μόνιμη κατοικία (προ γάμου):";
            //
            // textBoxPermanentAddressBeforeH
            //
            this.textBoxPermanentAddressBeforeH.Location = new Point(4, 410);
            this.textBoxPermanentAddressBeforeH.Name = "textBoxPermanentAddressBeforeH";
            this.textBoxPermanentAddressBeforeH.Size = new Size(269, 24);
            this.textBoxPermanentAddressBeforeH.TabIndex = 59;
            this.textBoxPermanentAddressBeforeH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxPermanentAddressBeforeW
            //
            this.textBoxPermanentAddressBeforeW.Location = new Point(280, 410);
            this.textBoxPermanentAddressBeforeW.Name = "textBoxPermanentAddressBeforeW";
            this.textBoxPermanentAddressBeforeW.Size = new Size(269, 24);
            this.textBoxPermanentAddressBeforeW.TabIndex = 60;
            this.textBoxPermanentAddressBeforeW.TextAlign = HorizontalAlignment.Center;
            //
            // labelPAB_County
            //
            this.labelPAB_County.AutoSize = true;
            this.labelPAB_County.Location = new Point(20, 810);
            this.labelPAB_County.Name = "labelPAB_County";
            this.labelPAB_County.Text = "Νομός (προ γάμου):";
            //
            // textBoxPAB_CountyH
            //
            this.textBoxPAB_CountyH.Location = new Point(4, 439);
            this.textBoxPAB_CountyH.Name = "textBoxPAB_CountyH";
            this.textBoxPAB_CountyH.Size = new Size(269, 24);
            this.textBoxPAB_CountyH.TabIndex = 61;
            this.textBoxPAB_CountyH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxPAB_CountyW
            //
            this.textBoxPAB_CountyW.Location = new Point(280, 439);
            this.textBoxPAB_CountyW.Name = "textBoxPAB_CountyW";
            this.textBoxPAB_CountyW.Size = new Size(269, 24);
            this.textBoxPAB_CountyW.TabIndex = 62;
            this.textBoxPAB_CountyW.TextAlign = HorizontalAlignment.Center;
            //
            // labelPAB_Municipality
            //
            this.labelPAB_Municipality.AutoSize = true;
            this.labelPAB_Municipality.Location = new Point(20, 839);
            this.labelPAB_Municipality.Name = "labelPAB_Municipality";
            this.labelPAB_Municipality.Text = "Δήμος (προ γάμου):";
            //
            // textBoxPAB_MunicipalityH
            //
            this.textBoxPAB_MunicipalityH.Location = new Point(4, 468);
            this.textBoxPAB_MunicipalityH.Name = "textBoxPAB_MunicipalityH";
            this.textBoxPAB_MunicipalityH.Size = new Size(269, 24);
            this.textBoxPAB_MunicipalityH.TabIndex = 63;
            this.textBoxPAB_MunicipalityH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxPAB_MunicipalityW
            //
            this.textBoxPAB_MunicipalityW.Location = new Point(280, 468);
            this.textBoxPAB_MunicipalityW.Name = "textBoxPAB_MunicipalityW";
            this.textBoxPAB_MunicipalityW.Size = new Size(269, 24);
            this.textBoxPAB_MunicipalityW.TabIndex = 64;
            this.textBoxPAB_MunicipalityW.TextAlign = HorizontalAlignment.Center;
            //
            // labelPAB_MunicipalityRegion
            //
            this.labelPAB_MunicipalityRegion.AutoSize = true;
            this.labelPAB_MunicipalityRegion.Location = new Point(20, 868);
            this.labelPAB_MunicipalityRegion.Name = "labelPAB_MunicipalityRegion";
            this.labelPAB_MunicipalityRegion.Text = "Δημοτική ενότητα (προ γάμου):";
            //
            // textBoxPAB_MunicipalityRegionH
            //
            this.textBoxPAB_MunicipalityRegionH.Location = new Point(4, 497);
            this.textBoxPAB_MunicipalityRegionH.Name = "textBoxPAB_MunicipalityRegionH";
            this.textBoxPAB_MunicipalityRegionH.Size = new Size(269, 24);
            this.textBoxPAB_MunicipalityRegionH.TabIndex = 65;
            this.textBoxPAB_MunicipalityRegionH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxPAB_MunicipalityRegionW
            //
            this.textBoxPAB_MunicipalityRegionW.Location = new Point(280, 497);
            this.textBoxPAB_MunicipalityRegionW.Name = "textBoxPAB_MunicipalityRegionW";
            this.textBoxPAB_MunicipalityRegionW.Size = new Size(269, 24);
            this.textBoxPAB_MunicipalityRegionW.TabIndex = 66;
            this.textBoxPAB_MunicipalityRegionW.TextAlign = HorizontalAlignment.Center;
            //
            // labelPAB_Country
            //
            this.labelPAB_Country.AutoSize = true;
            this.labelPAB_Country.Location = new Point(20, 897);
            this.labelPAB_Country.Name = "labelPAB_Country";
            this.labelPAB_Country.Text = "Χώρα (προ γάμου):";
            //
            // textBoxPAB_CountryH
            //
            this.textBoxPAB_CountryH.Location = new Point(4, 526);
            this.textBoxPAB_CountryH.Name = "textBoxPAB_CountryH";
            this.textBoxPAB_CountryH.Size = new Size(269, 24);
            this.textBoxPAB_CountryH.TabIndex = 67;
            this.textBoxPAB_CountryH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxPAB_CountryW
            //
            this.textBoxPAB_CountryW.Location = new Point(280, 526);
            this.textBoxPAB_CountryW.Name = "textBoxPAB_CountryW";
            this.textBoxPAB_CountryW.Size = new Size(269, 24);
            this.textBoxPAB_CountryW.TabIndex = 68;
            this.textBoxPAB_CountryW.TextAlign = HorizontalAlignment.Center;
            //
            // labelMunicipality
            //
            this.labelMunicipality.AutoSize = true;
            this.labelMunicipality.Location = new Point(20, 926);
            this.labelMunicipality.Name = "labelMunicipality";
            this.labelMunicipality.Text = "Δημότης του Δήμου:";
            //
            // textBoxMunicipalityH
            //
            this.textBoxMunicipalityH.Location = new Point(4, 555);
            this.textBoxMunicipalityH.Name = "textBoxMunicipalityH";
            this.textBoxMunicipalityH.Size = new Size(269, 24);
            this.textBoxMunicipalityH.TabIndex = 69;
            this.textBoxMunicipalityH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxMunicipalityW
            //
            this.textBoxMunicipalityW.Location = new Point(280, 555);
            this.textBoxMunicipalityW.Name = "textBoxMunicipalityW";
            this.textBoxMunicipalityW.Size = new Size(269, 24);
            this.textBoxMunicipalityW.TabIndex = 70;
            this.textBoxMunicipalityW.TextAlign = HorizontalAlignment.Center;
            //
            // labelMU_County
            //
            this.labelMU_County.AutoSize = true;
            this.labelMU_County.Location = new Point(20, 955);
            this.labelMU_County.Name = "labelMU_County";
            this.labelMU_County.Text = "Νομός δημοτολογίου:";
            //
            // textBoxMU_CountyH
            //
            this.textBoxMU_CountyH.Location = new Point(4, 584);
            this.textBoxMU_CountyH.Name = "textBoxMU_CountyH";
            this.textBoxMU_CountyH.Size = new Size(269, 24);
            this.textBoxMU_CountyH.TabIndex = 71;
            this.textBoxMU_CountyH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxMU_CountyW
            //
            this.textBoxMU_CountyW.Location = new Point(280, 584);
            this.textBoxMU_CountyW.Name = "textBoxMU_CountyW";
            this.textBoxMU_CountyW.Size = new Size(269, 24);
            this.textBoxMU_CountyW.TabIndex = 72;
            this.textBoxMU_CountyW.TextAlign = HorizontalAlignment.Center;
            //
            // labelMU_Number
            //
            this.labelMU_Number.AutoSize = true;
            this.labelMU_Number.Location = new Point(20, 984);
            this.labelMU_Number.Name = "labelMU_Number";
            this.labelMU_Number.Text = "Αριθμός δημοτολογίου:";
            //
            // textBoxMU_NumberH
            //
            this.textBoxMU_NumberH.Location = new Point(4, 613);
            this.textBoxMU_NumberH.Name = "textBoxMU_NumberH";
            this.textBoxMU_NumberH.Size = new Size(269, 24);
            this.textBoxMU_NumberH.TabIndex = 73;
            this.textBoxMU_NumberH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxMU_NumberW
            //
            this.textBoxMU_NumberW.Location = new Point(280, 613);
            this.textBoxMU_NumberW.Name = "textBoxMU_NumberW";
            this.textBoxMU_NumberW.Size = new Size(269, 24);
            this.textBoxMU_NumberW.TabIndex = 74;
            this.textBoxMU_NumberW.TextAlign = HorizontalAlignment.Center;
            //
            // labelFatherName
            //
            this.labelFatherName.AutoSize = true;
            this.labelFatherName.Location = new Point(20, 1013);
            this.labelFatherName.Name = "labelFatherName";
            this.labelFatherName.Text = "Όνομα πατέρα:";
            //
            // textBoxFatherNameH
            //
            this.textBoxFatherNameH.Location = new Point(4, 642);
            this.textBoxFatherNameH.Name = "textBoxFatherNameH";
            this.textBoxFatherNameH.Size = new Size(269, 24);
            this.textBoxFatherNameH.TabIndex = 75;
            this.textBoxFatherNameH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxFatherNameW
            //
            this.textBoxFatherNameW.Location = new Point(280, 642);
            this.textBoxFatherNameW.Name = "textBoxFatherNameW";
            this.textBoxFatherNameW.Size = new Size(269, 24);
            this.textBoxFatherNameW.TabIndex = 76;
            this.textBoxFatherNameW.TextAlign = HorizontalAlignment.Center;
            //
            // labelMotherName
            //
            this.labelMotherName.AutoSize = true;
            this.labelMotherName.Location = new Point(20, 1042);
            this.labelMotherName.Name = "labelMotherName";
            this.labelMotherName.Text = "Όνομα μητέρας:";
            //
            // textBoxMotherNameH
            //
            this.textBoxMotherNameH.Location = new Point(4, 671);
            this.textBoxMotherNameH.Name = "textBoxMotherNameH";
            this.textBoxMotherNameH.Size = new Size(269, 24);
            this.textBoxMotherNameH.TabIndex = 77;
            this.textBoxMotherNameH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxMotherNameW
            //
            this.textBoxMotherNameW.Location = new Point(280, 671);
            this.textBoxMotherNameW.Name = "textBoxMotherNameW";
            this.textBoxMotherNameW.Size = new Size(269, 24);
            this.textBoxMotherNameW.TabIndex = 78;
            this.textBoxMotherNameW.TextAlign = HorizontalAlignment.Center;
            //
            // labelPermanentAddressAfter
            //
            this.labelPermanentAddressAfter.AutoSize = true;
            this.labelPermanentAddressAfter.Location = new Point(20, 1071);
            this.labelPermanentAddressAfter.Name = "labelPermanentAddressAfter";
            this.labelPermanentAddressAfter.Text = "Μόνιμη κατοικία (μετά τον γάμο):";
            //
            // textBoxPermanentAddressAfterH
            //
            this.textBoxPermanentAddressAfterH.Location = new Point(4, 700);
            this.textBoxPermanentAddressAfterH.Name = "textBoxPermanentAddressAfterH";
            this.textBoxPermanentAddressAfterH.Size = new Size(269, 24);
            this.textBoxPermanentAddressAfterH.TabIndex = 79;
            this.textBoxPermanentAddressAfterH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxPermanentAddressAfterW
            //
            this.textBoxPermanentAddressAfterW.Location = new Point(280, 700);
            this.textBoxPermanentAddressAfterW.Name = "textBoxPermanentAddressAfterW";
            this.textBoxPermanentAddressAfterW.Size = new Size(269, 24);
            this.textBoxPermanentAddressAfterW.TabIndex = 80;
            this.textBoxPermanentAddressAfterW.TextAlign = HorizontalAlignment.Center;
            //
            // labelPAA_County
            //
            this.labelPAA_County.AutoSize = true;
            this.labelPAA_County.Location = new Point(20, 1100);
            this.labelPAA_County.Name = "labelPAA_County";
            this.labelPAA_County.Text = "Νομός (μετά τον γάμο):";
            //
            // textBoxPAA_CountyH
            //
            this.textBoxPAA_CountyH.Location = new Point(4, 729);
            this.textBoxPAA_CountyH.Name = "textBoxPAA_CountyH";
            this.textBoxPAA_CountyH.Size = new Size(269, 24);
            this.textBoxPAA_CountyH.TabIndex = 81;
            this.textBoxPAA_CountyH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxPAA_CountyW
            //
            this.textBoxPAA_CountyW.Location = new Point(280, 729);
            this.textBoxPAA_CountyW.Name = "textBoxPAA_CountyW";
            this.textBoxPAA_CountyW.Size = new Size(269, 24);
            this.textBoxPAA_CountyW.TabIndex = 82;
            this.textBoxPAA_CountyW.TextAlign = HorizontalAlignment.Center;
            //
            // labelPAA_Municipality
            //
            this.labelPAA_Municipality.AutoSize = true;
            this.labelPAA_Municipality.Location = new Point(20, 1129);
            this.labelPAA_Municipality.Name = "labelPAA_Municipality";
            this.labelPAA_Municipality.Text = "Δήμος (μετά τον γάμο):";
            //
            // textBoxPAA_MunicipalityH
            //
            this.textBoxPAA_MunicipalityH.Location = new Point(4, 758);
            this.textBoxPAA_MunicipalityH.Name = "textBoxPAA_MunicipalityH";
            this.textBoxPAA_MunicipalityH.Size = new Size(269, 24);
            this.textBoxPAA_MunicipalityH.TabIndex = 83;
            this.textBoxPAA_MunicipalityH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxPAA_MunicipalityW
            //
            this.textBoxPAA_MunicipalityW.Location = new Point(280, 758);
            this.textBoxPAA_MunicipalityW.Name = "textBoxPAA_MunicipalityW";
            this.textBoxPAA_MunicipalityW.Size = new Size(269, 24);
            this.textBoxPAA_MunicipalityW.TabIndex = 84;
            this.textBoxPAA_MunicipalityW.TextAlign = HorizontalAlignment.Center;
            //
            // labelPAA_MunicipalityRegion
            //
            this.labelPAA_MunicipalityRegion.AutoSize = true;
            this.labelPAA_MunicipalityRegion.Location = new Point(20, 1158);
            this.labelPAA_MunicipalityRegion.Name = "labelPAA_MunicipalityRegion";
            this.labelPAA_MunicipalityRegion.Text = "Δημοτική ενότητα (μετά τον γάμο):";
            //
            // textBoxPAA_MunicipalityRegionH
            //
            this.textBoxPAA_MunicipalityRegionH.Location = new Point(4, 787);
            this.textBoxPAA_MunicipalityRegionH.Name = "textBoxPAA_MunicipalityRegionH";
            this.textBoxPAA_MunicipalityRegionH.Size = new Size(269, 24);
            this.textBoxPAA_MunicipalityRegionH.TabIndex = 85;
            this.textBoxPAA_MunicipalityRegionH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxPAA_MunicipalityRegionW
            //
            this.textBoxPAA_MunicipalityRegionW.Location = new Point(280, 787);
            this.textBoxPAA_MunicipalityRegionW.Name = "textBoxPAA_MunicipalityRegionW";
            this.textBoxPAA_MunicipalityRegionW.Size = new Size(269, 24);
            this.textBoxPAA_MunicipalityRegionW.TabIndex = 86;
            this.textBoxPAA_MunicipalityRegionW.TextAlign = HorizontalAlignment.Center;
            //
            // labelPAA_Country
            //
            this.labelPAA_Country.AutoSize = true;
            this.labelPAA_Country.Location = new Point(20, 1187);
            this.labelPAA_Country.Name = "labelPAA_Country";
            this.labelPAA_Country.Text = "Χώρα (μετά τον γάμο):";
            //
            // textBoxPAA_CountryH
            //
            this.textBoxPAA_CountryH.Location = new Point(4, 816);
            this.textBoxPAA_CountryH.Name = "textBoxPAA_CountryH";
            this.textBoxPAA_CountryH.Size = new Size(269, 24);
            this.textBoxPAA_CountryH.TabIndex = 87;
            this.textBoxPAA_CountryH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxPAA_CountryW
            //
            this.textBoxPAA_CountryW.Location = new Point(280, 816);
            this.textBoxPAA_CountryW.Name = "textBoxPAA_CountryW";
            this.textBoxPAA_CountryW.Size = new Size(269, 24);
            this.textBoxPAA_CountryW.TabIndex = 88;
            this.textBoxPAA_CountryW.TextAlign = HorizontalAlignment.Center;
            //
            // labelChildrenName
            //
            this.labelChildrenName.AutoSize = true;
            this.labelChildrenName.Location = new Point(20, 1216);
            this.labelChildrenName.Name = "labelChildrenName";
            this.labelChildrenName.Text = "Επώνυμο τέκνων:";
            //
            // textBoxChildrenNameH
            //
            this.textBoxChildrenNameH.Location = new Point(4, 845);
            this.textBoxChildrenNameH.Name = "textBoxChildrenNameH";
            this.textBoxChildrenNameH.Size = new Size(269, 24);
            this.textBoxChildrenNameH.TabIndex = 89;
            this.textBoxChildrenNameH.TextAlign = HorizontalAlignment.Center;
            //
            // textBoxChildrenNameW
            //
            this.textBoxChildrenNameW.Location = new Point(280, 845);
            this.textBoxChildrenNameW.Name = "textBoxChildrenNameW";
            this.textBoxChildrenNameW.Size = new Size(269, 24);
            this.textBoxChildrenNameW.TabIndex = 90;
            this.textBoxChildrenNameW.TextAlign = HorizontalAlignment.Center;
            //
            // panelGamos1
            //
            this.panelGamos1.BackColor = Color.White;
            this.panelGamos1.Controls.Add(this.label1);
            this.panelGamos1.Controls.Add(this.textBoxParentChurchName);
            this.panelGamos1.Controls.Add(this.textBoxChurchName);
            this.panelGamos1.Controls.Add(this.label2);
            this.panelGamos1.Controls.Add(this.textBoxPhoneNumber);
            this.panelGamos1.Controls.Add(this.pictureBoxChurch);
            this.panelGamos1.Controls.Add(this.groupBox1);
            this.panelGamos1.Controls.Add(this.labelTitle);
            this.panelGamos1.Controls.Add(this.labelPage);
            this.panelGamos1.Controls.Add(this.labelBookNum);
            this.panelGamos1.Controls.Add(this.textBoxBookNum);
            this.panelGamos1.Controls.Add(this.labelBookYear);
            this.panelGamos1.Controls.Add(this.textBoxBookYear);
            this.panelGamos1.Controls.Add(this.labelRegNum);
            this.panelGamos1.Controls.Add(this.textBoxRegNum);
            this.panelGamos1.Controls.Add(this.labelRegVolume);
            this.panelGamos1.Controls.Add(this.textBoxRegVolume);
            this.panelGamos1.Controls.Add(this.labelRegYear);
            this.panelGamos1.Controls.Add(this.textBoxRegYear);
            this.panelGamos1.Controls.Add(this.labelPriest);
            this.panelGamos1.Controls.Add(this.comboBoxPriest);
            this.panelGamos1.Controls.Add(this.labelDay);
            this.panelGamos1.Controls.Add(this.textBoxDay);
            this.panelGamos1.Controls.Add(this.labelMonth);
            this.panelGamos1.Controls.Add(this.textBoxMonth);
            this.panelGamos1.Controls.Add(this.labelYear);
            this.panelGamos1.Controls.Add(this.textBoxYear);
            this.panelGamos1.Controls.Add(this.labelTime);
            this.panelGamos1.Controls.Add(this.textBoxTime);
            this.panelGamos1.Controls.Add(this.labelData);
            this.panelGamos1.Controls.Add(this.labelHusband);
            this.panelGamos1.Controls.Add(this.labelWife);
            this.panelGamos1.Controls.Add(this.tableLayoutPanelGamos1);
            this.panelGamos1.Controls.Add(this.labelSurname);
            this.panelGamos1.Controls.Add(this.labelName);
            this.panelGamos1.Controls.Add(this.labelProfession);
            this.panelGamos1.Controls.Add(this.labelReligion);
            this.panelGamos1.Controls.Add(this.labelNationality);
            this.panelGamos1.Controls.Add(this.labelAFM);
            this.panelGamos1.Controls.Add(this.labelAMKA);
            this.panelGamos1.Controls.Add(this.labelInsurance);
            this.panelGamos1.Controls.Add(this.labelBirthplace);
            this.panelGamos1.Controls.Add(this.labelBP_County);
            this.panelGamos1.Controls.Add(this.labelBP_Municipality);
            this.panelGamos1.Controls.Add(this.labelBP_MunicipalityRegion);
            this.panelGamos1.Controls.Add(this.labelBP_Country);
            this.panelGamos1.Controls.Add(this.labelBirthDate);
            this.panelGamos1.Controls.Add(this.labelPermanentAddressBefore);
            this.panelGamos1.Controls.Add(this.labelPAB_County);
            this.panelGamos1.Controls.Add(this.labelPAB_Municipality);
            this.panelGamos1.Controls.Add(this.labelPAB_MunicipalityRegion);
            this.panelGamos1.Controls.Add(this.labelPAB_Country);
            this.panelGamos1.Controls.Add(this.labelMunicipality);
            this.panelGamos1.Controls.Add(this.labelMU_County);
            this.panelGamos1.Controls.Add(this.labelMU_Number);
            this.panelGamos1.Controls.Add(this.labelFatherName);
            this.panelGamos1.Controls.Add(this.labelMotherName);
            this.panelGamos1.Controls.Add(this.labelPermanentAddressAfter);
            this.panelGamos1.Controls.Add(this.labelPAA_County);
            this.panelGamos1.Controls.Add(this.labelPAA_Municipality);
            this.panelGamos1.Controls.Add(this.labelPAA_MunicipalityRegion);
            this.panelGamos1.Controls.Add(this.labelPAA_Country);
            this.panelGamos1.Controls.Add(this.labelChildrenName);
            this.panelGamos1.Font = new Font("Palatino Linotype", 10F);
            this.panelGamos1.Location = new Point(24, 14);
            this.panelGamos1.Name = "panelGamos1";
            this.panelGamos1.Size = new Size(893, 1289);
            //
            // buttonNextPage
            //
            this.buttonNextPage.BackColor = Color.Green;
            this.buttonNextPage.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.buttonNextPage.ForeColor = Color.White;
            this.buttonNextPage.Location = new Point(928, 81);
            this.buttonNextPage.Name = "buttonNextPage";
            this.buttonNextPage.Size = new Size(84, 54);
            this.buttonNextPage.TabIndex = 200;
            this.buttonNextPage.Text = "Επόμενη σελίδα";
            this.buttonNextPage.UseVisualStyleBackColor = false;
            this.buttonNextPage.Click += new EventHandler(this.buttonGamos2_Click);
            //
            // buttonLoad
            //
            this.buttonLoad.BackColor = Color.FromArgb(128, 128, 255);
            this.buttonLoad.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.buttonLoad.ForeColor = Color.White;
            this.buttonLoad.Location = new Point(928, 151);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new Size(84, 54);
            this.buttonLoad.TabIndex = 201;
            this.buttonLoad.Text = "Φόρτωση";
            this.buttonLoad.UseVisualStyleBackColor = false;
            this.buttonLoad.Click += new EventHandler(this.buttonLoadFromDatabase_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.BackColor = Color.Maroon;
            this.buttonCancel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            this.buttonCancel.ForeColor = Color.White;
            this.buttonCancel.Location = new Point(928, 221);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(84, 54);
            this.buttonCancel.TabIndex = 202;
            this.buttonCancel.Text = "Ακύρωση";
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            //
            // Gamos1Form
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(1066, 1034);
            this.Controls.Add(this.buttonNextPage);
            this.Controls.Add(this.buttonLoad);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.panelGamos1);
            this.Name = "Gamos1Form";
            this.Text = "Δήλωση γάμου";
            this.Load += new EventHandler(this.Gamos1FormLoad);
            this.tableLayoutPanelGamos1.ResumeLayout(false);
            this.tableLayoutPanelGamos1.PerformLayout();
            this.panelGamos1.ResumeLayout(false);
            this.panelGamos1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxChurch)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fixed header caption, drawn in the same font as the church name boxes.
        /// </summary>
        private Label label1;
        /// <summary>
        /// Read-only, borderless and white so it prints like plain text. Its value comes only from
        /// settings in Load.
        /// </summary>
        private TextBox textBoxParentChurchName;
        private TextBox textBoxChurchName;
        private Label label2;
        private TextBox textBoxPhoneNumber;
        /// <summary>
        /// Zoom scales the loaded picture to fit 83 × 126 while keeping its aspect ratio.
        /// </summary>
        private PictureBox pictureBoxChurch;
        private GroupBox groupBox1;
        private Label labelTitle;
        /// <summary>
        /// Fixed "1/2" marker on a yellow background, part of the printed panel.
        /// </summary>
        private Label labelPage;
        private Label labelBookNum;
        /// <summary>
        /// Holds the proposed next book number for the year until the user edits it or a record is
        /// loaded.
        /// </summary>
        private TextBox textBoxBookNum;
        private Label labelBookYear;
        /// <summary>
        /// Filled with the current year in Load. That text is also the value matched in the
        /// book-number query.
        /// </summary>
        private TextBox textBoxBookYear;
        private Label labelRegNum;
        private TextBox textBoxRegNum;
        private Label labelRegVolume;
        private TextBox textBoxRegVolume;
        private Label labelRegYear;
        private TextBox textBoxRegYear;
        private Label labelPriest;
        /// <summary>
        /// Uses the default drop-down style, so the user can type a name that is not in the list,
        /// and that text is what gets saved.
        /// </summary>
        private ComboBox comboBoxPriest;
        private Label labelDay;
        private TextBox textBoxDay;
        private Label labelMonth;
        private TextBox textBoxMonth;
        private Label labelYear;
        private TextBox textBoxYear;
        private Label labelTime;
        private TextBox textBoxTime;
        private Label labelData;
        private Label labelHusband;
        private Label labelWife;
        /// <summary>
        /// Two 50% columns of 30 fixed rows: column 0 holds husband boxes and column 1 holds wife
        /// boxes. Together with the panel, it is handed to PrintPanel.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelGamos1;
        private Label labelSurname;
        /// <summary>
        /// First table cell, at row 0 and column 0. Its 269-pixel width fills half of the 553-pixel
        /// table minus borders.
        /// </summary>
        private TextBox textBoxSurnameH;
        private TextBox textBoxSurnameW;
        private Label labelName;
        private TextBox textBoxNameH;
        private TextBox textBoxNameW;
        private Label labelProfession;
        private TextBox textBoxProfessionH;
        private TextBox textBoxProfessionW;
        private Label labelReligion;
        private TextBox textBoxReligionH;
        private TextBox textBoxReligionW;
        private Label labelNationality;
        private TextBox textBoxNationalityH;
        private TextBox textBoxNationalityW;
        private Label labelAFM;
        private TextBox textBoxAFMH;
        private TextBox textBoxAFMW;
        private Label labelAMKA;
        private TextBox textBoxAMKAH;
        private TextBox textBoxAMKAW;
        private Label labelInsurance;
        private TextBox textBoxInsuranceH;
        private TextBox textBoxInsuranceW;
        private Label labelBirthplace;
        private TextBox textBoxBirthplaceH;
        private TextBox textBoxBirthplaceW;
        private Label labelBP_County;
        private TextBox textBoxBP_CountyH;
        private TextBox textBoxBP_CountyW;
        private Label labelBP_Municipality;
        private TextBox textBoxBP_MunicipalityH;
        private TextBox textBoxBP_MunicipalityW;
        private Label labelBP_MunicipalityRegion;
        private TextBox textBoxBP_MunicipalityRegionH;
        private TextBox textBoxBP_MunicipalityRegionW;
        private Label labelBP_Country;
        private TextBox textBoxBP_CountryH;
        private TextBox textBoxBP_CountryW;
        private Label labelBirthDate;
        private TextBox textBoxBirthDateH;
        private TextBox textBoxBirthDateW;
        private Label labelPermanentAddressBefore;
        private TextBox textBoxPermanentAddressBeforeH;
        private TextBox textBoxPermanentAddressBeforeW;
        private Label labelPAB_County;
        private TextBox textBoxPAB_CountyH;
        private TextBox textBoxPAB_CountyW;
        private Label labelPAB_Municipality;
        private TextBox textBoxPAB_MunicipalityH;
        private TextBox textBoxPAB_MunicipalityW;
        private Label labelPAB_MunicipalityRegion;
        private TextBox textBoxPAB_MunicipalityRegionH;
        private TextBox textBoxPAB_MunicipalityRegionW;
        private Label labelPAB_Country;
        private TextBox textBoxPAB_CountryH;
        private TextBox textBoxPAB_CountryW;
        private Label labelMunicipality;
        private TextBox textBoxMunicipalityH;
        private TextBox textBoxMunicipalityW;
        private Label labelMU_County;
        private TextBox textBoxMU_CountyH;
        private TextBox textBoxMU_CountyW;
        private Label labelMU_Number;
        private TextBox textBoxMU_NumberH;
        private TextBox textBoxMU_NumberW;
        private Label labelFatherName;
        private TextBox textBoxFatherNameH;
        private TextBox textBoxFatherNameW;
        private Label labelMotherName;
        private TextBox textBoxMotherNameH;
        private TextBox textBoxMotherNameW;
        private Label labelPermanentAddressAfter;
        private TextBox textBoxPermanentAddressAfterH;
        private TextBox textBoxPermanentAddressAfterW;
        private Label labelPAA_County;
        private TextBox textBoxPAA_CountyH;
        private TextBox textBoxPAA_CountyW;
        private Label labelPAA_Municipality;
        private TextBox textBoxPAA_MunicipalityH;
        private TextBox textBoxPAA_MunicipalityW;
        private Label labelPAA_MunicipalityRegion;
        private TextBox textBoxPAA_MunicipalityRegionH;
        private TextBox textBoxPAA_MunicipalityRegionW;
        private Label labelPAA_Country;
        private TextBox textBoxPAA_CountryH;
        private TextBox textBoxPAA_CountryW;
        private Label labelChildrenName;
        private TextBox textBoxChildrenNameH;
        private TextBox textBoxChildrenNameW;
        /// <summary>
        /// White panel holding the whole printable page. Its 1289-pixel height sets the form's
        /// height limit in Load.
        /// </summary>
        private Panel panelGamos1;
        /// <summary>
        /// Wired to buttonGamos2_Click, which hides this page and shows page 2.
        /// </summary>
        private Button buttonNextPage;
        /// <summary>
        /// Wired to buttonLoadFromDatabase_Click.
        /// </summary>
        private Button buttonLoad;
        private Button buttonCancel;
        /// <summary>
        /// Nothing in this class assigns it, so it stays null and Dispose skips its guarded call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
