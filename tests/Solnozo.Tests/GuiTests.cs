/*
 * Drives the Windows Forms classes directly, reaching their private fields and click handlers by
 * reflection instead of through input events. Each test points XDG_CONFIG_HOME at a new temporary
 * folder, where the forms find solnozo-gui/settings.ini, so stored options never pass from one
 * test to another. The tests cover the stored window size and resources, adding a document and
 * waiting for its task, writing the cookie file, and saving the options dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Solnozo.BD;
using Solnozo_gui.forms;
using Xunit;

namespace Solnozo.Tests
{
    /// <summary>
    /// The forms, under X (xvfb-run), each test with its own application-data folder.
    /// </summary>
    public class GuiTests
    {
        static T Field<T>(object form, string name)
        {
            // A missing field makes GetField return null, and the call then throws.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(object form, string handler)
        {
            // Passes a null sender and EventArgs.Empty in place of a real click's arguments.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static string NewUser(string settings = null)
        {
            string config = Site.TempDir();
            // On Linux the application-data folder follows XDG_CONFIG_HOME, so forms created after
            // this call use the settings file in this fresh folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            string file = Path.Combine(config, "solnozo-gui", "settings.ini");
            // Without settings the file is not created, but its path is still returned.
            if (settings != null)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, settings);
            }
            return file;
        }

        [Fact]
        public void StartLoadsResourcesAndTheStoredSize()
        {
            NewUser("Height=480\nWidth=720\n");
            using (MainForm form = new MainForm())
            {
                Assert.Equal(480, form.Height);
                Assert.Equal(720, form.Width);
                Assert.Equal(form.ProductName + " - " + form.ProductVersion, form.Text);
                Assert.NotNull(form.Icon);
                Assert.NotNull(Field<ToolStripButton>(form, "btnAddSingle").Image);
            }
        }

        [Fact]
        public void AddedDocumentIsGeneratedIntoTheList()
        {
            NewUser("Accept=True\nCookie=" + Site.Cookie + "\n");
            using (MainForm form = new MainForm())
            {
                form.Settings.SaveDir = Site.TempDir();
                form.Show();
                DateTime before = DateTime.Now;
                // Binds the form's private OnAddSingle as the Action<Document> that the add dialog
                // is given.
                Action<Document> onAdd = (Action<Document>)typeof(MainForm).GetMethod("OnAddSingle", BindingFlags.NonPublic | BindingFlags.Instance).CreateDelegate(typeof(Action<Document>), form);
                AddSingleForm add = new AddSingleForm(onAdd);
                Field<TextBox>(add, "textBoxURL").Text = Site.Url("notes");
                Click(add, "buttonAdd_Click");
                // The row already exists when the click returns, so it is added on the calling
                // thread.
                ListViewItem row = Field<ListView>(form, "listViewTasks").Items[0];
                string file = Path.Combine(form.Settings.SaveDir, "学习笔记.txt");
                // Waits up to 30 seconds (300 tries of 100 ms) for the task thread to write the
                // file.
                for (int i = 0; i < 300 && !File.Exists(file); i++)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(1000);
                // The task thread leaves the list and the queue to the UI thread, which has not run yet.
                Assert.NotEqual("已完成", row.SubItems[1].Text);
                // Application.DoEvents runs the queued UI work that sets the status text, again
                // for up to 30 seconds.
                for (int i = 0; i < 300 && row.SubItems[1].Text != "已完成"; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                Assert.Equal("已完成", row.SubItems[1].Text);
                // AddTime must fall between the moment before the click and now.
                Assert.InRange(Field<List<DocumentTask>>(form, "Tasks")[0].AddTime, before, DateTime.Now);
                Assert.Equal(file, row.SubItems[4].Text);
                Assert.True(File.Exists(file));
            }
        }

        [Fact]
        public void SaveCookieWritesOnePairPerLineEvenWithNoCookie()
        {
            NewUser();
            string desktop = Site.TempDir();
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            using (MainForm form = new MainForm())
            {
                Click(form, "toolStripLabelSaveCookie_Click");
                // With no cookie the file is still created, but empty.
                Assert.Equal("", File.ReadAllText(Path.Combine(desktop, "cookie.txt")));
                form.Settings.Cookie = "a=1; b=2";
                Click(form, "toolStripLabelSaveCookie_Click");
                // Pairs split at "; " are written one per line with \n, and no newline follows the
                // last pair.
                Assert.Equal("a=1\nb=2", File.ReadAllText(Path.Combine(desktop, "cookie.txt")));
            }
        }

        [Fact]
        public void OptionsAreStoredInSettingsIni()
        {
            string file = NewUser("SaveDir=/old\n");
            using (MainForm form = new MainForm())
            using (OptionsForm options = new OptionsForm())
            {
                // The options dialog shows the stored save folder, so it reads the same settings
                // file.
                Assert.Equal("/old", Field<TextBox>(options, "textBoxSaveDir").Text);
                Field<TextBox>(options, "textBoxSaveDir").Text = "";
                Field<TextBox>(options, "textBoxTempDir").Text = "/tmp/solnozo";
                Field<TextBox>(options, "textBoxCookie").Text = Site.Cookie;
                Click(options, "buttonOK_Click");
            }
            // The file is read back after both forms are disposed. The emptied save folder reads
            // back as null.
            Settings stored = new Settings(file);
            Assert.Null(stored.SaveDir);
            Assert.Equal("/tmp/solnozo", stored.TempDir);
            Assert.Equal(Site.Cookie, stored.Cookie);
        }
    }
}
