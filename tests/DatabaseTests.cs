/*
 * Exercises CMyDatabase through a started MainForm on the Harness's own folder. Entries are
 * written with Harness.Store and read back with Search, which finds a row's id by book number and
 * year, followed by Retrieve, which loads that row into the FORMDATA of its type. Backup, restore
 * and delete are driven through the main window's buttons, and their outcome is read from the
 * message boxes the Harness records and from the count labels. The last test checks FORMDATA's
 * compare, copy, populated and trim helpers on their own, without a database.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorreRex.Tests
{
    public class DatabaseTests
    {
        private const CMyDatabase.DATATYPE MARRIAGE = CMyDatabase.DATATYPE.MARRIAGE_DECLARATION;

        /// <summary>
        /// Finds the row by values[1] and values[2] (book number and year), loads it and compares
        /// it with the stored values. Search must return 0 and leaves the row's id in rowID for
        /// Retrieve, which must return 0 too.
        /// </summary>
        private static void AssertEntry(MainForm mainForm, CMyDatabase.DATATYPE datatype, string[] values)
        {
            int rowID = -1;
            Assert.Equal(0, mainForm.pMyDatabase.Search(datatype, "BookNum", values[1], "BookYear", values[2], ref rowID));
            Assert.Equal(0, mainForm.pMyDatabase.Retrieve(datatype, rowID));
            // Slot 0 is left out because Store fills values from slot 1 on and never sets slot 0.
            Assert.Equal(values.Skip(1), Harness.Data(mainForm, datatype).m_sArrValue.Skip(1));
        }

        [Fact]
        public void RestoreBringsBackTheEntriesAsTheyWereAtTheBackup()
        {
            using (Harness harness = new Harness())
            {
                MainForm mainForm = harness.Start();
                // The Harness's settings give null as the backup folder, so the first backup has
                // nowhere to go: it returns 5 and reports a failure.
                Assert.Equal(5, mainForm.pMyDatabase.BackupDatabaseFile());
                Assert.StartsWith("Απέτυχε η αποθήκευση ενός αντίγραφου της βάσης δεδομένων", harness.Messages.Last());

                string sBackupFolder = Path.Combine(harness.Folder, "backup");
                Directory.CreateDirectory(sBackupFolder);
                mainForm.pSettings.m_sDBbackupFolder = sBackupFolder;
                // kept holds the entry as it is when the backup is taken; the two saves below
                // change it and add a second entry after the backup.
                string[] kept = Harness.Store(mainForm, MARRIAGE, "1", "2025", "a");
                Harness.Click(mainForm, "buttonBackup");
                Assert.True(File.Exists(Path.Combine(sBackupFolder, "ParishRegistry.bak")));

                Harness.Store(mainForm, MARRIAGE, "1", "2025", "changed");
                Harness.Store(mainForm, MARRIAGE, "2", "2025", "added");
                Harness.Click(mainForm, "buttonRestore");

                Assert.Equal("Επιτυχής αποκατάσταση του αντίγραφου της βάσης δεδομένων", harness.Messages.Last());
                // One entry again, not two: the entry added after the backup is gone, and
                // AssertEntry shows book 1 holds its tag "a" values again rather than "changed".
                Assert.Equal("1", Harness.Find<Label>(mainForm, "labelNumMarriage").Text);
                AssertEntry(mainForm, MARRIAGE, kept);
            }
        }

        [Fact]
        public void DeleteRemovesTheDatabaseAndTheNextStartMakesANewOne()
        {
            using (Harness harness = new Harness())
            {
                MainForm mainForm = harness.Start();
                Harness.Store(mainForm, MARRIAGE, "1", "2025", "a");

                Harness.Click(mainForm, "buttonDelete");

                Assert.StartsWith("Επιτυχής διαγραφή της βάσης δεδομένων", harness.Messages.Last());
                // The database is gone both as CMyDatabase sees it and as the .mdf file in the
                // program folder.
                Assert.False(mainForm.pMyDatabase.IsDatabasePresent());
                Assert.False(File.Exists(Path.Combine(harness.Folder, "ParishRegistry.mdf")));
                // A fresh MainForm on the same folder creates an empty database: present again,
                // with a marriage count of 0.
                MainForm nextStart = harness.Start();
                Assert.True(nextStart.pMyDatabase.IsDatabasePresent());
                Assert.Equal("0", Harness.Find<Label>(nextStart, "labelNumMarriage").Text);
            }
        }

        [Theory]
        [InlineData(CMyDatabase.DATATYPE.BAPTISI, "labelNumBaptisi")]
        [InlineData(CMyDatabase.DATATYPE.AGAMIA, "labelNumAgamia")]
        public void EntriesAreSavedReadBackFoundCountedAndNumbered(CMyDatabase.DATATYPE datatype, string sCountLabel)
        {
            using (Harness harness = new Harness())
            {
                MainForm mainForm = harness.Start();
                string[] first = Harness.Store(mainForm, datatype, "3", "2024", "a");
                string[] second = Harness.Store(mainForm, datatype, "5", "2024", "b");

                AssertEntry(mainForm, datatype, first);
                List<string[]> vDataRows = new List<string[]>();
                // Books 4 to 9 of 2024 take in book 5 and leave out book 3, so exactly one row
                // comes back; Single fails on none or several.
                Assert.Equal(0, mainForm.pMyDatabase.SearchFromTo(datatype, ref vDataRows, "BookNum", "4", "9", "BookYear", "2024", "2024"));
                Assert.Equal(second.Skip(1), vDataRows.Single().Skip(1));
                int numRecords = 0, nextBookNum = 0;
                mainForm.pMyDatabase.GetNumberOfRecords(datatype, ref numRecords);
                Assert.Equal(2, numRecords);
                Assert.Equal("2", Harness.Find<Label>(mainForm, sCountLabel).Text);
                // The highest book number of 2024 is 5, so the next one proposed is 5 + 1 = 6.
                mainForm.pMyDatabase.GetNextIncrementValue(datatype, 1, "BookNum", "BookYear", "2024", ref nextBookNum);
                Assert.Equal(6, nextBookNum);
            }
        }

        [Fact]
        public void SearchFromToComparesBookNumbersAsNumbers()
        {
            using (Harness harness = new Harness())
            {
                MainForm mainForm = harness.Start();
                foreach (string sBookNum in new[] { "9", "12", "100", "4" })
                    Harness.Store(mainForm, MARRIAGE, sBookNum, "2025", sBookNum);

                List<string[]> vDataRows = new List<string[]>();
                // Compared as numbers, 5 to 12 holds 9 and 12 but not 4 or 100; compared as text
                // nothing would match, since "5" sorts after "12". The empty year arguments leave
                // all four 2025 entries in play.
                Assert.Equal(0, mainForm.pMyDatabase.SearchFromTo(MARRIAGE, ref vDataRows, "BookNum", "5", "12", "", "", ""));
                // Ordering by length puts "9" before "12", so the check does not depend on the
                // order in which the rows come back.
                Assert.Equal(new[] { "9", "12" }, vDataRows.Select(row => row[1]).OrderBy(s => s.Length));
            }
        }

        [Fact]
        public void RetrieveOfAMissingIdReportsNoData()
        {
            using (Harness harness = new Harness())
            {
                MainForm mainForm = harness.Start();
                Harness.Store(mainForm, MARRIAGE, "1", "2025", "a");

                // No row has id 42, so Retrieve returns 9 and reports that the database holds no
                // data.
                Assert.Equal(9, mainForm.pMyDatabase.Retrieve(MARRIAGE, 42));
                Assert.Equal("Η βάση δεδομένων δεν περιέχει δεδομένα", harness.Messages.Last());
                // After the failed Retrieve every value of the marriage data is empty, slot 0
                // included.
                Assert.All(mainForm.pMyDatabase.m_MarriageData.m_sArrValue, value => Assert.Equal("", value));
            }
        }

        [Fact]
        public void FormDataComparesChecksCopiesAndTrims()
        {
            FORMDATA original = new FORMDATA { m_sArrColName = new[] { "Id", "BookNum" }, m_sArrValue = new[] { "1", " 7 " } };
            FORMDATA copy = null;
            // CopyTo is handed a null reference and fills it with a new FORMDATA.
            original.CopyTo(ref copy);
            Assert.True(original.IsSame(copy, true));

            copy.m_sArrValue[0] = "2";
            // Changing the copy leaves the original alone, so the two do not share their value
            // array.
            Assert.Equal("1", original.m_sArrValue[0]);
            Assert.False(original.IsSame(copy, true));
            // With false, IsSame ignores slot 0: the two differ only there and still count as the
            // same, until slot 1 differs below.
            Assert.True(original.IsSame(copy, false));
            copy.m_sArrValue[1] = "8";
            Assert.False(original.IsSame(copy, false));

            original.m_sArrValue[0] = "";
            // IsAllPopulated(true) counts slot 0, so an empty slot 0 fails it; false skips slot 0
            // and fails only once slot 1 is empty as well.
            Assert.False(original.IsAllPopulated(true));
            Assert.True(original.IsAllPopulated(false));
            original.m_sArrValue[1] = "";
            Assert.False(original.IsAllPopulated(false));

            original.m_sArrValue[1] = " 7 ";
            // Trim strips the surrounding spaces, so " 7 " becomes "7".
            original.Trim();
            Assert.Equal("7", original.m_sArrValue[1]);
        }
    }
}
