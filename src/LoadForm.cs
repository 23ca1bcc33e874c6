/*
 * Shows a dialog that searches one entry type in the database by a book-number range and an
 * optional year range, then lists the matching rows. The constructor takes its column headers from
 * that type's FORMDATA, so the header order must match the rows SearchFromTo returns. OK or a
 * double-click on the list stores the selected row's first column in m_dbRowID and closes the
 * form, and Cancel closes it with -1. The caller reads m_dbRowID after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DorreRex
{
    /// <summary>
    /// Record picker: lists the entries of one type found by book-number and year ranges. m_dbRowID
    /// is the chosen entry's Id, or -1 when none was chosen.
    /// </summary>
    public class LoadForm : Form
    {
        public MainForm             m_pMainForm;
        public int                  m_dbRowID = -1;
        private CMyDatabase.DATATYPE m_DataType;

        public LoadForm(MainForm pMainForm, CMyDatabase.DATATYPE datatype)
        {
            InitializeComponent();
            m_pMainForm = pMainForm;
            m_DataType  = datatype;

            // Any type other than BAPTISI or AGAMIA falls through to the marriage data.
            FORMDATA formData = (datatype == CMyDatabase.DATATYPE.BAPTISI) ? m_pMainForm.pMyDatabase.m_BaptisiData :
                                (datatype == CMyDatabase.DATATYPE.AGAMIA)  ? m_pMainForm.pMyDatabase.m_AgamiaData :
                                                                             m_pMainForm.pMyDatabase.m_MarriageData;
            foreach (string sColName in formData.m_sArrColName)
                listViewRecords.Columns.Add(sColName, 100);
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            List<string[]> vDataRows = new List<string[]>();
            // With no year given, the search goes by the book number alone.
            string sColumn2 = (textBoxYearFrom.Text.Trim().Length == 0 && textBoxYearTo.Text.Trim().Length == 0) ? "" : "BookYear";

            // Only the items are cleared, so each search replaces the previous results while the
            // columns stay.
            listViewRecords.Items.Clear();
            // The box texts are passed untrimmed, and the year pair goes with an empty column name
            // when both year boxes are blank.
            m_pMainForm.pMyDatabase.SearchFromTo(m_DataType, ref vDataRows,
                                                 "BookNum", textBoxBookNumFrom.Text, textBoxBookNumTo.Text,
                                                 sColumn2, textBoxYearFrom.Text, textBoxYearTo.Text);
            foreach (string[] row in vDataRows)
                listViewRecords.Items.Add(new ListViewItem(row));
        }

        /// <summary>
        /// The list's DoubleClick also calls this, and with no selection the form closes leaving
        /// m_dbRowID unchanged.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Column 0 of each row is the entry's Id.
            if (listViewRecords.SelectedItems.Count > 0)
                m_dbRowID = int.Parse(listViewRecords.SelectedItems[0].Text);
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // -1 tells the caller that no entry was chosen.
            m_dbRowID = -1;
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
            this.labelBookNum = new Label();
            this.textBoxBookNumFrom = new TextBox();
            this.textBoxBookNumTo = new TextBox();
            this.labelYear = new Label();
            this.textBoxYearFrom = new TextBox();
            this.textBoxYearTo = new TextBox();
            this.buttonSearch = new Button();
            this.listViewRecords = new ListView();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            //
            // labelBookNum
            //
            this.labelBookNum.AutoSize = true;
            this.labelBookNum.Location = new Point(12, 15);
            this.labelBookNum.Name = "labelBookNum";
            this.labelBookNum.Text = "Αριθμός βιβλίου από / έως:";
            //
            // textBoxBookNumFrom
            //
            this.textBoxBookNumFrom.Location = new Point(180, 12);
            this.textBoxBookNumFrom.Name = "textBoxBookNumFrom";
            this.textBoxBookNumFrom.Size = new Size(80, 20);
            this.textBoxBookNumFrom.TabIndex = 0;
            //
            // textBoxBookNumTo
            //
            this.textBoxBookNumTo.Location = new Point(270, 12);
            this.textBoxBookNumTo.Name = "textBoxBookNumTo";
            this.textBoxBookNumTo.Size = new Size(80, 20);
            this.textBoxBookNumTo.TabIndex = 1;
            //
            // labelYear
            //
            this.labelYear.AutoSize = true;
            this.labelYear.Location = new Point(12, 45);
            this.labelYear.Name = "labelYear";
            this.labelYear.Text = "Έτος από / έως:";
            //
            // textBoxYearFrom
            //
            this.textBoxYearFrom.Location = new Point(180, 42);
            this.textBoxYearFrom.Name = "textBoxYearFrom";
            this.textBoxYearFrom.Size = new Size(80, 20);
            this.textBoxYearFrom.TabIndex = 2;
            //
            // textBoxYearTo
            //
            this.textBoxYearTo.Location = new Point(270, 42);
            this.textBoxYearTo.Name = "textBoxYearTo";
            this.textBoxYearTo.Size = new Size(80, 20);
            this.textBoxYearTo.TabIndex = 3;
            //
            // buttonSearch
            //
            this.buttonSearch.Location = new Point(370, 12);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new Size(100, 50);
            this.buttonSearch.TabIndex = 4;
            this.buttonSearch.Text = "Αναζήτηση";
            this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
            //
            // listViewRecords
            //
            this.listViewRecords.FullRowSelect = true;
            this.listViewRecords.HideSelection = false;
            this.listViewRecords.Location = new Point(12, 75);
            this.listViewRecords.MultiSelect = false;
            this.listViewRecords.Name = "listViewRecords";
            this.listViewRecords.Size = new Size(760, 300);
            this.listViewRecords.TabIndex = 5;
            this.listViewRecords.View = View.Details;
            this.listViewRecords.DoubleClick += new EventHandler(this.buttonOK_Click);
            //
            // buttonOK
            //
            this.buttonOK.Location = new Point(566, 385);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(100, 35);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "Φόρτωση";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.Location = new Point(672, 385);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(100, 35);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Ακύρωση";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            //
            // LoadForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 432);
            this.Controls.Add(this.labelBookNum);
            this.Controls.Add(this.textBoxBookNumFrom);
            this.Controls.Add(this.textBoxBookNumTo);
            this.Controls.Add(this.labelYear);
            this.Controls.Add(this.textBoxYearFrom);
            this.Controls.Add(this.textBoxYearTo);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.listViewRecords);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "LoadForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Φόρτωση καταχώρισης";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label labelBookNum;
        private TextBox textBoxBookNumFrom;
        private TextBox textBoxBookNumTo;
        private Label labelYear;
        private TextBox textBoxYearFrom;
        private TextBox textBoxYearTo;
        private Button buttonSearch;
        private ListView listViewRecords;
        private Button buttonOK;
        private Button buttonCancel;
        private System.ComponentModel.IContainer components = null;
    }
}
