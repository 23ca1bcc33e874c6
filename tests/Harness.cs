/*
 * Gives each test its own program folder, with an optional settings file, and starts MainForm on
 * it. Button clicks that open a modal dialog block inside the click, so the timer polls every 50
 * ms and handles every modal form it finds. The static helpers find controls by name, press
 * buttons, open forms and save entries straight through CMyDatabase. Dispose stops the timer,
 * disposes every open form and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorreRex.Tests
{
    /// <summary>
    /// A program folder and a LocalDB instance of the test's own, and a timer that answers the modal
    /// dialogs: Answer may handle one (returning true); any other is recorded in Messages and closed.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        /// <summary>
        /// The Guid makes the folder unique to each Harness.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "parish-tests-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public Func<Form, bool> Answer;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it still fires while a dialog's modal
        /// loop runs inside a button click.
        /// </summary>
        private readonly Timer m_Timer = new Timer { Interval = 50 };

        public static readonly string[] SettingsLines =
        {
            "<PARENT CHURCH NAME>", "Ιερά Μητρόπολη Θεσσαλονίκης", "<CHURCH NAME>", "Ιερός Ναός Αγίου Δημητρίου",
            "<CHURCH PHONE NUMBER>", "2310000000", "<CHURCH PICTURE FILENAME>", "null",
            "<PRIEST LIST>", "π. Ιωάννης,π. Νικόλαος", "<DATABASE BACKUP FOLDER>", "null",
            "<VERTICAL TEXTBOX OFFSET IN PIXELS FOR PRINTING>", "0", "<VERTICAL COMBOBOX OFFSET IN PIXELS FOR PRINTING>", "0",
        };

        public Harness(bool bWriteSettings = true)
        {
            Directory.CreateDirectory(Folder);
            // Points the per-user data directory, which on Linux is taken from XDG_DATA_HOME, into
            // the test folder, so it is deleted with it.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Folder, "localappdata"));
            // false writes no settings file, for tests that create one through the program or read
            // an absent one.
            if (bWriteSettings)
                File.WriteAllLines(Path.Combine(Folder, "settings.ini"), SettingsLines);
            m_Timer.Tick += AnswerDialogs;
            m_Timer.Start();
        }

        /// <summary>Starts the program's main window on the test's folder.</summary>
        public MainForm Start()
        {
            MainForm mainForm = new MainForm();
            mainForm.m_AppFolder = Folder;
            mainForm.Show();
            return mainForm;
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            // ToList takes a snapshot, since closing forms changes Application.OpenForms during
            // the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                if (Answer != null && Answer(form))
                    continue;
                // Mono's message box draws its text itself and keeps it in this field.
                var text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // A form without that field is recorded by its title.
                Messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                form.Close();
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls; Single fails the test when the name matches none or
            // several.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        public static FORMDATA Data(MainForm mainForm, CMyDatabase.DATATYPE datatype)
        {
            // Any type other than BAPTISI and AGAMIA maps to the marriage data.
            return datatype == CMyDatabase.DATATYPE.BAPTISI ? mainForm.pMyDatabase.m_BaptisiData :
                   datatype == CMyDatabase.DATATYPE.AGAMIA ? mainForm.pMyDatabase.m_AgamiaData : mainForm.pMyDatabase.m_MarriageData;
        }

        /// <summary>Saves an entry through CMyDatabase.Update, each value its column's name and the tag.</summary>
        public static string[] Store(MainForm mainForm, CMyDatabase.DATATYPE datatype, string sBookNum, string sBookYear, string sTag)
        {
            FORMDATA data = Data(mainForm, datatype);
            for (int i = 1; i < data.m_sArrValue.Length; i++)
                data.m_sArrValue[i] = data.m_sArrColName[i] + " " + sTag;
            data.m_sArrValue[1] = sBookNum;
            data.m_sArrValue[2] = sBookYear;
            // Cloned before Update, so the returned values do not change when the shared data
            // object is filled again later.
            string[] values = (string[])data.m_sArrValue.Clone();
            Assert.Equal(0, mainForm.pMyDatabase.Update(datatype));
            return values;
        }

        public void Dispose()
        {
            // The timer stops first so that no tick reaches a form being disposed.
            m_Timer.Stop();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
