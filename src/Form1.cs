/*
 * Loads the 64 KB memory image from a save-state file into RAM and, together with a configuration
 * opened through RegeneratorConfigHandler, adds labels and comments to that configuration. Most
 * button handlers do one of three things: scan RAM for byte patterns around writes to given
 * addresses, read an exported text listing line by line, or render bytes as text previews. Each
 * result goes to RegeneratorConfigHandler as a user label, a side comment or a full comment. The
 * HTML export reads the tagged full comments back and writes tables with SVG images, using static
 * colour and pixel-size fields that the tag parser and sprite code change as they go. The grouped
 * controls stay disabled until both a snapshot and a configuration have been loaded, in either
 * order.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace RegeneratorBooster
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Flat copy of the snapshot's 64 KB of memory, indexed by address; it is null until a
        /// snapshot is opened, and every scan, preview and export reads from it.
        /// </summary>
        public byte[] RAM;
        /// <summary>
        /// Starts with the seven group boxes disabled, so the RAM-reading controls inside them
        /// cannot run before loadVSFToRAM and a config load have both run.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            enableDisableButtons(false);
            loadedVSF = false;
            loadedConfig = false;
        }

        /// <summary>
        /// Set by loadVSFToRAM and button1_Click; each load checks both flags, so the controls are
        /// enabled by whichever load happens second.
        /// </summary>
        public bool loadedVSF;
        public bool loadedConfig;

        /// <summary>
        /// States of the marker pairing in HTMLExport_Click: First waits for an opening tag, and
        /// End holds an opened block until its closing tag or the next opening tag.
        /// </summary>
        private enum eState { First, End, Skip };

        /// <summary>
        /// Finds the memory block in the file by walking its chain of entries, then copies 0x10000
        /// bytes from it into a new RAM array. RAM is replaced before the search, so a failed
        /// search leaves a zeroed array and loadedVSF unchanged.
        /// </summary>
        public void loadVSFToRAM(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            RAM = new byte[0x10000];

        // The walk begins at file offset 0x25; each position checked is taken as the start of an
        // entry whose first six bytes are compared with C64MEM.
        int step = 0x25;

        int programDataStart;

        while (true)
        {
            if (data[step] == 'C')
            {
                if ('6' == data[step + 1] &&
                   '4' == data[step + 2] &&
                   'M' == data[step + 3] &&
                   'E' == data[step + 4] &&
                   'M' == data[step + 5])
                {
                    break;
                }
            }
            // Moves to the next entry by the single byte 18 positions past the current start; for
            // example, a value of 0x40 there moves the check from 0x25 to 0x65.
            step += data[step + 18];
            // A position of 0x10000 or more ends the load without copying anything or setting
            // loadedVSF.
            if (step >= 0x10000)
            {
                return;
            }
        }

        // Memory bytes begin 26 bytes past the entry start (18 plus 8), so with the entry at 0x25,
        // RAM[0] comes from file offset 0x3F.
        programDataStart = step + 18 + 8;
        for (int i = 0; i < 0x10000; i++)
        {
            RAM[i] = data[programDataStart];
            ++programDataStart;
            ++step;
        }

        loadedVSF = true;

        // Enables the controls only when a config is also loaded; otherwise button1_Click enables
        // them later.
        if (loadedVSF == true && loadedConfig == true)
        {
            enableDisableButtons(true);
        }
    }

        /// <summary>
        /// Opens a config through RegeneratorConfigHandler.loadConfig and marks it loaded;
        /// cancelling the dialog changes nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = "D:\\emulation\\Regenerator13\\Config";
            openFileDialog1.Title = "Open Regenerator Confiq file";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                RegeneratorConfigHandler.loadConfig(openFileDialog1.FileName);
                loadedConfig = true;
                if (loadedVSF == true && loadedConfig == true)
                {
                    enableDisableButtons(true);
                }
            }
        }

        /// <summary>
        /// Writes the current config back through RegeneratorConfigHandler; this button sits
        /// directly on the form, so it is enabled even before anything is loaded.
        /// </summary>
        private void saveConfiq_Click(object sender, EventArgs e)
        {
            RegeneratorConfigHandler.saveConfig();
        }

        /// <summary>
        /// Labels the address of each qualifying RTS line in an exported listing as EXIT0, EXIT1
        /// and so on, numbered in file order.
        /// </summary>
        private void RTSButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = "D:\\emulation\\Regenerator13\\Config";
            openFileDialog1.Title = "Open Exported TAS file";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (StreamReader sr = new StreamReader(openFileDialog1.FileName))
                {
                    int exitCount = 0;
                    while (sr.Peek() >= 0)
                    {
                        string line = sr.ReadLine();
                        // A line is used only if it contains RTS anywhere and starts with b, j or
                        // s; the four characters after that first letter are taken as the address
                        // text without being parsed.
                        if (line.Contains("RTS"))
                        {
                            if (line.StartsWith("b") || line.StartsWith("j") || line.StartsWith("s"))
                            {
                                // For a line starting b1234, the label EXIT0 goes to address text
                                // 1234; a qualifying line shorter than five characters makes
                                // Substring throw.
                                string addr = line.Substring(1, 4);
                                RegeneratorConfigHandler.AddDataToUserLabels(addr, "EXIT" + exitCount);
                                ++exitCount;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads an exported listing and labels each address from startAddr up to startAddr +
        /// maxSize by its row and column in a grid stride bytes wide. Only lines starting with b, f
        /// or a are considered, and their characters 1 to 4 must parse as hex, or the line is
        /// skipped.
        /// </summary>
        private void GraphicsAutoBase(string baseName, int startAddr, int maxSize, int stride, string labelPart2)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = "D:\\emulation\\Regenerator13\\Config";
            openFileDialog1.Title = "Open Exported TAS file";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (StreamReader sr = new StreamReader(openFileDialog1.FileName))
                {
                    int maxAddr = startAddr + maxSize;
                    while (sr.Peek() >= 0)
                    {
                        string line = sr.ReadLine();
                        if (line.StartsWith("b") || line.StartsWith("f") || line.StartsWith("a"))
                        {
                            string addr = line.Substring(1, 4);
                            int intAddr;
                            if (Int32.TryParse(addr, System.Globalization.NumberStyles.HexNumber, null,
                                out intAddr))
                            {
                                // Addresses below the block are skipped, and reading continues
                                // with the next line.
                                if (intAddr >= startAddr)
                                {
                                    // The first address past the block ends the whole scan, so
                                    // lines after it are never read. maxAddr is the first address
                                    // past the block and is not labelled.
                                    if (intAddr >= maxAddr)
                                    {
                                        return;
                                    }

                                    // Row and column come from the offset: with stride 40 and base
                                    // 0400, address 0452 is offset 82, giving row 2 and column 2,
                                    // so baseName Scr yields the label Scr_Line2_2.
                                    int offset = intAddr - startAddr;
                                    int lno = offset / stride;
                                    int bno = offset % stride;
                                    string namePart = baseName + labelPart2 + lno + "_" + bno;
                                    // The address text is passed exactly as it appeared in the
                                    // listing, not reformatted from intAddr.
                                    RegeneratorConfigHandler.AddDataToUserLabels(addr, namePart);
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Labels a 1000-byte area as 25 rows of 40 bytes, using the _Line naming of
        /// GraphicsAutoBase.
        /// </summary>
        private void screenBase(string baseName, int startAddr)
        {
            GraphicsAutoBase(baseName, startAddr, 1000, 40, "_Line");
        }

        /// <summary>
        /// Labels the screen area at the typed hex base, then the eight bytes that follow it after
        /// a gap.
        /// </summary>
        private void screenSetup_Click(object sender, EventArgs e)
        {
            string baseName = screenBaseName.Text;
            // Int32.Parse throws on empty or non-hex text in the base address box.
            int startAddr = Int32.Parse(screenBaseAddress.Text, System.Globalization.NumberStyles.HexNumber);
            screenBase(baseName, startAddr);
            // The eight bytes from offset 1016 (1000 bytes plus 16) are labelled baseNameSprID0 to
            // baseNameSprID7, so base 0400 gives 07F8 to 07FF. startAddr went to screenBase by
            // value, so this addition starts from the typed base.
            startAddr += 1016;
            for (int pp = 0; pp < 8; pp++)
            {
                RegeneratorConfigHandler.AddDataToUserLabels(startAddr.ToString("X4"), baseName + "SprID" + pp);
                ++startAddr;
            }
        }

        /// <summary>
        /// Labels the area from 0xD800 with the fixed base name CRAM, giving labels such as
        /// CRAM_Line0_0; it reads only the chosen listing, not RAM.
        /// </summary>
        private void CRAM_Click(object sender, EventArgs e)
        {
            screenBase("CRAM", 0xD800);
        }

        /// <summary>
        /// Uses the same two boxes as the screen setup, but labels 0x800 bytes as 256 characters of
        /// 8 bytes; base 2000 gives 2009 the label baseName_Char1_1.
        /// </summary>
        private void DoCharSetup_Click(object sender, EventArgs e)
        {
            string baseName = screenBaseName.Text;
            int startAddr = Int32.Parse(screenBaseAddress.Text, System.Globalization.NumberStyles.HexNumber);
            GraphicsAutoBase(baseName, startAddr, 0x800, 8, "_Char");
        }

        /// <summary>
        /// Choosing a file replaces RAM; cancelling keeps the previous image.
        /// </summary>
        private void OpenVSF_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Choose Save State";
            openFileDialog1.InitialDirectory = "D:\\emulation\\Regenerator13\\Config";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                loadVSFToRAM(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Returns the first index at or after start where the three bytes appear in order, or -1
        /// if there is none. The bound i + 2 &lt; 0x10000 keeps the last compared byte inside RAM,
        /// so a match can start at 0xFFFD at most.
        /// </summary>
        private int FindIndexInRAMOf(byte a, byte b, byte c, int start)
        {
            for (int i = start; i + 2 < 0x10000; i++)
            {
                if (RAM[i] == a && RAM[i + 1] == b && RAM[i + 2] == c)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Same search, but the first byte may equal any of a, x or y, so one scan finds a write to
        /// an address made through any of the three opcodes passed in.
        /// </summary>
        private int FindIndexInRAMOf(byte a, byte x, byte y, byte b, byte c, int start)
        {
            for (int i = start; i + 2 < 0x10000; i++)
            {
                if ((RAM[i] == a || RAM[i] == x || RAM[i] == y) && (RAM[i + 1] == b && RAM[i + 2] == c))
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Two-byte form used by find01_Click; the last start it checks is 0xFFFE.
        /// </summary>
        private int FindIndexInRAMOf(byte a, byte b, int start)
        {
            for (int i = start; i + 1 < 0x10000; i++)
            {
                if (RAM[i] == a && RAM[i + 1] == b)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Finds each three-byte write to address made by 0x8D, 0x8E or 0x8C followed by the
        /// address's low and high byte. For each one it walks backwards through the bytes in front,
        /// handing each earlier two-byte pair to the handler, which decides when to stop and,
        /// through minus, how far back the next step goes.
        /// </summary>
        private void findXXXX_AXY(ref IRegisterOpcodeHandler ROH, int address)
        {
            // Little-endian split of the target. For 0xD011, lo = 0x11 and hi = 0xD0.
            byte lo = (byte)(address & 0xff);
            byte hi = (byte)(address >> 8);
            // Each search resumes after the last match; when nothing is found, start moves on by
            // only three and the search runs again from there until start passes the end of RAM.
            int start = 0;
            while (start < 0x10000)
            {
                int idx = FindIndexInRAMOf(0x8d, 0x8e, 0x8c, lo, hi, start);
                // Only matches above index 2 are walked; a match at 0, 1 or 2 is passed over.
                if (idx > 2)
                {
                    int minus = 2;
                    bool done = false;
                    while (done == false)
                    {
                        // With bytes A9 1B 8D 11 D0 at 1000, idx is 1002, and the first step gives
                        // the handler address text 1000, mode byte A9 and data 1B.
                        byte modeLo = RAM[idx - minus];
                        string addr = (idx - minus).ToString("X4");
                        byte data = RAM[(idx + 1) - minus];
                        // doOpcode receives minus by reference and may raise it to step further
                        // back; the loop repeats until doOpcode returns true.
                        done = ROH.doOpcode(addr, modeLo, data, ref minus);
                    }
                    // Resuming at idx + 3 skips the three bytes of this match.
                    start = idx + 3;
                }
                else
                {
                    start += 3;
                }
            }
        }


        /// <summary>
        /// Applies a handler to the single pair at the typed address: the byte there and the byte
        /// after it. minus starts at 0, so the pair is read at the address itself. The handler's
        /// return value and any change to minus are ignored, so only this one pair is handled.
        /// </summary>
        private void doSpecialClick(ref IRegisterOpcodeHandler handler)
        {
            // The address text goes to the handler as typed, so the comment key is whatever the
            // box holds, not a reformatted value.
            string sa = specialCommentAddr.Text;
            int A = Int32.Parse(specialCommentAddr.Text, System.Globalization.NumberStyles.HexNumber);
            byte modeLo = RAM[A];
            byte data = RAM[A + 1];
            int minus = 0;
            handler.doOpcode(sa, modeLo, data, ref minus);
        }

        /// <summary>
        /// Scans all of RAM for writes to D011 and lets a ROHD011 handler comment the bytes before
        /// each one.
        /// </summary>
        private void findD011_Click(object sender, EventArgs e)
        {
            IRegisterOpcodeHandler handler = new ROHD011();
            findXXXX_AXY(ref handler, 0xd011);
        }

        /// <summary>
        /// Runs the same handler type on the single pair at the special comment address.
        /// </summary>
        private void doD011Special_Click(object sender, EventArgs e)
        {
            IRegisterOpcodeHandler handler = new ROHD011();
            doSpecialClick(ref handler);
        }

        private void findD016_Click(object sender, EventArgs e)
        {
            IRegisterOpcodeHandler handler = new ROHD016();
            findXXXX_AXY(ref handler, 0xD016);
        }

        private void specialD016_Click(object sender, EventArgs e)
        {
            IRegisterOpcodeHandler handler = new ROHD016();
            doSpecialClick(ref handler);
        }

        private void findD018_Click(object sender, EventArgs e)
        {
            IRegisterOpcodeHandler handler = new ROHD018();
            findXXXX_AXY(ref handler, 0xD018);
        }

        private void specialD018_Click(object sender, EventArgs e)
        {
            IRegisterOpcodeHandler handler = new ROHD018();
            doSpecialClick(ref handler);
        }

        /// <summary>
        /// Comments code around D019 in two passes. The first walks back from each write: 0xA0,
        /// 0xA2 or 0xA9 gets Ack plus the decoded bits and ends the walk; 0x09 gets Ack and 0x29
        /// gets Check, and the walk then continues two bytes further back; any other byte ends it.
        /// The second pass finds 0xAD 0x19 0xD0 and walks forward from the byte after it over 0x09
        /// and 0x29 pairs.
        /// </summary>
        private void findD019_Click(object sender, EventArgs e)
        {


            int start = 0;

            while (start < 0x10000)
            {
                int idx = FindIndexInRAMOf(0x8d, 0x8e, 0x8c, 0x19, 0xd0, start);
                if (idx > 2)
                {
                    int minus = 2;
                    bool done = false;
                    while (done == false)
                    {
                        byte modeLo = RAM[idx - minus];
                        string addr = (idx - minus).ToString("X4");
                        byte data = RAM[(idx + 1) - minus];
                        switch (modeLo)
                        {
                            case 0xa0:
                            case 0xa2:
                            case 0xa9:
                                // Example: A9 01 at 2000 followed by a write to D019 puts Ack
                                // raster compare on 2000.
                                RegeneratorConfigHandler.AddDataToSideComments(addr, "Ack " + ParseD019_AOperand(data));
                                done = true;
                                break;
                            case 0x9:
                                RegeneratorConfigHandler.AddDataToSideComments(addr, "Ack " + ParseD019_AOperand(data));
                                // Raising minus by 2 moves to the pair before, so in a run such as
                                // 29 FE 09 01 just before the write, both pairs get comments.
                                minus += 2;
                                break;
                            case 0x29:
                                RegeneratorConfigHandler.AddDataToSideComments(addr, "Check " +ParseD019_AOperand(data));
                                minus += 2;
                                break;
                            default:
                                done = true;
                                break;
                        }
                    }
                    start = idx + 3;
                }
                else
                {
                    start += 3;
                }
            }

            // The second pass restarts from 0 and counts forward with plus; it has no load case,
            // so only 0x09 and 0x29 pairs after the match are commented.
            start = 0;
            while (start < 0x10000)
            {
                int idx = FindIndexInRAMOf(0xAD, 0x19, 0xd0, start);
                if (idx > 2)
                {
                    int plus = 3;
                    bool done = false;
                    while (done == false)
                    {
                        // Example: AD 19 D0 29 01 at 3000 puts Check raster compare on 3003, and
                        // the walk then goes on to the byte at 3005.
                        byte modeLo = RAM[idx + plus];
                        string addr = (idx + plus).ToString("X4");
                        byte data = RAM[(idx + 1) + plus];
                        switch (modeLo)
                        {
                            case 0x9:
                                RegeneratorConfigHandler.AddDataToSideComments(addr, "Ack " + ParseD019_AOperand(data));
                                plus += 2;
                                break;
                            case 0x29:
                                RegeneratorConfigHandler.AddDataToSideComments(addr, "Check " + ParseD019_AOperand(data));
                                plus += 2;
                                break;
                            default:
                                done = true;
                                break;
                        }
                    }
                    start = idx + 3;
                }
                else
                {
                    start += 3;
                }
            }
        }

        /// <summary>
        /// Comments the bytes before each write to D01A with Enable or Disable text, stopping at
        /// the first load or unrecognised byte.
        /// </summary>
        private void findD01A_Click(object sender, EventArgs e)
        {
            int start = 0;
            while (start < 0x10000)
            {
                // Same backwards walk as the D019 store pass. ORA is labelled Enable and AND
                // Disable, and the operand bits are decoded with the same D019 bit names; an AND
                // operand is inverted first, so the bits it clears are the ones listed.
                int idx = FindIndexInRAMOf(0x8d, 0x8e, 0x8c, 0x1a, 0xd0, start);
                if (idx > 2)
                {
                    int minus = 2;
                    bool done = false;
                    while (done == false)
                    {
                        byte modeLo = RAM[idx - minus];
                        string addr = (idx - minus).ToString("X4");
                        byte data = RAM[(idx + 1) - minus];
                        switch (modeLo)
                        {
                            case 0xa0:
                            case 0xa2:
                            case 0xa9:
                                RegeneratorConfigHandler.AddDataToSideComments(addr, "Enable " + ParseD019_AOperand(data));
                                done = true;
                                break;
                            case 0x9:
                                RegeneratorConfigHandler.AddDataToSideComments(addr, "Enable " + ParseD019_AOperand(data));
                                minus += 2;
                                break;
                            case 0x29:
                                // For 29 FE, the inverted operand is 01, so the comment reads
                                // Disable raster compare.
                                RegeneratorConfigHandler.AddDataToSideComments(addr, "Disable " + ParseD019_AOperand((byte)~data));
                                minus += 2;
                                break;
                            default:
                                done = true;
                                break;
                        }
                    }
                    start = idx + 3;
                }
                else
                {
                    start += 3;
                }
            }
        }

        /// <summary>
        /// Names the set bits 7, 3, 2, 1 and 0 in that order, each name except the last followed by
        /// a comma; bits 4 to 6 add nothing. 0x81 gives Any,raster compare, 0x06 gives spr to
        /// spr,spr to back, with its trailing comma, and 0 gives an empty string.
        /// </summary>
        private string ParseD019_AOperand(byte param)
        {
            string rs = "";
            if ((param & 0x80) == 0x80) { rs += "Any,"; }
            if ((param & 0x08) == 0x08) { rs += "Light Pen,"; }
            if ((param & 0x04) == 0x04) { rs += "spr to spr,"; }
            if ((param & 0x02) == 0x02) { rs += "spr to back,"; }
            if ((param & 0x01) == 0x01) { rs += "raster compare"; }
            return rs;
        }

        /// <summary>
        /// Writes the eight bits most significant first by testing bit 7 and shifting left; 0x05
        /// gives 00000101.
        /// </summary>
        private string ToBinary(byte param)
        {
            string rs = "";
            for (int i = 0; i < 8; i++)
            {
                if ((param & 0x80) == 0x80) { rs += "1"; }
                else { rs += "0"; }
                param <<= 1;
            }
            return rs;
        }

        /// <summary>
        /// Only the low four bits choose the name, so 0x1E and 0x0E both give Light Blue.
        /// </summary>
        private string ToColour(byte param)
        {
            switch (param & 0x0f)
            {
                case 0: return "Black";
                case 1: return "White";
                case 2: return "Red";
                case 3: return "Cyan";
                case 4: return "Purple";
                case 5: return "Green";
                case 6: return "Blue";
                case 7: return "Yellow";
                case 8: return "Orange";
                case 9: return "Brown";
                case 10: return "Pink";
                case 11: return "Dark Grey";
                case 12: return "Mid Grey";
                case 13: return "Light Green";
                case 14: return "Light Blue";
                case 15: return "Light Grey";
                default: return "Black";
            }
        }



        /// <summary>
        /// Runs one full RAM scan per array position. It finds each write of addr made by 0x8C,
        /// 0x8E or 0x8D and comments the pair two bytes before it only when that pair starts with
        /// the opcode at the same position in opcodes (0xA0, 0xA2 or 0xA9). A write preceded by
        /// anything else, including an opcode from another position, is left uncommented.
        /// </summary>
        private void HandleBinaryCommentCaseWord(int addr)
        {
            byte lo = (byte)(addr & 0xff);
            byte hi = (byte)(addr >> 8);
            byte[] opcodes = { 0xa0, 0xa2, 0xa9 };
            byte[] stas = { 0x8c, 0x8e, 0x8d };

            for (int i = 0; i < 3; i++)
            {
                int start = 0;
                while (start < 0x10000)
                {
                    int idx = FindIndexInRAMOf(stas[i], lo, hi, start);
                    if (idx > 2)
                    {
                        byte opcode = RAM[idx - 2];
                        if (opcode == opcodes[i])
                        {
                            string addr2 = (idx - 2).ToString("X4");
                            byte data = RAM[(idx - 2) + 1];
                            // Example: A2 FF 8E 15 D0 at 4000 puts %11111111 on 4000; the % prefix
                            // is added here, not by ToBinary.
                            RegeneratorConfigHandler.AddDataToSideComments(addr2, "%" + ToBinary(data));
                        }
                        start = idx + 3;
                    }
                    else
                    {
                        start += 3;
                    }
                }
            }
            return;
        }
        /// <summary>
        /// Same search and pairing as HandleBinaryCommentCaseWord, but the comment is the colour
        /// name of the operand, so A9 06 8D 20 D0 puts Blue on the A9 byte's address.
        /// </summary>
        private void HandleColourCommentCaseWord(int addr)
        {
            byte lo = (byte)(addr & 0xff);
            byte hi = (byte)(addr >> 8);
            byte[] opcodes = { 0xa0, 0xa2, 0xa9 };
            byte[] stas = { 0x8c, 0x8e, 0x8d };

            for (int i = 0; i < 3; i++)
            {
                int start = 0;
                while (start < 0x10000)
                {
                    int idx = FindIndexInRAMOf(stas[i], lo, hi, start);
                    if (idx > 2)
                    {
                        byte opcode = RAM[idx - 2];
                        if (opcode == opcodes[i])
                        {
                            string addr2 = (idx - 2).ToString("X4");
                            byte data = RAM[(idx - 2) + 1];
                            RegeneratorConfigHandler.AddDataToSideComments(addr2, ToColour(data));
                        }
                        start = idx + 3;
                    }
                    else
                    {
                        start += 3;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Looks for the two-byte write 0x85 0x01 and comments the pair just before it with Set
        /// plus the decoded operand, but only when that pair starts with 0xA0, 0xA2 or 0xA9. Every
        /// branch sets done, so only one pair is examined per match.
        /// </summary>
        private void find01_Click(object sender, EventArgs e)
        {
        
            int start = 0;
            while (start < 0x10000)
            {
                int idx = FindIndexInRAMOf(0x85, 0x01, start);
                if (idx > 2)
                {
                    int minus = 2;
                    bool done = false;
                    while (done == false)
                    {
                        byte modeLo = RAM[idx - minus];
                        string addr = (idx - minus).ToString("X4");
                        byte data = RAM[(idx + 1) - minus];
                        switch (modeLo)
                        {
                            case 0xa0:
                            case 0xa2:
                            case 0xa9:
                                RegeneratorConfigHandler.AddDataToSideComments(addr, "Set " + Parse01Operand(data));
                                done = true;
                                break;
                            default:
                                done = true;
                                break;
                        }
                    }
                    // Resuming at idx + 3 also skips the byte after the two-byte match.
                    start = idx + 3;
                }
                else
                {
                    start += 3;
                }
            }
        }

        /// <summary>
        /// Only the low three bits count, so 0x35 and 0x05 both give Just IO, and values 4 and 0
        /// share All RAM.
        /// </summary>
        private string Parse01Operand(byte param)
        {
            param &= 0x07;
            switch (param)
            {
                case 0x07: return "BASIC + IO + KERNAL";
                case 0x06: return "IO + KERNAL";
                case 0x05: return "Just IO";
                case 0x04:
                case 0x00: return "All RAM";
                case 0x03: return "BASIC + CHAR + KERNAL";
                case 0x02: return "CHAR + KERNAL";
                case 0x01: return "Just CHAR";
            }
            return "";
        }

        /// <summary>
        /// Single-pair form using a ROH01 handler at the typed address.
        /// </summary>
        private void special01_Click(object sender, EventArgs e)
        {
            IRegisterOpcodeHandler handler = new ROH01();
            doSpecialClick(ref handler);
        }

        /// <summary>
        /// D010 and the other registers passed to HandleBinaryCommentCaseWord below get their
        /// operand shown as a bit pattern.
        /// </summary>
        private void findD010_Click(object sender, EventArgs e)
        {
            HandleBinaryCommentCaseWord(0xD010);
        }

        private void findD015_Click(object sender, EventArgs e)
        {
            HandleBinaryCommentCaseWord(0xD015);
        }

        private void findD017_Click(object sender, EventArgs e)
        {
            HandleBinaryCommentCaseWord(0xD017);
        }

        private void findD01B_Click(object sender, EventArgs e)
        {
            HandleBinaryCommentCaseWord(0xD01B);
        }

        private void findD01C_Click(object sender, EventArgs e)
        {
            HandleBinaryCommentCaseWord(0xD01C);
        }

        private void findD01D_Click(object sender, EventArgs e)
        {
            HandleBinaryCommentCaseWord(0xD01D);
        }

        private void findD01E_Click(object sender, EventArgs e)
        {
            HandleBinaryCommentCaseWord(0xD01E);
        }

        private void findD01F_Click(object sender, EventArgs e)
        {
            HandleBinaryCommentCaseWord(0xD01F);
        }



        /// <summary>
        /// Registers D020 to D02E get colour-name comments through HandleColourCommentCaseWord.
        /// </summary>
        private void findD020_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD020);
        }

        private void findD021_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD021);
        }

        private void findD022_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD022);
        }

        private void findD023_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD023);
        }

        private void findD024_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD024);
        }

        private void findD025_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD025);
        }

        private void findD026_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD026);
        }

        private void findD027_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD027);
        }

        private void findD028_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD028);
        }

        private void findD029_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD029);
        }

        private void findD02A_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD02A);
        }

        private void findD02B_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD02B);
        }

        private void findD02C_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD02C);
        }

        private void findD02D_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD02D);
        }

        private void findD02E_Click(object sender, EventArgs e)
        {
            HandleColourCommentCaseWord(0xD02E);
        }

        /// <summary>
        /// Runs every register handler in turn, each as its own full RAM scan, so it takes as long
        /// as pressing each button; D011, D016 and D018 use their handler objects, and D019 and
        /// D01A use their own walks.
        /// </summary>
        private void doAllVic_Click(object sender, EventArgs e)
        {
            findD010_Click(sender, e);
            findD011_Click(sender, e);
            findD015_Click(sender, e);
            findD016_Click(sender, e);
            findD017_Click(sender, e);
            findD018_Click(sender, e);
            findD019_Click(sender, e);
            findD01A_Click(sender, e);
            findD01B_Click(sender, e);
            findD01C_Click(sender, e);
            findD01D_Click(sender, e);
            findD01E_Click(sender, e);
            findD01F_Click(sender, e);
            findD020_Click(sender, e);
            findD021_Click(sender, e);
            findD022_Click(sender, e);
            findD023_Click(sender, e);
            findD024_Click(sender, e);
            findD025_Click(sender, e);
            findD026_Click(sender, e);
            findD027_Click(sender, e);
            findD028_Click(sender, e);
            findD029_Click(sender, e);
            findD02A_Click(sender, e);
            findD02B_Click(sender, e);
            findD02C_Click(sender, e);
            findD02D_Click(sender, e);
            findD02E_Click(sender, e);
        }

        /// <summary>
        /// Comments the typed address with the colour of the byte after it, taken as the operand
        /// that follows an opcode; text C000 with RAM[C001] = 6 gives Blue under key C000.
        /// </summary>
        private void doCommentColour_Click(object sender, EventArgs e)
        {
            int A = Int32.Parse(specialCommentAddr.Text, System.Globalization.NumberStyles.HexNumber);
            byte data = RAM[A + 1];
            string colour = ToColour(data);
            RegeneratorConfigHandler.AddDataToSideComments(specialCommentAddr.Text, colour);
        }

        /// <summary>
        /// Same as the colour button, but writes the bit pattern, without the % prefix the scans
        /// add.
        /// </summary>
        private void specialBinary_Click(object sender, EventArgs e)
        {
            int A = Int32.Parse(specialCommentAddr.Text, System.Globalization.NumberStyles.HexNumber);
            byte data = RAM[A + 1];
            string bin = ToBinary(data);
            RegeneratorConfigHandler.AddDataToSideComments(specialCommentAddr.Text, bin);
        }

        /// <summary>
        /// Renders three bytes as 24 characters, most significant bit first, using the colour box
        /// text for a set bit and a space for a clear one. With ~ as the colour text, C0 00 01
        /// gives ~~, then 21 spaces, then a final ~. A colour text longer than one character widens
        /// only the set pixels.
        /// </summary>
        private string SprRowMonoToString(int addr)
        {
            string col1 = dataPreviewColour.Text;
            string rs = "";
            for (int i = 0; i < 3; i++)
            {
                byte data = RAM[addr];

                for (int j = 0; j < 8; j++)
                {
                    if ((data & 0x80) == 0x80)
                    {
                        rs += col1;
                    }
                    else
                    {
                        rs += " ";
                    }
                    data <<= 1;
                }
                ++addr;
            } 
            return rs;
        }

        /// <summary>
        /// One-byte version of the same row rendering, giving eight characters with a one-character
        /// colour text.
        /// </summary>
        private string CharRowMonoToString(int addr)
        {
            string col1 = dataPreviewColour.Text;
            string rs = "";

            byte data = RAM[addr];

            for (int j = 0; j < 8; j++)
            {
                if ((data & 0x80) == 0x80)
                {
                    rs += col1;
                }
                else
                {
                    rs += " ";
                }
                data <<= 1;
            }

            return rs;
        }

        /// <summary>
        /// Reads each byte as four two-bit pairs from the top: 11 uses the colour text, 10 Multi 2,
        /// 01 Multi 1, and 00 two spaces. Each marker is doubled, so a pair is two characters wide
        /// and a row stays 24 characters with one-character markers. With the default boxes ~, @
        /// and :, byte 1B (00 01 10 11) gives two spaces, @@, :: and ~~.
        /// </summary>
        private string SprRowMultiToString(int addr)
        {
            string col1 = dataPreviewColour.Text + dataPreviewColour.Text;
            string mcol1 = dataPreviewMCol1.Text + dataPreviewMCol1.Text;
            string mcol2 = dataPreviewMCol2.Text + dataPreviewMCol2.Text;
            string rs = "";
            for (int i = 0; i < 3; i++)
            {
                byte data = RAM[addr];

                for (int j = 0; j < 4; j++)
                {
                    int pair = data & 0xc0;
                    if (pair == 0xc0)
                    {
                        rs += col1;
                    }
                    else if (pair == 0x80)
                    {
                        rs += mcol2;
                    }
                    else if (pair == 0x40)
                    {
                        rs += mcol1;
                    }
                    else
                    {
                        rs += "  ";
                    }
                    data <<= 2;
                }
                ++addr;
            }
            return rs;
        }

        /// <summary>
        /// One-byte version of the pair decoding, giving eight characters with one-character
        /// markers.
        /// </summary>
        private string CharRowMultiToString(int addr)
        {
            string col1 = dataPreviewColour.Text + dataPreviewColour.Text;
            string mcol1 = dataPreviewMCol1.Text + dataPreviewMCol1.Text;
            string mcol2 = dataPreviewMCol2.Text + dataPreviewMCol2.Text;
            string rs = "";

            byte data = RAM[addr];

            for (int j = 0; j < 4; j++)
            {
                int pair = data & 0xc0;
                if (pair == 0xc0)
                {
                    rs += col1;
                }
                else if (pair == 0x80)
                {
                    rs += mcol2;
                }
                else if (pair == 0x40)
                {
                    rs += mcol1;
                }
                else
                {
                    rs += "  ";
                }
                data <<= 2;
            }
            return rs;
        }

        /// <summary>
        /// Builds 21 rows of three bytes, 63 bytes from the typed address, each ended by CRLF so
        /// the multiline box shows them as separate lines; the checkbox chooses pair or bit
        /// decoding for all rows.
        /// </summary>
        private string SprToString()
        {
            int startAddr = Int32.Parse(dataAddr.Text, System.Globalization.NumberStyles.HexNumber);
            string rs = "";
            for (int lno = 0; lno < 21; lno++)
            {
                if (dataMultiColour.Checked)
                {
                    rs += SprRowMultiToString(startAddr);
                }
                else
                {
                    rs += SprRowMonoToString(startAddr);
                }
                rs += "\r\n";
                startAddr += 3;
            }
            return rs;
        }

        /// <summary>
        /// Eight rows of one byte each, starting at the typed address.
        /// </summary>
        private string CharToString()
        {
            int startAddr = Int32.Parse(dataAddr.Text, System.Globalization.NumberStyles.HexNumber);
            string rs = "";
            for (int lno = 0; lno < 8; lno++)
            {
                if (dataMultiColour.Checked)
                {
                    rs += CharRowMultiToString(startAddr);
                }
                else
                {
                    rs += CharRowMonoToString(startAddr);
                }
                rs += "\r\n";
                startAddr += 1;
            }
            return rs;
        }

        private void sprPreview_Click(object sender, EventArgs e)
        {
            dataPreview.Text = SprToString();
        }

        /// <summary>
        /// Writes each of the 21 preview rows as a side comment on that row's address and labels
        /// the address LabelBase_LineNN with a two-digit row number, so the row at offset 6 from
        /// the base is labelled base_Line02.
        /// </summary>
        private void doSprToConfiq_Click(object sender, EventArgs e)
        {
            int startAddr = Int32.Parse(dataAddr.Text, System.Globalization.NumberStyles.HexNumber);
            for (int lno = 0; lno < 21; lno++)
            {
                // Formats the address as four upper-case hex digits, for example 4403.
                string addr = String.Format("{0,4:X4}", startAddr);

                string line;
                if (dataMultiColour.Checked)
                {
                    line = SprRowMultiToString(startAddr);
                }
                else
                {
                    line = SprRowMonoToString(startAddr);
                }

                RegeneratorConfigHandler.AddDataToSideComments(addr, line);
                RegeneratorConfigHandler.AddDataToUserLabels(addr, String.Format("{0:s}_Line{1:d2}", dataLabelBase.Text, lno));

                startAddr += 3;
            }
        }

        private void doCharPreview_Click(object sender, EventArgs e)
        {
            dataPreview.Text = CharToString();
        }

        /// <summary>
        /// Character version: eight rows one byte apart, labelled the same way, so base 3000 gives
        /// 3007 the label name_Line07.
        /// </summary>
        private void doCharToConfig_Click(object sender, EventArgs e)
        {
            int startAddr = Int32.Parse(dataAddr.Text, System.Globalization.NumberStyles.HexNumber);
            for (int lno = 0; lno < 8; lno++)
            {
                string addr = String.Format("{0,4:X4}", startAddr);

                string line;
                if (dataMultiColour.Checked)
                {
                    line = CharRowMultiToString(startAddr);
                }
                else
                {
                    line = CharRowMonoToString(startAddr);
                }

                RegeneratorConfigHandler.AddDataToSideComments(addr, line);
                RegeneratorConfigHandler.AddDataToUserLabels(addr, String.Format("{0:s}_Line{1:d2}", dataLabelBase.Text, lno));

                startAddr += 1;
            }
        }

        /// <summary>
        /// Copies an sx by sy rectangle of screen bytes, whose rows lie 40 bytes apart, into one
        /// array, and returns each place that array appears contiguously in RAM. For sx = 4 and sy
        /// = 2 at 4428, it takes 4428 to 442B and 4450 to 4453. It also clears the output box,
        /// which blocksGuessBlockMap_Click overwrites at the end.
        /// </summary>
        private ArrayList findBlockAt(int start, int sx, int sy)
        {
     
            int maxSize = sx * sy;
            int pos = 0;
            byte[] data = new byte[maxSize];
            for (int y = 0; y < sy; y++)
            {
                for (int x = 0; x < sx; x++)
                {
                    data[pos] = RAM[start + x];
                    ++pos;
                }
                start += 40;
            }
            blockOutput.Text = "";

            // start is passed by reference, but findByteArrayInRam sets it to 0 first, so the
            // rectangle's position does not limit the search range.
            return findByteArrayInRam(ref start, maxSize, data);
        }

        /// <summary>
        /// Returns the start address of each contiguous match of data in RAM. After each
        /// candidate, the scan resumes one byte past its start, so a match beginning inside the
        /// bytes already compared is still reported. The search block itself is contiguous, not
        /// 40-strided.
        /// </summary>
        private ArrayList findByteArrayInRam(ref int start, int maxSize, byte[] data)
        {
            start = 0;
            int startOfArray = 0;
            ArrayList aL = new ArrayList(4);
            // The loop keeps start below 0x10000 - maxSize, so a compared run stays inside RAM.
            while (start < (0x10000 - maxSize))
            {
                // A size of zero leaves data empty, so reading data[0] here throws.
                if (RAM[start] == data[0])
                {
                    startOfArray = start;
                    for (int i = 0; i < maxSize; ++i)
                    {
                        if (RAM[start] != data[i])
                        {
                            break;
                        }
                        ++start;
                        // A match is recorded only after its last byte has compared equal; start
                        // has then moved past the run and is set back just below.
                        if (i == (maxSize - 1))
                            aL.Add(startOfArray);
                    }
                    start = startOfArray;
                }
                ++start;
            }
            return aL;
        }

        /// <summary>
        /// Takes the rectangle at the screen address plus Y offset times 40 plus X offset, then
        /// lists each contiguous match in RAM as one hex line in the output box. With screen 4400,
        /// Y offset 1 and X offset 0, the rectangle starts at 4428.
        /// </summary>
        private void findBlock_Click(object sender, EventArgs e)
        {
            int start = Int32.Parse(blockScreen.Text, System.Globalization.NumberStyles.HexNumber);
            start += ((int)blocksScreenYOffset.Value) * 40;
            start += (int)blocksScreenXOffset.Value;

            int sx = (int)blockXSize.Value;
            int sy = (int)blockYSize.Value;

            int maxSize = sx * sy;
            int pos = 0;
            byte[] data = new byte[maxSize];
            for (int y = 0; y < sy; y++)
            {
                for (int x = 0; x < sx; x++)
                {
                    data[pos] = RAM[start + x];
                    ++pos;
                }
                start += 40;
            }
            blockOutput.Text = "";
            start = 0;
            int startOfArray = 0;
            while (start < (0x10000 - maxSize))
            {
                if (RAM[start] == data[0])
                {
                    startOfArray = start;
                    for (int i = 0; i < maxSize; ++i)
                    {
                        if (RAM[start] != data[i])
                        {
                            break;
                        }
                        ++start;
                        // Each full match appends its start address; the box was cleared above, so
                        // it lists only this search.
                        if (i == (maxSize - 1))
                            blockOutput.Text += String.Format("{0:X4}\r\n", startOfArray);
                    }
                    start = startOfArray;
                }
                ++start;
            }
        }

        /// <summary>
        /// Treats the screen from the offset position as a grid of blocksXCount by blocksYCount
        /// tiles, each sx by sy, finds each tile in RAM, and reports the lowest and highest address
        /// among tiles that appear exactly once.
        /// </summary>
        private void blocksGuessBlockMap_Click(object sender, EventArgs e)
        {
            int start = Int32.Parse(blockScreen.Text, System.Globalization.NumberStyles.HexNumber);
            start += ((int)blocksScreenYOffset.Value) * 40;
            start += (int)blocksScreenXOffset.Value;

            int sx = (int)blockXSize.Value;
            int sy = (int)blockYSize.Value;

            int maxX = (int)blocksXCount.Value;
            int maxY = (int)blocksYCount.Value;

            ArrayList[,] aL = new ArrayList[maxY, maxX]; // X by Y coords, array of found blocks
            int y_addr = start;
            for (int y = 0; y < maxY; y++)
            {
                int x_addr = y_addr;
                for (int x = 0; x < maxX; x++)
                {
                    aL[y, x] = findBlockAt(x_addr, sx, sy);
                    // Tile (x, y) starts at start + x * sx + y * sy * 40, so with the default 4 by
                    // 4 tiles from 4428, tile (1, 0) is at 442C and tile (0, 1) is at 44C8.
                    x_addr += sx;
                }
                y_addr += sy * 40;
            }

            int lowest = 0xffff;
            int highest = 0;
            // block ranges
            for (int y = 0; y < maxY; y++)
            {
                for (int x = 0; x < maxX; x++)
                {
                    // Tiles with no match or with several matches are ignored; if no tile has
                    // exactly one match, the output reads FFFF-0000.
                    if (aL[y, x].Count == 1)
                    {
                        int addr = (int)aL[y, x][0];
                        if (addr > highest)
                            highest = addr;
                        if (addr < lowest)
                            lowest = addr;
                    }
                }
            }

            blockOutput.Text = String.Format("{0:X4}-{1:X4}", lowest, highest);
        }

        private void HTMLExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = "Choose file to export html";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                String htmlOut = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\n"+
                    "<html xmlns=\"http://www.w3.org/1999/xhtml\">\n" +
                    "<head>\n" +
                    "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />\n" +
                    "<title>Untitled Document</title>\n" +
                    "</head>\n" + 
                    "<body>";

                htmlOut += "<table width=\"80%\" border=\"1\">\n  <tr>\n    <th scope=\"col\">Offset</th>\n" +
                    "    <th scope=\"col\">Size</th>\n" +
                    "    <th scope=\"col\">Name</th>\n" +
                    "    <th scope=\"col\">Description</th>\n" +
                    "  </tr>";

                // d1 splits a tag comment into colon-separated fields; d2 splits one NAME=value
                // field and also drops a carriage return left at the end of a comment line.
                char[] d1 = { ':' };
                char[] d2 = { '=', '\r' };

                foreach (AddrString aS in RegeneratorConfigHandler.fullComments) {
                    if (aS.extra.Contains("@DATA")) {
                        htmlOut += "<tr>\n<td>";
                        // With extra @DATA:20:Player stats, the fields are @DATA, 20 and Player
                        // stats, so Size shows 20 and Description shows Player stats. Empty fields
                        // are removed, so a doubled colon does not shift the columns; fewer than
                        // three fields makes parts[2] throw.
                        string[] parts = aS.extra.Split(d1, StringSplitOptions.RemoveEmptyEntries);
                        string pAddr = aS.addr.ToString("X4");
                        htmlOut += pAddr;
                        htmlOut += "</td>\n<td>";
                        htmlOut += parts[1];
                        htmlOut += "</td>\n<td>";

                        // The name column looks up userLables with a new AddrString holding only
                        // this address; if IndexOf finds an entry, its extra text is shown,
                        // otherwise the hex address is repeated.
                        AddrString oneAddrString = new AddrString();
                        oneAddrString.addr = aS.addr;

                        int ls = RegeneratorConfigHandler.userLables.IndexOf(oneAddrString);

                        if (ls >= 0)
                        {
                            AddrString label = (AddrString)RegeneratorConfigHandler.userLables[ls];
                            htmlOut += label.extra;
                        }
                        else
                        {
                            htmlOut += pAddr;
                        }

                        htmlOut += "</td>\n<td>";
                        htmlOut += parts[2];
                        htmlOut += "</td>\n</tr>";
                    }
                }

                htmlOut += "</table>\n";


                htmlOut += "<p>Function Table</p>\n<table width=\"100%\" border=\"1\">\n  <tr>\n    <td width=\"5%\"><strong>Offset</strong></td>\n    <td width=\"3%\"><strong>Size</strong></td>\n    <td width=\"19%\"><strong>Name</strong></td>\n    <td width=\"11%\"><strong>Effect Registers</strong></td>\n    <td width=\"62%\"><strong>Notes</strong></td>\n  </tr>\n";

                int code_start_addr = 0;
                int code_end_addr = 0;
                string code_register = "";
                string code_notes = "";

                // A block opens at @CODE and closes either at @END or at the next @CODE, whose
                // address then becomes the previous block's end before it opens its own block.
                eState state = eState.First;

                foreach (AddrString aS in RegeneratorConfigHandler.fullComments)
                {
                    if (aS.extra.Contains("@CODE"))
                    {
                        if (state == eState.End)
                        {
                            // Example: @CODE at 1000 followed by @CODE at 1040 gives a row for
                            // 1000 with size 0040, and the second comment then starts a new block.
                            addCodeBlock(ref htmlOut, code_start_addr, ref code_end_addr, code_register, code_notes, aS);
                            state = eState.First;
                        }
                        
                        switch (state)
                        {
                            case eState.First:
                                {
                                    // The fields after the tag fill the Effect Registers and Notes
                                    // columns, so a @CODE comment needs at least three fields.
                                    string[] parts = aS.extra.Split(d1, StringSplitOptions.RemoveEmptyEntries);
                                    code_start_addr = aS.addr;
                                    code_register = parts[1];
                                    code_notes = parts[2];
                                    state = eState.End;
                                    break;
                                }
                            case eState.End:
                                break;
                            case eState.Skip:
                                break;
                        }
                    }
                    else if (aS.extra.Contains("@END"))
                    {
                        // stop doing code
                        addCodeBlock(ref htmlOut, code_start_addr, ref code_end_addr, code_register, code_notes, aS);
                        state = eState.First;
                    }
                }

                htmlOut += "</table>\n";

                // reset sprite parsing defaults
                m_Col1 = 7;
                m_MCol1 = 11;
                m_MCol2 = 10;
                // A pixel size of 2 makes each pixel two units wide in the SVGs unless a PSIZE
                // field changes it.
                m_PixelSize = 2;

                {
                    // Name and mode carry over from one set to the next, and into the character
                    // pass, unless a later field sets them again.
                    string sprsetName = "";
                    int sprsetMode = 0;

                    // state is reset here, but code_start_addr keeps its function-table value
                    // until the first @SPRSET sets it.
                    state = eState.First;
                    foreach (AddrString aS in RegeneratorConfigHandler.fullComments)
                    {
                        if (aS.extra.Contains("@SPRSET"))
                        {
                            if (state == eState.End) // no end flag found
                            {
                                // A new @SPRSET while a set is open closes that set at the new
                                // comment's address, so sets written back to back by
                                // sprSetAddAdv_Click need no @SPREND between them.
                                addSprSet(ref htmlOut, code_start_addr, aS.addr, sprsetName, sprsetMode);
                                state = eState.First;
                            }

                            switch (state)
                            {
                                case eState.First:
                                    {
                                        string[] parts = aS.extra.Split(d1, StringSplitOptions.RemoveEmptyEntries);
                                        code_start_addr = aS.addr;
                                        // step reaches -1 from the second field on, so every field
                                        // after the tag is parsed as a setting; with
                                        // @SPRSET:NAME=ship:MODE=MULTI:COL=2, these are NAME, MODE
                                        // and COL.
                                        int step = 1;
                                        foreach (string part in parts)
                                        {
                                            --step;
                                            if (step < 0)
                                            {
                                                parseHTMLColourCommands(d2, ref sprsetName, ref sprsetMode, part);
                                            }
                                        }
                                        state = eState.End;
                                        break;
                                    }
                                case eState.End: // no end flag found
                                    break;
                                case eState.Skip:
                                    break;
                            }
                        }
                        else if (aS.extra.Contains("@SPREND"))
                        {
                            addSprSet(ref htmlOut, code_start_addr, aS.addr, sprsetName, sprsetMode);
                            state = eState.First;
                        }
                    }

                    // The character pass reuses code_start_addr, the name, the mode and the colour
                    // fields exactly as the sprite pass left them.
                    state = eState.First;

                    foreach (AddrString aS in RegeneratorConfigHandler.fullComments)
                    {
                        if (aS.extra.Contains("@CHARSET"))
                        {
                            if (state == eState.End) // no end flag found
                            {
                                addCharSet(ref htmlOut, code_start_addr, aS.addr, sprsetName, sprsetMode);
                                state = eState.First;
                            }

                            switch (state)
                            {
                                case eState.First:
                                    {
                                        string[] parts = aS.extra.Split(d1, StringSplitOptions.RemoveEmptyEntries);
                                        code_start_addr = aS.addr;

                                        int step = 1;
                                        foreach (string part in parts)
                                        {
                                            --step;
                                            if (step < 0)
                                            {
                                                parseHTMLColourCommands(d2, ref sprsetName, ref sprsetMode, part);
                                            }
                                        }
                                        state = eState.End;
                                        break;
                                    }
                                case eState.End: // no end flag found
                                    break;
                                case eState.Skip:
                                    break;
                            }
                        }
                        else if (aS.extra.Contains("@CHAREND"))
                        {
                            addCharSet(ref htmlOut, code_start_addr, aS.addr, sprsetName, sprsetMode);
                            state = eState.First;
                        }
                    }
                }

                htmlOut += "</body>\n</html>";

                // The page is built as one string and written in one call, replacing any file at
                // the chosen path.
                File.WriteAllText(saveFileDialog1.FileName, htmlOut);
            }
        }

        /// <summary>
        /// Applies one field such as COL=2 or MODE=MULTI. Fields without an equals sign and unknown
        /// keys are ignored, and keys and MODE values are compared ignoring case. Numeric values go
        /// through Int32.Parse, so a non-number throws. COL, MCOL1, MCOL2 and PSIZE set the static
        /// fields, NAME and MODE set the by-reference arguments, and MONOC and MULTIC set the
        /// instance fields.
        /// </summary>
        private void parseHTMLColourCommands(char[] param, ref string name, ref int mode, string str)
        {
            if (str.Contains('='))
            {
                string[] parts = str.Split(param, StringSplitOptions.RemoveEmptyEntries);

                if (parts[0].Equals("COL",StringComparison.OrdinalIgnoreCase))
                {
                    m_Col1 = Int32.Parse( parts[1]);
                }
                else if (parts[0].Equals("MCOL1", StringComparison.OrdinalIgnoreCase))
                {
                    m_MCol1 = Int32.Parse(parts[1]);
                }
                else if (parts[0].Equals("MCOL2", StringComparison.OrdinalIgnoreCase))
                {
                    m_MCol2 =  Int32.Parse(parts[1]);
                }
                else if (parts[0].Equals("PSIZE", StringComparison.OrdinalIgnoreCase))
                {
                    m_PixelSize =  Int32.Parse(parts[1]);
                }
                else if (parts[0].Equals("NAME", StringComparison.OrdinalIgnoreCase))
                {
                    name = parts[1];
                }
                else if (parts[0].Equals("MODE", StringComparison.OrdinalIgnoreCase))
                {
                    // MODE maps MONO to 0, MULTI to 1, MONOMULTI to 3 and MULTIMONO to 4, and an
                    // unknown value leaves mode as it was; the sprite-set combo indices 2 and 3
                    // therefore become modes 3 and 4 here.
                    if (parts[1].Equals("MONO", StringComparison.OrdinalIgnoreCase))
                    {
                        mode = 0;
                    }
                    else if (parts[1].Equals("MULTI", StringComparison.OrdinalIgnoreCase))
                    {
                        mode = 1;
                    }
                    else if (parts[1].Equals("MULTIMONO", StringComparison.OrdinalIgnoreCase))
                    {
                        mode = 4;
                    }
                    else if (parts[1].Equals("MONOMULTI", StringComparison.OrdinalIgnoreCase))
                    {
                        mode = 3;
                    }
                }
                else if (parts[0].Equals("MONOC", StringComparison.OrdinalIgnoreCase))
                {
                    m_MonoCol = Int32.Parse(parts[1]);
                }
                else if (parts[0].Equals("MULTIC", StringComparison.OrdinalIgnoreCase))
                {
                    m_MultiCol = Int32.Parse(parts[1]);
                }
            }
        }

        /// <summary>
        /// Colour indices and pixel size read by every render method; being static, a value set
        /// while exporting one set stays in effect for later sets until changed.
        /// </summary>
        public static int m_Col1;
        public static int m_MCol1;
        public static int m_MCol2;
        public static int m_PixelSize;

        /// <summary>
        /// Starting colours for the alternating sprite modes; addSprSet copies one of them into
        /// m_Col1 before each sprite in those modes.
        /// </summary>
        public int m_MonoCol;
        public int m_MultiCol;

        /// <summary>
        /// Appends one function-table row covering startAddr up to the closing comment's address,
        /// and returns that address through endAddr. Size is shown as four hex digits, so start
        /// 1000 and end 1040 give 0040; an end below the start gives a negative size, printed as
        /// eight hex digits.
        /// </summary>
        private static void addCodeBlock(ref string htmlOut, int startAddr, ref int endAddr, string register, string notes, AddrString comment)
        {
            string pAddr = startAddr.ToString("X4");
            endAddr = comment.addr;
            int bSize = endAddr - startAddr;
            htmlOut += "<tr>\n<td>";
            htmlOut += pAddr;
            htmlOut += "</td>\n<td>";
            htmlOut += bSize.ToString("X4");
            htmlOut += "</td>\n<td>";

            AddrString oneAddrString = new AddrString();
            oneAddrString.addr = startAddr;

            int ls = RegeneratorConfigHandler.userLables.IndexOf(oneAddrString);

            if (ls >= 0)
            {
                AddrString label = (AddrString)RegeneratorConfigHandler.userLables[ls];
                htmlOut += label.extra;
            }
            else
            {
                htmlOut += pAddr;
            }

            htmlOut += "</td>\n<td>";
            htmlOut += register;
            htmlOut += "</td>\n<td>";
            htmlOut += notes;
            htmlOut += "</td>\n</tr>";
        }

        /// <summary>
        /// Appends a two-row table for the 64-byte sprites between startAddr and endAddr: the first
        /// row gives each sprite's address and index, and the second gives the set name and the SVG
        /// images. The count uses integer division, so leftover bytes short of 64 are not drawn.
        /// </summary>
        private void addSprSet(ref string htmlOut, int startAddr, int endAddr, string name, int mode)
        {
            int count = (endAddr - startAddr) / 64;
            string[] indexData = new string[count];
            string[] spriteData = new string[count];

            // blockStart rounds down to a multiple of 0x4000 (64 times 256), and the index is the
            // sprite's offset from there in 64-byte steps, so 4400 gives blockStart 4000 and the
            // cell text 4400 : 10.
            int blockStart = (startAddr / (64 * 256)) * (64 * 256);

            bool flip = false;
            // Modes 3 and 4 switch between mono and multi after every sprite; mode 3 starts mono
            // with the MONOC colour, and mode 4 starts multi with the MULTIC colour. m_Col1 keeps
            // the last colour used here, so later sets see it unless a COL field resets it.
            if (mode >= 3)
            {
                flip = true;
                if (mode == 3)
                {
                    mode = 0;
                    m_Col1 = m_MonoCol;
                }
                else if (mode == 4)
                {
                    mode = 1;
                    m_Col1 = m_MultiCol;
                }
            }

            // A mode other than 0 or 1, such as 2, leaves spriteData[i] null, so that image cell
            // comes out empty.
            for (int i = 0; i < count; ++i)
            {
                indexData[i] = string.Format("{0:X4} : {1:X2}", startAddr, (startAddr - blockStart) / 64);
                // mode is converted to mono or multi
                if (mode == 0)
                {
                    spriteData[i] = RenderMonoSprite(0, 0, startAddr);
                }
                else if (mode == 1)
                {
                    spriteData[i] = RenderMultiSprite(0, 0, startAddr);
                }

                startAddr += 64;

                if (flip)
                {
                    if (mode == 0)
                    {
                        mode = 1;
                        m_Col1 = m_MultiCol;
                    }
                    else
                    {
                        mode = 0;
                        m_Col1 = m_MonoCol;
                    }
                }
            }

            htmlOut += "<table border=\"1\">\n<tr>\n<td></td>\n";

            for (int i = 0; i < count; ++i)
            {
                htmlOut += "<td>" + indexData[i] + "</td>\n";
            }

            htmlOut += "</tr>\n<tr>\n<td>" + name + "</td>\n";
            
            for (int i = 0; i < count; ++i)
            {
                htmlOut += "<td>" + spriteData[i] + "</td>\n";
            }
            htmlOut += "</tr>\n</table>\n";
        }

        /// <summary>
        /// Appends the set name and a table of its 8-byte characters, mono for mode 0 and
        /// multicolour for mode 1; other modes produce empty cells.
        /// </summary>
        private void addCharSet(ref string htmlOut, int startAddr, int endAddr, string name, int mode)
        {
            int bSize = endAddr - startAddr;
            int count = bSize / 8;

            // Rows hold 16 characters, and a last partial row is padded. For example, 20
            // characters (160 bytes) give a row of 16 and a row of 4.
            int linesOf16 = (count + 15) / 16;

            int totalRendered = 0;
            int subCount = 0;
            htmlOut += "<p>" + name + "</p>\n";
            htmlOut += "<table border=\"1\">\n";
            for (int y = 0; y < linesOf16; ++y)
            {
                htmlOut += "<tr>\n";
                for (subCount = 0; (subCount < 16) && (totalRendered < count); ++subCount)
                {
                    htmlOut += "<td>";
                    if (mode == 0)
                    {
                        htmlOut += RenderCharAt(startAddr, 0, 0, false);
                    }
                    else if (mode == 1)
                    {
                        htmlOut += RenderCharAt(startAddr, 0, 0, true);
                    }
                    htmlOut += "</td>";
                    startAddr += 8;
                    ++totalRendered;
                }
                while (subCount < 16)
                {
                    htmlOut += "<td></td>";
                    ++subCount;
                }
                htmlOut += "\n</tr>\n";
            }
            htmlOut += "</table>\n";
        }

        /// <summary>
        /// Returns one SVG for the 8 bytes at addr, each byte a row one pixel size high, so with
        /// pixel size 2 the image is 16 by 16.
        /// </summary>
        public string RenderCharAt(int addr, int x, int y, bool multi)
        {
            // The row renderers take the vertical coordinate first; yc steps one pixel height per
            // character line.
            int yc = y;
            int xc = x;

            string rs = string.Format("<svg width=\"{0:d}\" height=\"{1:d}\"  shape-rendering=\"crispEdges\">\n", 8 * m_PixelSize,
                8 * m_PixelSize);
            for (int sprLine = 0; sprLine < 8; ++sprLine)
            {
                byte d = RAM[addr + sprLine];
                if (multi)
                {
                    rs += RenderLineMulti(yc, d, xc);
                }
                else
                {
                    rs += RenderLineMono(yc, d, xc);
                }
                yc += m_PixelSize;
            }
            rs += "</svg>\n";
            return rs;
        }

        /// <summary>
        /// Maps indices 0 to 15 to fixed hex colour strings; any other index, including a negative
        /// one, gets the string for 0.
        /// </summary>
        public string HTMLcolourForIndex(int index)
        {
            switch (index)
            {
                case 0: return "#000000";
                case 1: return "#FEFEFE";
                case 2: return "#67372B";
                case 3: return "#6FA3B1";
                case 4: return "#6F3C85";
                case 5: return "#588C43";
                case 6: return "#342879";
                case 7: return "#B8C76F";
                case 8: return "#6F4F25";
                case 9: return "#433900";
                case 10: return "#9A6759";
                case 11: return "#444444";
                case 12: return "#6C6C6C";
                case 13: return "#9AD284";
                case 14: return "#6C5EB5";
                case 15: return "#959595";
                default: return "#000000";
            }
        }

        /// <summary>
        /// Draws one byte as rectangles, merging each run of set bits into one rectangle; for clear
        /// runs, x just advances. Each bit is one pixel size wide, the row is one pixel size high,
        /// and the fill is whatever m_Col1 holds at the time of the call.
        /// </summary>
        public string RenderLineMono(int y, byte data, int startX)
        {
            int col1 = m_Col1;
            string col = HTMLcolourForIndex(col1);
            string rs = "";
            int xc2 = startX;
            int lastBit = 0;
            int numPixels = 0;
            for (int i = 0; i < 8; i++)
            {
                // Example with pixel size 2: for 0x0F, x moves to 8 at bit 4 without drawing, and
                // the last bit draws one rectangle at x 8 with width 8; for 0xF0, bit 4 draws x 0
                // with width 8, and nothing is drawn at the end.
                if (i > 0)
                {
                    int thisBit = (data & 0x80);
                    if (thisBit == lastBit)
                    {
                        ++numPixels;
                    }
                    else
                    {
                        if (lastBit > 0)
                        {
                            rs += string.Format("<rect x=\"{0:d}\" y=\"{1:d}\" width=\"{2:d}\" height=\"{3:d}\" style=\"fill:",
                                xc2,
                                y,
                                m_PixelSize * numPixels, m_PixelSize);
                            rs += col;
                            rs += ";\" />";
                        }
                        xc2 += m_PixelSize * numPixels;
                        numPixels = 1;
                        lastBit = thisBit;
                    }
                    // The last bit closes whatever run is open, since no later change will emit
                    // it.
                    if ((i == 7) && (lastBit > 0))
                    {
                        rs += string.Format("<rect x=\"{0:d}\" y=\"{1:d}\" width=\"{2:d}\" height=\"{3:d}\" style=\"fill:",
                            xc2,
                            y,
                            m_PixelSize * numPixels, m_PixelSize);
                        rs += col;
                        rs += ";\" />";
                    }
                }
                else
                {
                    lastBit = data & 0x80;
                    ++numPixels;
                }
                data <<= 1;
            }
            return rs;
        }

        /// <summary>
        /// Sprite row form: uses the sprite pair mapping and never falls back to mono.
        /// </summary>
        public string RenderLineMultiSpr(int y, byte data, int startX)
        {
            return RLMInternalSPR(y, data, startX, false);
        }

        /// <summary>
        /// Character row form: passes useCharCol, so a colour below 8 draws the row as mono.
        /// </summary>
        public string RenderLineMulti(int y, byte data, int startX)
        {
            return RLMInternal(y, data, startX, true);
        }


        /// <summary>
        /// Draws a byte as four double-width pixels from its two-bit pairs: 11 uses m_Col1, 10
        /// m_MCol2, 01 m_MCol1, and 00 nothing. Runs of one colour become one rectangle, each pair
        /// being two pixel sizes wide.
        /// </summary>
        public string RLMInternal(int y, byte data, int startX, bool useCharCol)
        {
            int col1 = m_Col1;
            int mcol1 = m_MCol1;
            int mcol2 = m_MCol2;

            // With useCharCol, an m_Col1 below 8 draws the whole row as single-width mono bits,
            // and a value from 8 to 15 is reduced by 8 to pick the colour, so 10 draws pair 11 in
            // colour 2.
            if (useCharCol)
            {
                if (col1 < 8)
                {
                    return RenderLineMono(y, data, startX);
                }
                else if (col1 > 7)
                {
                    col1 -= 8;
                }
            }

            string col = HTMLcolourForIndex(col1);
            string colMC1 = HTMLcolourForIndex(mcol1);
            string colMC2 = HTMLcolourForIndex(mcol2);
            int xc2 = startX;
            int numPixels = 0;
            string last_col = null;
            string this_col = null;
            string rs = "";
            for (int i = 0; i < 4; i++)
            {
                byte masked = (byte)(data & 0xC0);
                switch (masked)
                {
                    case 0xC0: this_col = col; break;
                    case 0x80: this_col = colMC2; break;
                    case 0x40: this_col = colMC1; break;
                    case 0: this_col = null; break;
                }

                // Example with pixel size 2 and byte 1B (00 01 10 11): nothing is drawn for the
                // first pair, then rectangles 4 wide at x 4, 8 and 12 in the Multi 1, Multi 2 and
                // main colours.
                if (i > 0)
                {
                    if (this_col != last_col)
                    {
                        if (last_col != null)
                        {
                            rs += string.Format("<rect x=\"{0:d}\" y=\"{1:d}\" width=\"{2:d}\" height=\"{3:d}\" style=\"fill:",
                                xc2,
                                y,
                                (m_PixelSize * 2) * numPixels, m_PixelSize);
                            rs += last_col;
                            rs += ";\" />";
                        }
                        xc2 += (m_PixelSize * 2) * numPixels;
                        numPixels = 1;
                        last_col = this_col;
                    }
                    else
                    {
                        ++numPixels;
                    }
                    // The last pair always closes the open run, drawing it unless it is the empty
                    // 00 case.
                    if (i == 3)
                    {
                        if (last_col != null)
                        {
                            rs += string.Format("<rect x=\"{0:d}\" y=\"{1:d}\" width=\"{2:d}\" height=\"{3:d}\" style=\"fill:",
                                xc2,
                                y,
                                (m_PixelSize * 2) * numPixels, m_PixelSize);
                            rs += last_col;
                            rs += ";\" />";
                        }
                        xc2 += (m_PixelSize * 2) * numPixels;
                        numPixels = 1;
                        last_col = this_col;
                    }
                }
                else
                {
                    last_col = this_col;
                    ++numPixels;
                }
                data <<= 2;
            }
            return rs;
        }

        /// <summary>
        /// Same run drawing as RLMInternal, but with the sprite pair mapping: 11 to m_MCol2, 10 to
        /// m_Col1 and 01 to m_MCol1. useCharCol is not read.
        /// </summary>
        public string RLMInternalSPR(int y, byte data, int startX, bool useCharCol)
        {
            int col1 = m_Col1;
            int mcol1 = m_MCol1;
            int mcol2 = m_MCol2;


            string col = HTMLcolourForIndex(col1);
            string colMC1 = HTMLcolourForIndex(mcol1);
            string colMC2 = HTMLcolourForIndex(mcol2);
            int xc2 = startX;
            int numPixels = 0;
            string last_col = null;
            string this_col = null;
            string rs = "";
            for (int i = 0; i < 4; i++)
            {
                byte masked = (byte)(data & 0xC0);
                switch (masked)
                {
                    case 0xC0: this_col = colMC2; break;
                    case 0x80: this_col = col; break;
                    case 0x40: this_col = colMC1; break;
                    case 0: this_col = null; break;
                }

                if (i > 0)
                {
                    if (this_col != last_col)
                    {
                        if (last_col != null)
                        {
                            rs += string.Format("<rect x=\"{0:d}\" y=\"{1:d}\" width=\"{2:d}\" height=\"{3:d}\" style=\"fill:",
                                xc2,
                                y,
                                (m_PixelSize * 2) * numPixels, m_PixelSize);
                            rs += last_col;
                            rs += ";\" />";
                        }
                        xc2 += (m_PixelSize * 2) * numPixels;
                        numPixels = 1;
                        last_col = this_col;
                    }
                    else
                    {
                        ++numPixels;
                    }
                    if (i == 3)
                    {
                        if (last_col != null)
                        {
                            rs += string.Format("<rect x=\"{0:d}\" y=\"{1:d}\" width=\"{2:d}\" height=\"{3:d}\" style=\"fill:",
                                xc2,
                                y,
                                (m_PixelSize * 2) * numPixels, m_PixelSize);
                            rs += last_col;
                            rs += ";\" />";
                        }
                        xc2 += (m_PixelSize * 2) * numPixels;
                        numPixels = 1;
                        last_col = this_col;
                    }
                }
                else
                {
                    last_col = this_col;
                    ++numPixels;
                }
                data <<= 2;
            }
            return rs;
        }


        /// <summary>
        /// Draws 21 rows of three bytes, 63 bytes from memOffset, into a 24 by 21 pixel SVG. Byte j
        /// of row i is placed at x + j * 8 pixel sizes and y + i pixel sizes, so with pixel size 2
        /// the byte at memOffset + 7 (row 2, byte 1) starts at x 16 and y 4.
        /// </summary>
        public string RenderMonoSprite(int x, int y, int memOffset)
        {
            string rs = string.Format("<svg width=\"{0:d}\" height=\"{1:d}\" shape-rendering=\"crispEdges\">\n", 24 * m_PixelSize,
                21 * m_PixelSize);
            for (int i = 0; i < 21; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    rs += RenderLineMono(y + (i * m_PixelSize), RAM[memOffset + (i * 3) + j], x + (j * m_PixelSize * 8));
                }
                rs += "\n";
            }
            rs += "</svg>\n";
            return rs;
        }

        /// <summary>
        /// Same layout as RenderMonoSprite, with each byte decoded as four double-width pairs by
        /// the sprite mapping.
        /// </summary>
        public string RenderMultiSprite(int x, int y, int memOffset)
        {
            string rs = string.Format("<svg width=\"{0:d}\" height=\"{1:d}\" shape-rendering=\"crispEdges\">\n", 24 * m_PixelSize,
        21 * m_PixelSize);
            for (int i = 0; i < 21; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    rs += RenderLineMultiSpr(y + (i * m_PixelSize), RAM[memOffset + (i * 3) + j], x + (j * m_PixelSize * 8));
                }
                rs += "\n";
            }
            rs += "</svg>\n";
            return rs;
        }

        /// <summary>
        /// In lo-hi mode, sets the size box to the distance between the two table addresses in hex;
        /// lo 1000 and hi 1010 give 0010. Equal addresses give 0000, and nothing happens with the
        /// box unchecked.
        /// </summary>
        private void PTCalc_Click(object sender, EventArgs e)
        {
            if (PTHiLoMode.Checked)
            {
                int A = Int32.Parse(PTLoAddress.Text, System.Globalization.NumberStyles.HexNumber);
                int B = Int32.Parse(PTHiAddress.Text, System.Globalization.NumberStyles.HexNumber);
                int size = 0;
                if (A > B)
                {
                    size = A - B;
                }
                if (B > A)
                {
                    size = B - A;
                }
                PTSize.Text = size.ToString("X4");
            }
        }

        /// <summary>
        /// Labels every address held in a pointer table with t followed by its four hex digits.
        /// </summary>
        private void PTDoLabel_Click(object sender, EventArgs e)
        {
            if (PTHiLoMode.Checked)
            {
                int A = Int32.Parse(PTLoAddress.Text, System.Globalization.NumberStyles.HexNumber);
                int B = Int32.Parse(PTHiAddress.Text, System.Globalization.NumberStyles.HexNumber);
                int size = Int32.Parse(PTSize.Text, System.Globalization.NumberStyles.HexNumber);
                for (int i = 0; i < size; ++i)
                {
                    // Split mode: entry i takes its low byte from the lo table and its high byte
                    // from the hi table, so 34 and 12 give 1234, labelled t1234.
                    int AL = RAM[A + i];
                    int AH = RAM[B + i];
                    // << binds tighter than |, so this is AH * 256 + AL.
                    int ptr = AH << 8 | AL;
                    RegeneratorConfigHandler.AddDataToUserLabels(ptr.ToString("X4"), string.Format("t{0:X4}", ptr));
                }
            }
            else
            {
                int A = Int32.Parse(PTLoAddress.Text, System.Globalization.NumberStyles.HexNumber);
                int size = Int32.Parse(PTSize.Text, System.Globalization.NumberStyles.HexNumber);
                // Interleaved mode: size counts pointers, so 2 * size bytes are read as low-high
                // pairs from the lo address; 34 12 gives t1234.
                for (int i = 0; i < (size * 2); i += 2)
                {
                    int A1 = RAM[A + i];
                    int A2 = RAM[A + i + 1];
                    int ptr = A2 << 8 | A1;
                    RegeneratorConfigHandler.AddDataToUserLabels(ptr.ToString("X4"), string.Format("t{0:X4}", ptr));
                }
            }
        }

        private void sprSetAddAdv_Click(object sender, EventArgs e)
        {
            int inAddr = Int32.Parse(sprSetAddr.Text, System.Globalization.NumberStyles.HexNumber);
            int count = Int32.Parse(sprSetCount.Text);
            int mode = sprSetMode.SelectedIndex;

            string html = "@SPRSET:NAME=" + sprSetName.Text + ":MODE=";
            switch (mode)
            {
                // With no mode selected, SelectedIndex is -1, and the default branch writes MONO.
                case 0:
                default:
                    html += "MONO";
                    break;
                case 1:
                    html += "MULTI";
                    break;
                case 2:
                    html += "MONOMULTI";
                    break;
                case 3:
                    html += "MULTIMONO";
                    break;
            }
            if (sprSetColNumEnable.Checked)
            {
                // The colour box is written as COL, except for the alternating modes (index 2 and
                // 3), where it becomes MONOC.
                if (mode < 2)
                {
                    html += ":COL=" + sprSetColNum.Value;
                }
                else
                {
                    html += ":MONOC=" + sprSetColNum.Value;
                }
            }
            if (sprSetMul1NumEnable.Checked)
            {
                html += ":MCOL1=" + sprSetMul1Num.Value;
            }
            if (sprSetMul2NumEnable.Checked)
            {
                html += ":MCOL2=" + sprSetMul2Num.Value;
            }
            if (sprSetColMultiNumEnable.Checked)
            {
                html += ":MULTIC=" + sprSetColMultiNum.Value;
            }
            // The comment key is the address box text as typed, while the next address is
            // reformatted as four hex digits.
            RegeneratorConfigHandler.AddDataToFullComments(sprSetAddr.Text, html);
            inAddr += (count * 64);
            sprSetAddr.Text =  inAddr.ToString("X4");
        }

        /// <summary>
        /// Reloads the config from RegeneratorConfigHandler.configFilename; the loaded flags and
        /// the enabled state of the groups are not changed.
        /// </summary>
        private void refeshConfig_Click(object sender, EventArgs e)
        {
            RegeneratorConfigHandler.loadConfig(RegeneratorConfigHandler.configFilename);
        }


        /// <summary>
        /// Returns bitCount bits whose top bit is at 1-based position hightestBit, as a decimal
        /// string. For 0xB5 (1011 0101), (8, 1) gives 1, (7, 3) gives 3 and (4, 4) gives 5.
        /// </summary>
        private string GetBitsAsNumFrom(int hightestBit, int bitCount, byte var)
        {
            int sr = hightestBit - bitCount;
            int mask = (1 << bitCount) - 1;
            return ((var >> sr) & mask).ToString();
        }

        /// <summary>
        /// Writes a table of fixed-size records starting at A000, one row per record and one cell
        /// per bit field, with a black cell after each byte's fields. Each record reads 15 bytes,
        /// so rows start at A000, A00F and so on; the loop runs while the record start is below
        /// A49F, giving 79 rows, the last ending at A4A0. The page is written to a fixed path
        /// without a dialog.
        /// </summary>
        private void exportMonsters_Click(object sender, EventArgs e)
        {
            string totalString = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\n" +
                                                            "<html xmlns=\"http://www.w3.org/1999/xhtml\">\n" +
                                                            "<head>\n" +
                                                            "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />\n" +
                                                            "<title>Untitled Document</title>\n" +
                                                            "</head>\n" +
                                                            "<body>";

            totalString += "<table width=\"80%\" border=\"1\">\n";
            totalString += "<tr><th>Address</th>";
            totalString +=  "<th>???</th><th>???</th><th>spr num</th><th> </th>";
            totalString += "<th>move routine X</th><th>bolt offset[21]</th><th> </th>";
            totalString += "<th>move routine Y</th><th>X</th><th>bolt offset[0]</th><th> </th>";
            totalString +="<th>anim type SAD</th><th>anime set SAD</th><th> </th>";
            totalString +=  "<th>mulit explosion</th><th>y exp explosion</th><th>x exp explosion</th><th>???</th><th> </th>";
            totalString +=  "<th>???</th><th>???</th><th>???</th><th>???</th><th> </th>";
            totalString +=   "<th>Sprite Y</th><th> </th>";
            totalString += "<th>anim type HAPPY</th><th>anim set HAPPY</th><th> </th>";
            totalString +=  "<th>pickup</th><th>bolt spr num</th><th>shoots></th><th>exanded</th><th>spr prority</th><th>muli col</th><th> </th>";
            totalString += "<th>???</th><th>???</th><th> </th>";
            totalString +=   "<th>???</th><th>???</th><th>score index</th><th> </th>";
            totalString +=   "<th>???</th><th> </th>";
            totalString +=      "<th>invis?</th><th>???</th><th>???</th><th> </th>";
            totalString +=   "<th>char to next</th><th> </th>";
            totalString += "<th>???</th><th>???</th><th> </th>";
            totalString +=   "</tr>";

            int start = 0xA000; int end = 0xA49f;

            while (start < end)
            {
                totalString += "<tr>\n";
                totalString += "<td>" + start.ToString("X4") + "</td>";

                byte bits = RAM[start];

                // The first byte splits into bit 7, bits 4 to 6, and bits 0 to 3.
                totalString += "<td>" + GetBitsAsNumFrom(8, 1, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(7, 3, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(4, 4, bits) + "</td>";

                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                bits = RAM[start];

                totalString += "<td>" + GetBitsAsNumFrom(8, 6, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(2, 2, bits) + "</td>";

                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                bits = RAM[start];

                totalString += "<td>" + GetBitsAsNumFrom(8, 6, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(2, 1, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(1, 1, bits) + "</td>";

                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                bits = RAM[start];

                totalString += "<td>" + GetBitsAsNumFrom(8, 2, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(6, 6, bits) + "</td>";

                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                bits = RAM[start];

                totalString += "<td>" + GetBitsAsNumFrom(8, 1, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(7, 1, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(6, 1, bits) + "</td>";

                totalString += "<td>" + GetBitsAsNumFrom(5, 5, bits) + "</td>";

                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                bits = RAM[start];

                totalString += "<td>" + GetBitsAsNumFrom(8, 2, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(6, 1, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(5, 1, bits) + "</td>";

                totalString += "<td>" + GetBitsAsNumFrom(4, 4, bits) + "</td>";

                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                bits = RAM[start];

                // A byte shown whole is printed as its decimal value.
                totalString += "<td>" + bits + "</td>";

                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                bits = RAM[start];

                totalString += "<td>" + GetBitsAsNumFrom(8, 2, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(6, 6, bits) + "</td>";

                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                bits = RAM[start];

                totalString += "<td>" + GetBitsAsNumFrom(8, 1, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(7, 3, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(4, 1, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(3, 1, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(2, 1, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(1, 1, bits) + "</td>";

                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                bits = RAM[start];

                totalString += "<td>" + GetBitsAsNumFrom(8, 4, bits) + "</td>";

                totalString += "<td>" + GetBitsAsNumFrom(4, 4, bits) + "</td>";

                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                bits = RAM[start];

                totalString += "<td>" + GetBitsAsNumFrom(8, 1, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(7, 3, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(4, 4, bits) + "</td>";

                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                bits = RAM[start];
                totalString += "<td>" + bits + "</td>";

                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                bits = RAM[start];

                totalString += "<td>" + GetBitsAsNumFrom(8, 1, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(7, 1, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(6, 6, bits) + "</td>";

                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                bits = RAM[start];

                totalString +="<td>" +  bits + "</td>";

                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                bits = RAM[start];

                totalString += "<td>" + GetBitsAsNumFrom(8, 4, bits) + "</td>";
                totalString += "<td>" + GetBitsAsNumFrom(4, 4, bits) + "</td>";


                totalString += "<td bgcolor=\"#000000\"></td>";
                ++start;

                totalString += "</tr>\n";
            }

            totalString += "</table>\n";

            totalString += "</body>\n</html>";

            File.WriteAllText(@"D:\emulation\Regenerator13\Config\monster.html", totalString);
        }

        /// <summary>
        /// Toggles the seven group boxes, which disables every control inside them, including the
        /// nested sprite-set group; controls placed directly on the form, such as the config,
        /// snapshot, RTS, CRAM and 01 buttons, stay enabled either way.
        /// </summary>
        private void enableDisableButtons(bool en)
        {
            groupBox1.Enabled = en;
            groupBox2.Enabled = en;
            groupBox3.Enabled = en;
            groupBox4.Enabled = en;
            groupBox5.Enabled = en;
            groupBox6.Enabled = en;
            groupBox7.Enabled = en;
        }
    }
}
