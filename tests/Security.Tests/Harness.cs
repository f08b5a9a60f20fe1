/*
 * Hosts one Form1 per test in its own temp folder and drives it as a user would: it loads a config
 * and a VICE snapshot, sets controls by name, clicks buttons and answers the form's file dialogs.
 * The config and snapshot are built in memory and written to the folder before the matching button
 * opens them. Label and side-comment lookups read RegeneratorConfigHandler's static lists
 * directly, so each test sees what the last load in the process left there. Test parallelism is
 * switched off for the assembly because those lists and Application.OpenForms are shared by every
 * form in the process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RegeneratorBooster;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    /// <summary>
    /// One Form1 with its own temp folder; the config and snapshot it is given are loaded through
    /// the Open Confiq and Open VSF buttons, answering the file dialogs as a user would.
    /// </summary>
    class Harness : IDisposable
    {
        public readonly Form1 Form = new Form1();
        /// <summary>
        /// A fresh GUID per harness keeps the folders of successive tests apart, and Dispose
        /// deletes the folder.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "security-tests-" + Guid.NewGuid().ToString("N"));

        public Harness()
        {
            Directory.CreateDirectory(Folder);
            // The form must be shown, because PerformClick does nothing on a button that cannot be
            // selected, and a hidden form's buttons cannot be selected.
            Form.Show();
        }

        public Harness(byte[] ram, string fullComments = "", string userLabels = "") : this()
        {
            // The config is loaded first, through button1, and the snapshot second;
            // StartAndFileTests shows that the tool groups unlock only once both are loaded.
            Press("button1", Write("project.txt", Config(fullComments, userLabels)));
            Press("OpenVSF", WriteSnapshot(ram));
        }

        public static string Config(string fullComments = "", string userLabels = "", string codeStart = "0801")
        {
            // Sections appear in a fixed order, each header followed by its entries; the text ends
            // after the tab size with no newline, and the save tests compare saved files with this
            // exact string.
            return ":CODE START\n" + codeStart + "\n:CODE END\n1000\n:DATA BYTES\n:DATA TEXT\n:BLANK LINES\n:REMOVED BYTES\n" +
                ":FULL COMMENTS\n" + fullComments + ":SIDE COMMENTS\n:USER LABELS\n" + userLabels +
                ":DISABLED HILO LABELS\n:TAB SIZE\n16";
        }

        public static byte[] Ram(int addr, params byte[] bytes)
        {
            // Returns a full 64 KB image that is zero except for the bytes copied at addr; copying
            // bytes past FFFF throws.
            byte[] ram = new byte[0x10000];
            bytes.CopyTo(ram, addr);
            return ram;
        }

        public string Write(string name, string text)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// A snapshot with a CPU module ahead of the C64MEM module, so the module walk is taken.
        /// </summary>
        public string WriteSnapshot(byte[] ram)
        {
            // The first module starts 0x25 bytes into the file, after a zeroed header.
            var data = new List<byte>(new byte[0x25]);
            // A 32-byte MAINCPU module that must be skipped by its size field to reach the memory
            // module.
            data.AddRange(Module("MAINCPU", 0x20));
            // Only the 26-byte C64MEM header is kept; its size field counts the header plus the
            // RAM, and the RAM follows directly, so the image starts 26 bytes into the module.
            data.AddRange(Module("C64MEM", 26 + ram.Length).Take(26));
            data.AddRange(ram);
            string path = Path.Combine(Folder, "snapshot.vsf");
            File.WriteAllBytes(path, data.ToArray());
            return path;
        }

        static byte[] Module(string name, int size)
        {
            // The module name goes at offset 0 and the 32-bit size at offset 18, in BitConverter's
            // host byte order; at least 26 bytes are allocated so the header always fits.
            byte[] module = new byte[Math.Max(size, 26)];
            Encoding.ASCII.GetBytes(name).CopyTo(module, 0);
            BitConverter.GetBytes(size).CopyTo(module, 18);
            return module;
        }

        public T Get<T>(string name) where T : Control
        {
            // Searches all nested controls; a missing name throws IndexOutOfRangeException, and a
            // control of the wrong type throws InvalidCastException.
            return (T)Form.Controls.Find(name, true)[0];
        }

        public void Set(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        /// <summary>
        /// Presses a button that opens a file dialog and answers the dialog with path.
        /// </summary>
        public void Press(string button, string path, string dialogButton = "Open")
        {
            // The dialog is modal, so Click does not return until the dialog closes; a WinForms
            // timer ticks on the UI thread inside the dialog's message loop and fills the dialog
            // in.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Polls every 50 ms until a form of type DialogForm is open; ticks before it
                // appears just return.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (dialog == null)
                    return;
                timer.Stop();
                // Puts the path in the first editable combo box, then clicks the named button
                // (Open or Save), which closes the dialog.
                All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All(dialog).OfType<Button>().First(b => b.Text == dialogButton).PerformClick();
            };
            timer.Start();
            Click(button);
            // Once Click has returned, the dialog has either been answered or never shown;
            // disposing the timer stops it in both cases.
            timer.Dispose();
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Walks depth-first with each parent before its children, so First picks the earliest
            // match in that order.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                    yield return child;
            }
        }

        public static string Label(string addr)
        {
            return Find(RegeneratorConfigHandler.userLables, addr);
        }

        public static string SideComment(string addr)
        {
            return Find(RegeneratorConfigHandler.sideComments, addr);
        }

        static string Find(System.Collections.ArrayList list, string addr)
        {
            // The probe carries only the address; IndexOf finds the entry by AddrString's
            // equality, and a miss returns null rather than throwing.
            var probe = new AddrString();
            probe.Make(addr, "");
            int n = list.IndexOf(probe);
            return n < 0 ? null : ((AddrString)list[n]).extra;
        }

        public void Dispose()
        {
            // Closing and disposing the form, then deleting the folder with its config, snapshot
            // and export files, leaves nothing for the next test.
            Form.Close();
            Form.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
