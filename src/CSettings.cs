/*
 * Loads and saves parish settings in a plain-text file where each upper-case tag line is followed
 * by one value line. ReadFile resets the church fields and the priest list, then walks the file
 * line by line. When a line matches a tag, it consumes the next line as that tag's value.
 * WriteFile writes the same tags in a fixed order, using the word null for empty values, so a
 * write followed by a read restores the fields. Validate depends on ReadFile having created the
 * priest list, and it shows one message box for each required value that is still empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DorreRex
{
    /// <summary>
    /// Holds the settings in public fields and properties that other code reads and changes
    /// directly; nothing here is synchronised.
    /// </summary>
    public class CSettings
    {
        public MainForm m_pMainForm = null;

        /// <summary>
        /// Path of the settings text file; both ReadFile and WriteFile open it, and it must be set
        /// before either is called.
        /// </summary>
        public string m_sFilename { get; set; } = "";
        /// <summary>
        /// Stored without trailing backslashes by both ReadFile and WriteFile, so "D:\Backups\\"
        /// becomes "D:\Backups".
        /// </summary>
        public string m_sDBbackupFolder { get; set; } = "";
        /// <summary>
        /// Whole-pixel values read with int.Parse and written with ToString; they may be negative.
        /// </summary>
        public int m_VerticalTextBoxOffsetInPixelsForPrinting { get; set; } = 0;
        public int m_VerticalComboBoxOffsetInPixelsForPrinting { get; set; } = 0;

        public string m_sParentChurchName = "";
        public string m_sChurchName = "";
        public string m_sChurchPhoneNumber = "";
        /// <summary>
        /// Stays null until ReadFile runs, so GetPriestListString and Validate must not be called
        /// before that.
        /// </summary>
        public List<string> m_vPriestNames = null;
        public string m_sChurchPictureFilename = "";

        public CSettings(MainForm pMainForm)
        {
            m_pMainForm = pMainForm;
        }

        /// <summary>
        /// Returns 0 on success, otherwise a CLog.FLAGS value cast to short, after first showing a
        /// message box with the reason.
        /// </summary>
        public short ReadFile()
        {
            bool result = false;

            // ln is the current line with its spaces removed, used only for tag matching; tempstr
            // holds the value line that follows a tag.
            string line, ln, tempstr;
            FileStream fs = null;

            //st. init
            m_VerticalTextBoxOffsetInPixelsForPrinting = 0;
            m_VerticalComboBoxOffsetInPixelsForPrinting = 0;
            //end st. init

            m_sParentChurchName = 
            m_sChurchName = 
            m_sChurchPhoneNumber =
            m_sChurchPictureFilename = "";

            m_vPriestNames = new List<string>();

            // A missing file counts as _NOT_FOUND_ rather than an open failure, and the fields
            // keep the empty defaults set above.
            result = File.Exists(m_sFilename);
            if(result == false)
            {
                MessageBox.Show("Απέτυχε η ανάγνωση των ρυθμίσεων [ Δεν υπάρχει το αρχείο ]");
                return (short)CLog.FLAGS._NOT_FOUND_;
            }
            try
            {
                // FileShare.Read lets other readers open the file at the same time but blocks
                // writers until the stream closes.
                fs = new FileStream(m_sFilename, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch (IOException ex)
            {
                MessageBox.Show("Απέτυχε η ανάγνωση των ρυθμίσεων [ " + ex.Message + " ]");
                return (short)CLog.FLAGS._FAIL_OPEN_;
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show("Απέτυχε η ανάγνωση των ρυθμίσεων [ " + ex.Message + " ]");
                return (short)CLog.FLAGS._FAIL_OPEN_;
            }
            if(fs == null) return (short)CLog.FLAGS._FAIL_OPEN_;
            try
            {
                // Disposing the reader also closes fs, so the early returns in the catch blocks
                // below do not leave the file open.
                using (StreamReader sr = new StreamReader(fs))
                {

                while ((line = sr.ReadLine()) != null)
                {
                    // WriteFile writes tags such as "<PARENT CHURCH NAME>"; removing spaces turns
                    // them into the "<PARENTCHURCHNAME>" forms tested below. Leading or trailing
                    // spaces around a tag are also tolerated.
                    ln = line.Replace(" ", "");
                    if (ln.Contains("<PARENTCHURCHNAME>"))
                    {
                        //The next line is the config data
                        tempstr = sr.ReadLine();
                        // Any value line that contains the text null, anywhere in it, is read as
                        // empty. This is how the null marker written by WriteFile maps back to "".
                        m_sParentChurchName = tempstr.Contains("null") ? "" : tempstr;

                    }
                    if (ln.Contains("<CHURCHNAME>"))
                    {
                        //The next line is the config data
                        tempstr = sr.ReadLine();
                        m_sChurchName = tempstr.Contains("null") ? "" : tempstr;

                    }
                    if (ln.Contains("<CHURCHPHONENUMBER>"))
                    {
                        //The next line is the config data
                        tempstr = sr.ReadLine();
                        m_sChurchPhoneNumber = tempstr.Contains("null") ? "" : tempstr;

                    }
                    if (ln.Contains("<CHURCHPICTUREFILENAME>"))
                    {
                        //The next line is the config data
                        tempstr = sr.ReadLine();
                        m_sChurchPictureFilename = tempstr.Contains("null") ? "" : tempstr;

                    }
                    if (ln.Contains("<PRIESTLIST>"))
                    {
                        //The next line is the config data
                        tempstr = sr.ReadLine();
                        // A null value leaves the list empty, as it was reset above. Otherwise the
                        // comma-separated names replace the list.
                        if (!tempstr.Contains("null")) SetPriestListString(tempstr);

                    }
                    if (ln.Contains("<DATABASEBACKUPFOLDER>"))
                    {
                        //The next line is the config data
                        tempstr = sr.ReadLine();
                        // The value is accepted only if it is at least two characters long and has
                        // no angle brackets. Without the bracket check, a missing value followed
                        // by the next tag would be stored as the folder.
                        if (tempstr.Length >= 2 && !tempstr.Contains("<") && !tempstr.Contains(">") && !tempstr.Contains("null"))
                        {
                            m_sDBbackupFolder = tempstr;
                            m_sDBbackupFolder = m_sDBbackupFolder.TrimEnd('\\');
                        }
                        else m_sDBbackupFolder = "";

                    }
                    if (ln.Contains("<VERTICALTEXTBOXOFFSETINPIXELSFORPRINTING>"))
                    {
                        //The next line is the config data
                        int offset = int.Parse(sr.ReadLine());
                        m_VerticalTextBoxOffsetInPixelsForPrinting = offset;
                    }
                    if (ln.Contains("<VERTICALCOMBOBOXOFFSETINPIXELSFORPRINTING>"))
                    {
                        //The next line is the config data
                        int offset = int.Parse(sr.ReadLine());
                        m_VerticalComboBoxOffsetInPixelsForPrinting = offset;
                    }
                }

                }//end using
            }
            catch (IOException ex)
            {
                MessageBox.Show("Απέτυχε η ανάγνωση των ρυθμίσεων [" + ex.Message + "]");
                return (short)CLog.FLAGS._FAIL_READ_;
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show("Απέτυχε η ανάγνωση των ρυθμίσεων [" + ex.Message + "]");
                return (short)CLog.FLAGS._FAIL_READ_;
            }
            // An offset that is not a number, or a file that ends after a tag, fails the same way.
            catch (Exception ex) when (ex is FormatException || ex is ArgumentNullException || ex is NullReferenceException)
            {
                MessageBox.Show("Απέτυχε η ανάγνωση των ρυθμίσεων [" + ex.Message + "]");
                return (short)CLog.FLAGS._FAIL_READ_;
            }

            fs.Close();

            return 0;
        }

        /// <summary>
        /// FileMode.Create truncates any existing file. A failure during writing can therefore
        /// leave a partial file, and the method returns _FAIL_WRITE_.
        /// </summary>
        public short WriteFile()
        {
            FileStream fs = null;

            try
            {
                fs = new FileStream(m_sFilename, FileMode.Create, FileAccess.Write, FileShare.None);
            }
            catch (IOException)
            {
                MessageBox.Show("Απέτυχε το άνοιγμα του αρχείου ρυθμίσεων");
                return (short)CLog.FLAGS._FAIL_OPEN_;
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show("Απέτυχε το άνοιγμα του αρχείου ρυθμίσεων");
                return (short)CLog.FLAGS._FAIL_OPEN_;
            }
            if(fs == null)
            {
                MessageBox.Show("Απέτυχε το άνοιγμα του αρχείου ρυθμίσεων");
                return (short)CLog.FLAGS._FAIL_OPEN_;
            }
            try
            {
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    //<PARENT CHURCH NAME>
                    sw.WriteLine("<PARENT CHURCH NAME>");
                    // The null marker keeps exactly one value line after every tag, which ReadFile
                    // relies on when it consumes the next line.
                    if (m_sParentChurchName.Length == 0) sw.WriteLine("null");
                    else sw.WriteLine(m_sParentChurchName);

                    //<CHURCH NAME>
                    sw.WriteLine("<CHURCH NAME>");
                    if (m_sChurchName.Length == 0) sw.WriteLine("null");
                    else sw.WriteLine(m_sChurchName);

                    //<CHURCH PHONE NUMBER>
                    sw.WriteLine("<CHURCH PHONE NUMBER>");
                    if (m_sChurchPhoneNumber.Length == 0) sw.WriteLine("null");
                    else sw.WriteLine(m_sChurchPhoneNumber);

                    //<CHURCH PICTURE FILENAME>
                    sw.WriteLine("<CHURCH PICTURE FILENAME>");
                    if (m_sChurchPictureFilename.Length == 0) sw.WriteLine("null");
                    else sw.WriteLine(m_sChurchPictureFilename);

                    //<PRIEST LIST>
                    sw.WriteLine("<PRIEST LIST>");
                    // The names are written joined by commas. A name that itself contains a comma
                    // comes back from ReadFile as two names.
                    string priestsString = GetPriestListString();
                    if (priestsString.Length == 0) sw.WriteLine("null");
                    else sw.WriteLine(priestsString);

                    //<DATABASE BACKUP FOLDER>
                    sw.WriteLine("<DATABASE BACKUP FOLDER>");
                    if (m_sDBbackupFolder.Length == 0) sw.WriteLine("null");
                    else
                    {
                        // The trimmed path is also stored back into the field, so the in-memory
                        // value matches what a later ReadFile would produce.
                        m_sDBbackupFolder = m_sDBbackupFolder.TrimEnd('\\');
                        sw.WriteLine(m_sDBbackupFolder);
                    }

                    //<VERTICAL TEXTBOX OFFSET IN PIXELS FOR PRINTING>
                    sw.WriteLine("<VERTICAL TEXTBOX OFFSET IN PIXELS FOR PRINTING>");
                    // The offsets are written even when zero, so ReadFile always finds a number
                    // after these tags.
                    sw.WriteLine(m_VerticalTextBoxOffsetInPixelsForPrinting.ToString());


                    //<VERTICAL COMBOBOX OFFSET IN PIXELS FOR PRINTING>
                    sw.WriteLine("<VERTICAL COMBOBOX OFFSET IN PIXELS FOR PRINTING>");
                    sw.WriteLine(m_VerticalComboBoxOffsetInPixelsForPrinting.ToString());





                }
            }
            catch (IOException ex)
            {
                MessageBox.Show("Απέτυχε η εγγραφή των ρυθμίσεων [" + ex.Message + "]");
                return (short)CLog.FLAGS._FAIL_WRITE_;
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBox.Show("Απέτυχε η εγγραφή των ρυθμίσεων [" + ex.Message + "]");
                return (short)CLog.FLAGS._FAIL_WRITE_;
            }

            fs.Close();

            return 0;
        }

        /// <summary>
        /// Joins the names with commas and adds no trailing comma. For example, ["A","B","C"] gives
        /// "A,B,C", one name gives "A", and an empty list gives "".
        /// </summary>
        public string GetPriestListString()
        {
            string str = "";
            int i;
            for (i = 0; i < m_vPriestNames.Count(); i++)
            {
                // Count() is re-evaluated on every pass; only the last index skips the separator.
                if (i == m_vPriestNames.Count() - 1) str += m_vPriestNames[i];
                else str += m_vPriestNames[i] + ",";
            }
            return str;
        }
        /// <summary>
        /// An empty string returns early and leaves the current list untouched. Otherwise the list
        /// is replaced by a new one built from the split.
        /// </summary>
        public void SetPriestListString(string s)
        {
            if (s.Length == 0) return;
            // Split keeps empty entries, so "A,,B" yields three names, one of them "". A list of
            // only empty names still passes the count check in Validate.
            string[] list = s.Split(',');
            m_vPriestNames = list.ToList();
        }

        /// <summary>
        /// Shows up to four separate error dialogs, one for each missing item, and returns nothing.
        /// Callers cannot tell from the return value whether anything was missing.
        /// </summary>
        public void Validate()
        {
            // This throws if m_vPriestNames is still null, which is the case when ReadFile has not
            // run since the constructor.
            if(m_vPriestNames.Count() < 1)
            {
                MessageBox.Show("Δεν βρέθηκαν τα ονόματα των ιερέων στο αρχείο ρυθμίσεων.\n" +
                    "Ανοίξτε τις ρυθμίσεις για να εισάγετε τα στοιχεία.\n" +
                    "Μπορείτε να στείλετε μήνυμα στο 'support@parish-registry.example' για βοήθεια.", "Σημαντική Eιδοποίηση",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            if(m_sParentChurchName.Length == 0)
            {
                MessageBox.Show("Δεν βρέθηκε το όνομα της Μητρόπολης στο αρχείο ρυθμίσεων.\n" +
                    "Ανοίξτε τις ρυθμίσεις για να εισάγετε τα στοιχεία.\n" +
                    "Μπορείτε να στείλετε μήνυμα στο 'support@parish-registry.example' για βοήθεια.", "Σημαντική Eιδοποίηση",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            if (m_sChurchName.Length == 0)
            {
                MessageBox.Show("Δεν βρέθηκε το όνομα του Ιερού Ναού στο αρχείο ρυθμίσεων.\n" +
                    "Ανοίξτε τις ρυθμίσεις για να εισάγετε τα στοιχεία.\n" +
                    "Μπορείτε να στείλετε μήνυμα στο 'support@parish-registry.example' για βοήθεια.", "Σημαντική Eιδοποίηση",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            // The phone number is checked only for being empty; its format is not examined.
            if (m_sChurchPhoneNumber.Length == 0)
            {
                MessageBox.Show("Δεν βρέθηκε ο αριθμός τηλεφώνου του Ιερού Ναού στο αρχείο ρυθμίσεων.\n" +
                    "Ανοίξτε τις ρυθμίσεις για να εισάγετε τα στοιχεία.\n" +
                    "Μπορείτε να στείλετε μήνυμα στο 'support@parish-registry.example' για βοήθεια.", "Σημαντική Eιδοποίηση",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            
        }
    }
}
