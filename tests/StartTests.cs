/*
 * xUnit tests that start the main form through a Harness, then check the created database file,
 * the event viewer list, the record-count labels and the messages the harness exposes. Each test
 * builds its own harness in a using block, so it is disposed when the test ends.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorreRex.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartCreatesTheDatabaseAndShowsEmptyCounts()
        {
            using (Harness harness = new Harness())
            {
                MainForm mainForm = harness.Start();

                Assert.Empty(harness.Messages);
                // Each of the three tables answers its count.
                int numRecords = -1;
                // Only the return value is compared to 0; numRecords is seeded with -1 just so the
                // ref argument has a value.
                foreach (CMyDatabase.DATATYPE datatype in new[] { CMyDatabase.DATATYPE.BAPTISI, CMyDatabase.DATATYPE.AGAMIA, CMyDatabase.DATATYPE.MARRIAGE_DECLARATION })
                    Assert.Equal(0, mainForm.pMyDatabase.GetNumberOfRecords(datatype, ref numRecords));
                Assert.True(File.Exists(Path.Combine(harness.Folder, "ParishRegistry.mdf")));
                Assert.True(mainForm.pMyDatabase.IsDatabasePresent());
                // EndsWith lets the list entry carry any text before the connection message.
                Assert.Contains(Harness.Find<ListBox>(mainForm, "listBoxEventViewer").Items.Cast<string>(), s => s.EndsWith("Επιτυχής σύνδεση στη βάση δεδομένων"));
                foreach (string label in new[] { "labelNumBaptisi", "labelNumAgamia", "labelNumMarriage" })
                    Assert.Equal("0", Harness.Find<Label>(mainForm, label).Text);
            }
        }

        [Fact]
        public void StartWithoutSettingsReportsWhatIsMissingAndStillCreatesTheDatabase()
        {
            using (Harness harness = new Harness(false))
            {
                MainForm mainForm = harness.Start();

                Assert.Equal("Απέτυχε η ανάγνωση των ρυθμίσεων [ Δεν υπάρχει το αρχείο ]", harness.Messages[0]);
                // Exactly five messages must appear, with the first, second and fifth checked by
                // content.
                Assert.Equal(5, harness.Messages.Count);
                Assert.StartsWith("Δεν βρέθηκαν τα ονόματα των ιερέων", harness.Messages[1]);
                Assert.StartsWith("Δεν βρέθηκε ο αριθμός τηλεφώνου", harness.Messages[4]);
                Assert.True(mainForm.pMyDatabase.IsDatabasePresent());
            }
        }

        [Fact]
        public void AccessToAFolderThatDoesNotExistIsRefused()
        {
            using (Harness harness = new Harness())
            {
                MainForm mainForm = harness.Start();

                // The missing subfolder is never created, so access must be refused, and Single()
                // fails unless exactly one message was recorded.
                Assert.False(mainForm.pMyDatabase.GrantAccessToDatabase(Path.Combine(harness.Folder, "missing")));
                Assert.StartsWith("Απέτυχε η παραχώρηση άδειας για την δημιουργία της βάσης δεδομένων", harness.Messages.Single());
            }
        }
    }
}
