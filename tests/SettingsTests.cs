/*
 * Checks that the settings file round-trips through CSettings: once through the settings window
 * opened from the main form, and once by writing the file's lines directly and calling ReadFile.
 * Both tests use a Harness that writes no settings file, so the program starts from none.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorreRex.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsSavedInTheWindowAreReadBackAtTheNextStart()
        {
            using (Harness harness = new Harness(false))
            {
                MainForm mainForm = harness.Start();
                // The handler fills the settings window and saves it; any other dialog is declined
                // and recorded.
                harness.Answer = form =>
                {
                    if (!(form is SettingsForm))
                        return false;
                    Harness.Find<TextBox>(form, "textBoxParentChurchName").Text = "Ιερά Μητρόπολη Θεσσαλονίκης";
                    Harness.Find<TextBox>(form, "textBoxChurchName").Text = "Ιερός Ναός Αγίας Σοφίας";
                    Harness.Find<TextBox>(form, "textBoxPhoneNumber").Text = "2310123456";
                    Harness.Find<TextBox>(form, "textBoxPriests").Text = "π. Ιωάννης,π. Νικόλαος";
                    Harness.Find<TextBox>(form, "textBoxBackupFolder").Text = "/var/backups/parish";
                    Harness.Find<NumericUpDown>(form, "numericUpDownTextBoxOffset").Value = 4;
                    Harness.Find<NumericUpDown>(form, "numericUpDownComboBoxOffset").Value = -2;
                    Harness.Click(form, "buttonSave");
                    return true;
                };
                Harness.Click(mainForm, "buttonSettings");

                // A separate CSettings reading the same file shows what the window wrote.
                CSettings settings = new CSettings(mainForm) { m_sFilename = Path.Combine(harness.Folder, "settings.ini") };
                int numMessages = harness.Messages.Count;
                Assert.Equal(0, settings.ReadFile());
                settings.Validate();
                // Validate adds no message, so the saved values pass its checks.
                Assert.Equal(numMessages, harness.Messages.Count);
                Assert.Equal("Ιερά Μητρόπολη Θεσσαλονίκης", settings.m_sParentChurchName);
                Assert.Equal("Ιερός Ναός Αγίας Σοφίας", settings.m_sChurchName);
                Assert.Equal("2310123456", settings.m_sChurchPhoneNumber);
                // The picture was never set in the window and reads back empty.
                Assert.Equal("", settings.m_sChurchPictureFilename);
                Assert.Equal(new[] { "π. Ιωάννης", "π. Νικόλαος" }, settings.m_vPriestNames);
                Assert.Equal("/var/backups/parish", settings.m_sDBbackupFolder);
                Assert.Equal(4, settings.m_VerticalTextBoxOffsetInPixelsForPrinting);
                Assert.Equal(-2, settings.m_VerticalComboBoxOffsetInPixelsForPrinting);

                Harness.Click(mainForm, "buttonMarriage");
                // The declaration opened from the same main window already shows the new church
                // name.
                Assert.Equal("Ιερός Ναός Αγίας Σοφίας", Harness.Find<TextBox>(Harness.OpenForm<Gamos1Form>(), "textBoxChurchName").Text);
            }
        }

        [Fact]
        public void ReadFileReadsNullAsEmptyCleansTheBackupFolderAndParsesTheOffsets()
        {
            using (Harness harness = new Harness(false))
            {
                string sFilename = Path.Combine(harness.Folder, "settings.ini");
                // A CSettings with no main form reads the file on its own.
                CSettings settings = new CSettings(null) { m_sFilename = sFilename };
                // With no file, ReadFile returns 5 and reports that the file does not exist.
                Assert.Equal(5, settings.ReadFile());
                Assert.Equal("Απέτυχε η ανάγνωση των ρυθμίσεων [ Δεν υπάρχει το αρχείο ]", harness.Messages.Single());

                string[] lines = (string[])Harness.SettingsLines.Clone();
                lines[1] = "null";
                // Trailing backslashes are stripped, so D:\Backup\\ reads back as D:\Backup.
                lines[11] = @"D:\Backup\\";
                lines[13] = "7";
                lines[15] = "-3";
                File.WriteAllLines(sFilename, lines);
                Assert.Equal(0, settings.ReadFile());
                // null reads as empty, for the parent church here and for the picture, which
                // SettingsLines already gives as null.
                Assert.Equal("", settings.m_sParentChurchName);
                Assert.Equal("", settings.m_sChurchPictureFilename);
                Assert.Equal("Ιερός Ναός Αγίου Δημητρίου", settings.m_sChurchName);
                Assert.Equal(@"D:\Backup", settings.m_sDBbackupFolder);
                Assert.Equal(7, settings.m_VerticalTextBoxOffsetInPixelsForPrinting);
                Assert.Equal(-3, settings.m_VerticalComboBoxOffsetInPixelsForPrinting);

                // A one-letter folder and one in angle brackets both leave the folder empty, and
                // each re-read replaces the D:\Backup read before.
                foreach (string sDropped in new[] { "D", "<D:\\Backup>" })
                {
                    lines[11] = sDropped;
                    File.WriteAllLines(sFilename, lines);
                    settings.ReadFile();
                    Assert.Equal("", settings.m_sDBbackupFolder);
                }
            }
        }
    }
}
