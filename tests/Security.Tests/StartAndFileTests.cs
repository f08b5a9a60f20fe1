/*
 * Covers start-up and the config and snapshot file buttons. One test runs the real entry point and
 * reads the Enabled flags of the seven tool groups once the main window exists. The other tests
 * load configs through a Harness and check RegeneratorConfigHandler's static fields, the saved
 * file, and the RAM image taken from a snapshot.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RegeneratorBooster;
using Xunit;

namespace Security.Tests
{
    public class StartAndFileTests
    {
        static bool[] GroupsEnabled(Form form)
        {
            // Reads groupBox1 to groupBox7, in that order.
            return Enumerable.Range(1, 7).Select(i => form.Controls.Find("groupBox" + i, true)[0].Enabled).ToArray();
        }

        [Fact]
        public void StartOpensTheMainWindowWithTheToolGroupsDisabledUntilBothFilesAreLoaded()
        {
            bool[] atStart = null;
            var timer = new Timer { Interval = 50 };
            // Runs on the UI thread inside Application.Run; closing the form ends Run, so Invoke
            // returns.
            timer.Tick += (s, e) =>
            {
                Form main = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                if (main == null)
                    return;
                timer.Stop();
                atStart = GroupsEnabled(main);
                main.Close();
            };
            timer.Start();
            // Main takes no parameters, so it is invoked with a null argument array.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            timer.Dispose();
            Assert.Equal(Enumerable.Repeat(false, 7), atStart);

            using (var h = new Harness())
            {
                h.Press("button1", h.Write("project.txt", Harness.Config()));
                // A config alone leaves every group disabled; only adding the snapshot enables all
                // seven.
                Assert.DoesNotContain(true, GroupsEnabled(h.Form));
                h.Press("OpenVSF", h.WriteSnapshot(new byte[0x10000]));
                Assert.DoesNotContain(false, GroupsEnabled(h.Form));
            }
        }

        [Fact]
        public void OpenConfiqLoadsEverySection()
        {
            using (var h = new Harness())
            {
                // The arguments fill the full comments, the user labels and the code start of the
                // template; code end and tab size come from the template.
                h.Press("button1", h.Write("project.txt", Harness.Config("1000 @DATA:10:table\n", "C000 loop\n", "0810")));
                Assert.Equal("0810", RegeneratorConfigHandler.codeStart);
                Assert.Equal("1000", RegeneratorConfigHandler.codeEnd);
                Assert.Equal("@DATA:10:table", ((AddrString)RegeneratorConfigHandler.fullComments[0]).extra);
                Assert.Equal("loop", Harness.Label("C000"));
                Assert.Empty(RegeneratorConfigHandler.sideComments);
                Assert.Equal("16", RegeneratorConfigHandler.tabSize);
            }
        }

        [Fact]
        public void SaveConfiqWritesTheConfigBackWithEntriesByAddress()
        {
            using (var h = new Harness())
            {
                // Entries are given out of address order, so the saved file shows them sorted by
                // address.
                string config = Harness.Config("2000 second\n1000 first\n", "C000 loop\n0900 start\n");
                string path = h.Write("project.txt", config);
                h.Press("button1", path);
                h.Click("saveConfiq");
                Assert.Equal(Harness.Config("1000 first\n2000 second\n", "0900 start\nC000 loop\n"), File.ReadAllText(path));

                // A second project without the last sections keeps none of the first one's values.
                File.WriteAllText(path, config.Replace(":DISABLED HILO LABELS\n", ":DISABLED HILO LABELS\n0400-0500\n"));
                // First loads a project with a disabled hilo range, then a second project whose
                // text stops before the :DISABLED section.
                h.Press("button1", path);
                string second = h.Write("second.txt", Harness.Config().Substring(0, Harness.Config().IndexOf(":DISABLED")));
                h.Press("button1", second);
                h.Click("saveConfiq");
                // The saved second project is the full template with empty sections, so the
                // 0400-0500 range from the first project does not survive.
                Assert.Equal(Harness.Config(), File.ReadAllText(second));
            }
        }

        [Fact]
        public void RefeshConfiqReloadsTheLastConfigFile()
        {
            using (var h = new Harness())
            {
                string path = h.Write("project.txt", Harness.Config("", "C000 loop\n"));
                h.Press("button1", path);
                // Changes the label only in memory; the refresh must replace it with the value
                // from the file.
                RegeneratorConfigHandler.AddDataToUserLabels("C000", "changed");
                File.WriteAllText(path, Harness.Config("", "C000 loop\nC010 next\n"));
                // Reloads the file last opened, so both the original C000 label and the newly
                // added C010 label appear.
                h.Click("refeshConfig");
                Assert.Equal("loop", Harness.Label("C000"));
                Assert.Equal("next", Harness.Label("C010"));
            }
        }

        [Fact]
        public void OpenVsfLoadsTheRamImageOfTheC64MemModule()
        {
            using (var h = new Harness())
            {
                // Bytes at 0000, 1234 and FFFF check that the image is read from the start of the
                // module's data to its end, with no shift.
                byte[] ram = Harness.Ram(0x0000, 0x2F, 0x37);
                ram[0xFFFF] = 0x48;
                ram[0x1234] = 0xEA;
                h.Press("OpenVSF", h.WriteSnapshot(ram));
                Assert.Equal(ram, h.Form.RAM);
            }
        }
    }
}
