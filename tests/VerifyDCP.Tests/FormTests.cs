/*
 * Checks the main window end to end by reading and driving its private controls through
 * reflection, using packages that PackageWriter builds fresh in temporary folders. Each test opens
 * its own form, points it at a folder, and inspects the labels, grid rows, pictures and files that
 * result. _Choose must come before _Verify, because the Verify button starts disabled. Images are
 * compared by their top-left pixel against the embedded resources. Parallel runs are turned off
 * for the assembly, so the tests share Application.OpenForms one at a time.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VerifyDCPTests
{
    /// <summary>
    /// Drives the real form under Xvfb as a user does: a folder typed into the path box and the
    /// box left, then Verify clicked and the events pumped until the worker enables it again.
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// Every field and handler looked up with these flags must keep its exact name in the form.
        /// Otherwise GetField or GetMethod returns null and the test fails with a
        /// NullReferenceException.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static T _Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        static Form _Open()
        {
            Application.EnableVisualStyles();
            var form = new VerifyDCP.VerifyDCP();
            form.Show();
            // Processes the messages queued by Show before any test touches the controls.
            Application.DoEvents();
            return form;
        }

        static Form _Choose(string folder)
        {
            Form form = _Open();
            _Get<TextBox>(form, "_txtDcpPath").Text = folder;
            // The Leave handler is called directly because no focus change happens here that would
            // raise Leave.
            form.GetType().GetMethod("_txtDcpPath_Leave", Private).Invoke(form, new object[] { form, EventArgs.Empty });
            return form;
        }

        static void _Verify(Form form)
        {
            Button verify = _Get<Button>(form, "_verify");
            // PerformClick does nothing while the button is disabled, so the folder must have
            // loaded. The loop pumps messages every 10 ms until the button is enabled again or 30
            // seconds pass, and the assert fails on timeout. If the click never disables the
            // button, the loop ends at once.
            verify.PerformClick();
            DateTime until = DateTime.Now.AddSeconds(30);
            while (!verify.Enabled && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(verify.Enabled);
        }

        static Color _Resource(string name)
        {
            // Resources is internal, so it is found by name and its non-public static property is
            // read. Each read loads a new Bitmap.
            Type resources = typeof(VerifyDCP.VerifyDCP).Assembly.GetType("VerifyDCP.Properties.Resources");
            return ((Bitmap)resources.GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).GetPixel(0, 0);
        }

        static Color _Pixel(object image)
        {
            return ((Bitmap)image).GetPixel(0, 0);
        }

        [Fact]
        public void StartShowsTheWindowWithItsDefaults()
        {
            using (Form form = _Open())
            {
                Assembly assembly = typeof(VerifyDCP.VerifyDCP).Assembly;
                // Settings is internal too, so stored values are read through the base indexer
                // with the property names as keys. Comparing against the stored values rather than
                // false keeps the test right for a user whose saved options differ.
                var settings = (ApplicationSettingsBase)assembly.GetType("VerifyDCP.Properties.Settings").GetProperty("Default").GetValue(null);
                Assert.Equal("VerifyDCP", form.Text);
                // GetName().Version has four parts, and the label must show all of them exactly as
                // Version.ToString renders them.
                Assert.Equal("Version " + assembly.GetName().Version, _Get<Label>(form, "_version").Text);
                Assert.Equal((bool)settings["DeleteCorryptedAsset"], _Get<CheckBox>(form, "_chkbxDelete").Checked);
                Assert.Equal((bool)settings["CreateLog"], _Get<CheckBox>(form, "_chkLog").Checked);
                Assert.Equal((bool)settings["RenameAssetMap"], _Get<CheckBox>(form, "_chkRename").Checked);
                Assert.NotNull(_Get<PictureBox>(form, "_picLogo").Image);
                // With no folder chosen, both Verify and the options group start disabled.
                Assert.False(_Get<Button>(form, "_verify").Enabled);
                Assert.False(_Get<GroupBox>(form, "_grpOptions").Enabled);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ChoosingAPackageListsItsFiles(bool smpte)
        {
            // Runs once for an Interop folder and once for a SMPTE one, so both asset map file
            // names are read.
            using (Form form = _Choose(PackageWriter.Write(smpte)))
            {
                DataGridView grid = _Get<DataGridView>(form, "_dataGridView");
                Assert.Equal("", _Get<Label>(form, "_lblError").Text);
                // Three rows match the three assets the packing list names. pkl.xml, although
                // listed in the asset map, gets no row.
                Assert.Equal(3, grid.Rows.Count);
                string[] names = { "cpl.xml", "picture.mxf", "sound.mxf" };
                for (int i = 0; i < names.Length; i++)
                {
                    // Assert.Equal compares an int with the cell's object by Equals, so the cell
                    // must hold a boxed int, not a long or a string.
                    Assert.Equal(i + 1, grid.Rows[i].Cells[0].Value);
                    Assert.Equal(names[i], grid.Rows[i].Cells[1].Value);
                }
                Assert.True(_Get<Button>(form, "_verify").Enabled);
            }
        }

        [Fact]
        public void VerifyMarksEachFileAndThePackage()
        {
            string dir = PackageWriter.Write(true);
            // One appended byte changes picture.mxf's hash, and deleting sound.mxf leaves it
            // missing. cpl.xml stays intact, giving one row of each status in grid order.
            File.AppendAllText(Path.Combine(dir, "picture.mxf"), "!");
            File.Delete(Path.Combine(dir, "sound.mxf"));
            using (Form form = _Choose(dir))
            {
                _Verify(form);
                DataGridView grid = _Get<DataGridView>(form, "_dataGridView");
                Assert.Equal(_Resource("SmallValidFile"), _Pixel(grid.Rows[0].Cells[2].Value));
                Assert.Equal(_Resource("SmallInvalidFile"), _Pixel(grid.Rows[1].Cells[2].Value));
                Assert.Equal(_Resource("SmallMissingFile"), _Pixel(grid.Rows[2].Cells[2].Value));
                // A single bad or missing file is enough for the large package picture to show the
                // invalid image.
                Assert.Equal(_Resource("InvalidFile"), _Pixel(_Get<PictureBox>(form, "_picDCP").Image));
                Assert.Equal("100 %", _Get<Label>(form, "_lblProgress").Text);
            }
            using (Form form = _Choose(PackageWriter.Write(false)))
            {
                _Verify(form);
                Assert.Equal(_Resource("ValidFile"), _Pixel(_Get<PictureBox>(form, "_picDCP").Image));
            }
            // Opening picture.mxf with FileShare.None keeps the form from reading it. The stream
            // is disposed after the form, so the lock lasts the whole check.
            string locked = PackageWriter.Write(true);
            using (new FileStream(Path.Combine(locked, "picture.mxf"), FileMode.Open, FileAccess.Read, FileShare.None))
            using (Form form = _Choose(locked))
            using (var closeMessages = new System.Windows.Forms.Timer { Interval = 50 })
            {
                int messages = 0;
                closeMessages.Tick += delegate
                {
                    // ToList copies the window list before any Close, so closing does not change
                    // the collection being enumerated. Every 50 ms, each window other than the
                    // form under test is closed and counted, which keeps a modal message from
                    // blocking _Verify.
                    foreach (Form message in Application.OpenForms.Cast<Form>().Where(open => open != form).ToList())
                    {
                        messages++;
                        message.Close();
                    }
                };
                closeMessages.Start();
                _Verify(form);
                // Proves at least one extra window, such as an error message, appeared for the
                // locked file.
                Assert.True(messages > 0);
            }
        }

        [Fact]
        public void OptionsLogDeleteAndRename()
        {
            string dir = PackageWriter.Write(false);
            string picture = Path.Combine(dir, "picture.mxf");
            File.AppendAllText(picture, "!");
            File.Delete(Path.Combine(dir, "sound.mxf"));
            using (Form form = _Choose(dir))
            {
                // These check boxes override whatever the stored settings held, for this run only.
                _Get<CheckBox>(form, "_chkLog").Checked = true;
                _Get<CheckBox>(form, "_chkbxDelete").Checked = true;
                _Get<CheckBox>(form, "_chkRename").Checked = true;
                _Verify(form);
            }
            // The log is written into the package folder. Each expected entry follows a line break
            // and reads status, file name and a comma, with more fields after.
            string log = File.ReadAllText(Path.Combine(dir, "IntegrityCheckResults.log"));
            Assert.Contains("\nGOOD,cpl.xml,", log);
            Assert.Contains("\nBAD,picture.mxf,", log);
            Assert.Contains("\nMISSING,sound.mxf,", log);
            // With delete set, the corrupted picture.mxf is removed. With rename set, the Interop
            // map ASSETMAP becomes ASSETMAP.Bad.
            Assert.False(File.Exists(picture));
            Assert.False(File.Exists(Path.Combine(dir, "ASSETMAP")));
            Assert.True(File.Exists(Path.Combine(dir, "ASSETMAP.Bad")));
        }

        [Fact]
        public void ErrorsShowInTheRedLabel()
        {
            // Three folders fail in turn: a path that does not exist, an existing empty folder,
            // and a package whose packing list was deleted.
            string missing = Path.Combine(Path.GetTempPath(), "VerifyDCP-" + Guid.NewGuid());
            string empty = Directory.CreateDirectory(missing + "-empty").FullName;
            string noPkl = PackageWriter.Write(false);
            File.Delete(Path.Combine(noPkl, "pkl.xml"));
            var cases = new[]
            {
                Tuple.Create(missing, "Select a proper DCP Path."),
                Tuple.Create(empty, "ASSETMAP file not found '" + empty + "'"),
                Tuple.Create(noPkl, "PKL Invalid/not found '" + Path.Combine(noPkl, "pkl.xml")),
            };
            foreach (var c in cases)
            {
                using (Form form = _Choose(c.Item1))
                {
                    Assert.Equal(c.Item2, _Get<Label>(form, "_lblError").Text);
                    // After any of these errors the grid stays empty and Verify stays disabled.
                    Assert.Equal(0, _Get<DataGridView>(form, "_dataGridView").Rows.Count);
                    Assert.False(_Get<Button>(form, "_verify").Enabled);
                }
            }
        }
    }
}
