/*
 * Drives the two-page marriage declaration, where Gamos1Form is page 1 and holds its page 2 in
 * m_pGamos2Form, and each test opens it from the main window's buttonMarriage. Fields are
 * addressed by slot, the index into the marriage data's columns: slots 1 to 70 are found on page 1
 * by column name, slots 71 to 80 on page 2 through Page2Fields. Fill writes a value into every
 * slot, Save then presses page 2's button3, and AssertStored reads the entry back through the
 * database and checks the main window's marriage count. Printing is checked by drawing each page's
 * panel onto a white bitmap and looking for ink where a field lies.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorreRex.Tests
{
    public class DeclarationTests
    {
        /// <summary>Page 2's fields of slots 71 to 80.</summary>
        private static readonly string[] Page2Fields =
        {
            "comboBoxFamilyBeforeH", "comboBoxFamilyBeforeW", "comboBoxMarriageDegreeH", "comboBoxMarriageDegreeW", "comboBoxEducationH",
            "comboBoxEducationW", "textBoxNumMarriageH", "textBoxNumMarriageW", "textBoxNumFeeH", "textBoxNumFeeW",
        };

        private static Gamos1Form OpenDeclaration(MainForm mainForm)
        {
            Harness.Click(mainForm, "buttonMarriage");
            // Last gives the Gamos1Form opened most recently, the one the click just opened.
            return Harness.OpenForm<Gamos1Form>();
        }

        /// <summary>Starts the program and opens the declaration on its page 2.</summary>
        private static Gamos1Form StartOnPageTwo(Harness harness, out MainForm mainForm)
        {
            mainForm = harness.Start();
            Gamos1Form page1 = OpenDeclaration(mainForm);
            Harness.Click(page1, "buttonNextPage");
            // Page 1 is returned, not page 2; the tests reach page 2 through its m_pGamos2Form.
            return page1;
        }

        /// <summary>Fills both pages and saves them from page 2; returns the values by slot.</summary>
        private static string[] Save(Gamos1Form page1, string sBookNum, string sTag)
        {
            string[] values = Fill(page1, sBookNum, sTag);
            // button3 on page 2 saves both pages, as the success message in the save test shows.
            Harness.Click(page1.m_pGamos2Form, "button3");
            return values;
        }

        private static Control FieldOf(Gamos1Form page1, int slot)
        {
            // Page 1's field names follow the marriage data's column names: "textBox" plus the
            // column, or "comboBoxPriest" for the Priest column.
            string sColumn = page1.m_pMainForm.pMyDatabase.m_MarriageData.m_sArrColName[slot];
            return slot > 70 ? Harness.Find<Control>(page1.m_pGamos2Form, Page2Fields[slot - 71]) :
                   Harness.Find<Control>(page1, (sColumn == "Priest" ? "comboBox" : "textBox") + sColumn);
        }

        /// <summary>Fills both pages; returns the values by slot.</summary>
        private static string[] Fill(Gamos1Form page1, string sBookNum, string sTag)
        {
            // Sized 81 so values[slot] lines up with the data's slot numbers; values[0] stays null
            // and is never compared.
            string[] values = new string[81];
            for (int slot = 1; slot <= 80; slot++)
            {
                Control field = FieldOf(page1, slot);
                // A drop-down list takes no free text, so an item is picked instead: index 1 + tag
                // length % 2, which is 2 for tag "a" and 1 for tag "cc", so saves with tags of
                // different length change these fields too.
                if (field is ComboBox && ((ComboBox)field).DropDownStyle == ComboBoxStyle.DropDownList)
                    ((ComboBox)field).SelectedIndex = 1 + (sTag.Length % 2);
                else
                    field.Text = slot == 1 ? sBookNum : slot == 2 ? "2025" : "Τιμή " + slot + " " + sTag;
                // The value is read back from the control, so for a combo box it is the text of
                // the item picked.
                values[slot] = field.Text;
            }
            return values;
        }

        private static void AssertStored(MainForm mainForm, string[] values, string sCount)
        {
            int rowID = -1;
            // Search's result is not asserted here; Retrieve returning 0 and the value check show
            // the row was found.
            mainForm.pMyDatabase.Search(CMyDatabase.DATATYPE.MARRIAGE_DECLARATION, "BookNum", values[1], "BookYear", values[2], ref rowID);
            Assert.Equal(0, mainForm.pMyDatabase.Retrieve(CMyDatabase.DATATYPE.MARRIAGE_DECLARATION, rowID));
            Assert.Equal(values.Skip(1), mainForm.pMyDatabase.m_MarriageData.m_sArrValue.Skip(1));
            Assert.Equal(sCount, Harness.Find<Label>(mainForm, "labelNumMarriage").Text);
        }

        [Fact]
        public void PageOneProposesTheNextBookNumberOfTheYear()
        {
            using (Harness harness = new Harness())
            {
                MainForm mainForm = harness.Start();
                string sYear = DateTime.Now.Year.ToString();

                Gamos1Form page1 = OpenDeclaration(mainForm);
                // On an empty database page 1 proposes the current year and book 1, and the priest
                // list is split from the comma-separated line the Harness writes to the settings
                // file.
                Assert.Equal(sYear, Harness.Find<TextBox>(page1, "textBoxBookYear").Text);
                Assert.Equal("1", Harness.Find<TextBox>(page1, "textBoxBookNum").Text);
                Assert.Equal(new[] { "π. Ιωάννης", "π. Νικόλαος" }, Harness.Find<ComboBox>(page1, "comboBoxPriest").Items.Cast<string>());

                // Book numbers are stored as text; the next one follows 10, not "4".
                Harness.Store(mainForm, CMyDatabase.DATATYPE.MARRIAGE_DECLARATION, "4", sYear, "a");
                Harness.Store(mainForm, CMyDatabase.DATATYPE.MARRIAGE_DECLARATION, "10", sYear, "c");
                // Book 80 belongs to 2000, so it does not count towards the current year's next
                // number.
                Harness.Store(mainForm, CMyDatabase.DATATYPE.MARRIAGE_DECLARATION, "80", "2000", "b");
                // A newly opened page 1 proposes 10 + 1 = 11.
                Assert.Equal("11", Harness.Find<TextBox>(OpenDeclaration(mainForm), "textBoxBookNum").Text);
            }
        }

        [Fact]
        public void PageTwoShowsTheChurchAndGoesBackOrCancels()
        {
            using (Harness harness = new Harness())
            {
                MainForm mainForm = harness.Start();
                Gamos1Form page1 = OpenDeclaration(mainForm);
                Gamos2Form page2 = page1.m_pGamos2Form;

                Harness.Click(page1, "buttonNextPage");
                // Next page hides page 1 and shows page 2; the same page 2 object is reused each
                // time.
                Assert.True(page2.Visible && !page1.Visible);
                // These church details are the Harness's settings lines.
                Assert.Equal("Ιερός Ναός Αγίου Δημητρίου", Harness.Find<TextBox>(page2, "textBoxChurchName").Text);
                Assert.Equal("Ιερά Μητρόπολη Θεσσαλονίκης", Harness.Find<TextBox>(page2, "textBoxParentChurchName").Text);
                Assert.Equal("2310000000", Harness.Find<TextBox>(page2, "textBoxPhoneNumber").Text);

                Harness.Click(page2, "buttonPrev1");
                Assert.True(page1.Visible && !page2.Visible);

                Harness.Click(page1, "buttonNextPage");
                // button4 leaves page 2 for good and disposes it.
                Harness.Click(page2, "button4");
                Assert.True(page2.IsDisposed);
            }
        }

        [Fact]
        public void SaveAddsANewEntryOrOverwritesTheOneWithTheSameBookNumberAndYear()
        {
            using (Harness harness = new Harness())
            {
                MainForm mainForm;
                Gamos1Form page1 = StartOnPageTwo(harness, out mainForm);

                string[] first = Save(page1, "7", "a");
                // The first save reports success and gives a count of 1.
                Assert.Equal("Επιτυχής ανανέωση της βάσης δεδομένων", harness.Messages.Last());
                AssertStored(mainForm, first, "1");

                string[] second = Save(page1, "8", "b");
                AssertStored(mainForm, second, "2");

                // Same book 7 and year as the first save: that entry is overwritten, the count
                // stays 2, and the second entry is untouched. Tag "cc" also switches the drop-down
                // lists from item 2 to item 1, so the overwrite shows in them too.
                string[] changed = Save(page1, "7", "cc");
                AssertStored(mainForm, changed, "2");
                AssertStored(mainForm, second, "2");
            }
        }

        [Fact]
        public void SaveRefusesAnEmptyField()
        {
            using (Harness harness = new Harness())
            {
                MainForm mainForm;
                Gamos1Form page1 = StartOnPageTwo(harness, out mainForm);
                Fill(page1, "7", "a");
                // One page-1 field is emptied after all were filled.
                Harness.Find<TextBox>(page1, "textBoxMotherNameW").Text = "";

                Harness.Click(page1.m_pGamos2Form, "button3");

                // Single means the refusal is the only message: no success message follows, and no
                // record is written.
                Assert.Equal("Κάποια πεδία δεν έχουν συμπληρωθεί", harness.Messages.Single());
                int numRecords = -1;
                mainForm.pMyDatabase.GetNumberOfRecords(CMyDatabase.DATATYPE.MARRIAGE_DECLARATION, ref numRecords);
                Assert.Equal(0, numRecords);
            }
        }

        [Fact]
        public void LoadFillsBothPagesWithTheEntryChosenInTheList()
        {
            using (Harness harness = new Harness())
            {
                MainForm mainForm;
                Gamos1Form page1 = StartOnPageTwo(harness, out mainForm);
                string[] saved = Save(page1, "12", "a");
                // Book 3 lies outside the picker's range of 10 to 20.
                Save(page1, "3", "b");

                // The picker finds book numbers 10 to 20 of 2025, and the first one found is chosen.
                harness.Answer = form =>
                {
                    LoadForm loadForm = form as LoadForm;
                    // Any other dialog is declined, so the Harness records and closes it.
                    if (loadForm == null)
                        return false;
                    Harness.Find<TextBox>(loadForm, "textBoxBookNumFrom").Text = "10";
                    Harness.Find<TextBox>(loadForm, "textBoxBookNumTo").Text = "20";
                    Harness.Find<TextBox>(loadForm, "textBoxYearFrom").Text = "2025";
                    Harness.Find<TextBox>(loadForm, "textBoxYearTo").Text = "2025";
                    Harness.Click(loadForm, "buttonSearch");
                    ListView list = Harness.Find<ListView>(loadForm, "listViewRecords");
                    // Only book 12 is in range, so the list holds one item.
                    Assert.Single(list.Items);
                    list.Items[0].Selected = true;
                    Harness.Click(loadForm, "buttonOK");
                    return true;
                };
                Gamos1Form newPage1 = OpenDeclaration(mainForm);
                // Answer is set before buttonLoad opens the picker as a modal dialog; the Harness
                // timer fills it in while it is shown.
                Harness.Click(newPage1, "buttonLoad");
                Harness.Click(newPage1, "buttonNextPage");
                Harness.Click(newPage1.m_pGamos2Form, "button1");

                // Every slot on both pages must hold what was saved under book 12, including the
                // drop-down picks of tag "a".
                for (int slot = 1; slot <= 80; slot++)
                    Assert.Equal(saved[slot], FieldOf(newPage1, slot).Text);
            }
        }

        /// <summary>Whether any pixel of the rectangle is not white.</summary>
        private static bool Inked(Bitmap bitmap, Rectangle rectangle)
        {
            // Right and Bottom are exclusive, so only pixels inside the rectangle are read, and
            // one non-white pixel is enough. ToArgb compares the colour values alone, since a
            // Color read from a pixel is not equal to the named Color.White.
            for (int x = rectangle.Left; x < rectangle.Right; x++)
                for (int y = rectangle.Top; y < rectangle.Bottom; y++)
                    if (bitmap.GetPixel(x, y).ToArgb() != Color.White.ToArgb())
                        return true;
            return false;
        }

        /// <summary>Prints a page onto a bitmap of its panel's size, as PrintPanel does on paper.</summary>
        private static Bitmap Print(Panel panel, Action<Graphics> printPanel)
        {
            Bitmap bitmap = new Bitmap(panel.Width, panel.Height);
            using (Graphics gr = Graphics.FromImage(bitmap))
            {
                // The white background makes any pixel printPanel draws count as ink.
                gr.Clear(Color.White);
                printPanel(gr);
            }
            return bitmap;
        }

        /// <summary>The field's place on its panel, moved down by the print offset.</summary>
        private static Rectangle PlaceOf(Control field, int offset)
        {
            Point location = field.Location;
            // A field inside a TableLayoutPanel has its Location relative to that table, so the
            // table's own location is added to place it on the panel.
            if (field.Parent is TableLayoutPanel)
                location.Offset(field.Parent.Location);
            return new Rectangle(location.X, location.Y + offset, field.Width, field.Height);
        }

        [Fact]
        public void PrintDrawsTheFilledFieldsOfBothPagesWhereTheyLie()
        {
            using (Harness harness = new Harness())
            {
                MainForm mainForm;
                Gamos1Form page1 = StartOnPageTwo(harness, out mainForm);
                Gamos2Form page2 = page1.m_pGamos2Form;
                TextBox filled1 = Harness.Find<TextBox>(page1, "textBoxSurnameH"), empty1 = Harness.Find<TextBox>(page1, "textBoxSurnameW");
                TextBox filled2 = Harness.Find<TextBox>(page2, "textBoxNumFeeH"), empty2 = Harness.Find<TextBox>(page2, "textBoxNumFeeW");
                // One field on each page gets text and its neighbour stays empty, so ink must
                // appear at one and not the other.
                filled1.Text = "ΠΑΠΑΔΟΠΟΥΛΟΣ";
                filled2.Text = "123456";

                Panel panel1 = Harness.Find<Panel>(page1, "panelGamos1"), panel2 = Harness.Find<Panel>(page2, "panelGamos2");
                Bitmap sheet1 = Print(panel1, page1.PrintPanel), sheet2 = Print(panel2, page2.PrintPanel);
                Assert.True(Inked(sheet1, PlaceOf(filled1, 0)));
                Assert.False(Inked(sheet1, PlaceOf(empty1, 0)));
                Assert.True(Inked(sheet2, PlaceOf(filled2, 0)));
                Assert.False(Inked(sheet2, PlaceOf(empty2, 0)));

                // The settings' offset moves the text boxes' text down on paper.
                mainForm.pSettings.m_VerticalTextBoxOffsetInPixelsForPrinting = 40;
                sheet1 = Print(panel1, page1.PrintPanel);
                // The reprint picks up the new offset: the surname's text has left its own place
                // and lies within the place 40 pixels lower.
                Assert.False(Inked(sheet1, PlaceOf(filled1, 0)));
                Assert.True(Inked(sheet1, PlaceOf(filled1, 40)));
            }
        }
    }
}
