/*
 * Drives the data tools of a Harness-hosted Form1 through its controls and checks what they
 * produce: text previews of sprite and character bitmaps, the labels and side comments those
 * bitmaps write into RegeneratorConfigHandler's lists, screen-block searches, pointer-table
 * labelling, sprite-set tags and an HTML export. Each test builds a 64 KB RAM image with
 * Harness.Ram and loads it, with a config, through the Harness constructor. It then sets text
 * boxes, check boxes and spinners before clicking the button under test. Results are read back
 * from output text boxes, from the static label and comment lists, or from the exported file.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RegeneratorBooster;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The data jobs: previews, block search, pointer tables, sprite sets and the HTML export.
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// Splits control text into rows, dropping carriage returns first so the same assertions
        /// hold whether rows are joined with CRLF or LF; a trailing line break yields a final empty
        /// element, which the block search's expected output relies on.
        /// </summary>
        static string[] Lines(string text)
        {
            return text.Replace("\r", "").Split('\n');
        }

        [Fact]
        public void PreviewsDrawSpritesAndCharactersInMonoAndMultiColour()
        {
            // Bytes FF, 00, 81 form sprite row 0 and E4, E4, E4 form row 1; in mono mode each set
            // bit prints ~ and each clear bit a space, so 81 gives ~, six spaces, then ~.
            using (var h = new Harness(Harness.Ram(0x3000, 0xFF, 0x00, 0x81, 0xE4, 0xE4, 0xE4)))
            {
                h.Set("dataAddr", "3000");
                h.Click("sprPreview");
                string[] sprite = Lines(h.Get<TextBox>("dataPreview").Text);
                Assert.Equal("~~~~~~~~        ~      ~", sprite[0]);
                // A sprite has 21 rows of 3 bytes, so row 20 reads bytes 60 to 62, which are zero
                // here and print 24 spaces.
                Assert.Equal(new string(' ', 24), sprite[20]);
                // The character preview reads the same bytes as 8 rows of one byte each, so E4
                // (11100100) becomes the fourth row.
                h.Click("doCharPreview");
                Assert.Equal(new[] { "~~~~~~~~", "        ", "~      ~", "~~~  ~  " }, Lines(h.Get<TextBox>("dataPreview").Text).Take(4));

                h.Get<CheckBox>("dataMultiColour").Checked = true;
                h.Click("sprPreview");
                // In multicolour mode bits are read in pairs, each printed twice to keep the
                // width: 00 is blank, 01 is @@, 10 is :: and 11 is ~~, so 81 (10 00 00 01) becomes
                // ::    @@ and E4 (11 10 01 00) becomes ~~::@@ followed by two spaces.
                Assert.Equal("~~~~~~~~        ::    @@", Lines(h.Get<TextBox>("dataPreview").Text)[0]);
                Assert.Equal("~~::@@  ~~::@@  ~~::@@  ", Lines(h.Get<TextBox>("dataPreview").Text)[1]);
                h.Click("doCharPreview");
                Assert.Equal(new[] { "~~~~~~~~", "        ", "::    @@", "~~::@@  " }, Lines(h.Get<TextBox>("dataPreview").Text).Take(4));
            }
        }

        [Fact]
        public void SpriteAndCharToConfiqCommentAndLabelEachRow()
        {
            using (var h = new Harness(Harness.Ram(0x3000, 0xFF, 0x00, 0x81)))
            {
                h.Set("dataAddr", "3000");
                h.Set("dataLabelBase", "Ship");
                h.Click("doSprToConfiq");
                // The side comment at each row start is that row's mono picture, and labels run
                // from Line00 to Line20 in 3-byte steps: 303C is 3000 + 20 × 3, while 303F is the
                // first byte past the 63-byte sprite and stays unlabelled.
                Assert.Equal("~~~~~~~~        ~      ~", Harness.SideComment("3000"));
                Assert.Equal("Ship_Line00", Harness.Label("3000"));
                Assert.Equal("Ship_Line20", Harness.Label("303C"));
                Assert.Null(Harness.Label("303F"));

                h.Set("dataAddr", "3002");
                h.Set("dataLabelBase", "Dot");
                h.Click("doCharToConfig");
                // The character is labelled one byte per row, from 3002 through 3009, and its
                // labels replace the sprite's at shared addresses such as 3009, which was Ship row
                // 3; 300C, the sprite's row 4 (3000 + 4 × 3), lies past the character and keeps
                // its Ship label.
                Assert.Equal("~      ~", Harness.SideComment("3002"));
                Assert.Equal("Dot_Line00", Harness.Label("3002"));
                Assert.Equal("Dot_Line07", Harness.Label("3009"));
                Assert.Equal("Ship_Line04", Harness.Label("300C"));
            }
        }

        /// <summary>
        /// Places the search block: the offsets pick the top-left screen cell in characters, and
        /// the sizes give the block's width and height.
        /// </summary>
        static void SetBlock(Harness h, int xOffset, int yOffset, int xSize, int ySize)
        {
            h.Get<NumericUpDown>("blocksScreenXOffset").Value = xOffset;
            h.Get<NumericUpDown>("blocksScreenYOffset").Value = yOffset;
            h.Get<NumericUpDown>("blockXSize").Value = xSize;
            h.Get<NumericUpDown>("blockYSize").Value = ySize;
        }

        [Fact]
        public void FindBlockListsEveryAddressHoldingTheScreenBlock()
        {
            // The 2 × 2 block at offset 1,1 sits at 4400 + 40 + 1 = 4429 and at 4429 + 40 = 4451,
            // holding 01 02 over 03 04; RAM at 2001 holds those four bytes in a row, while the
            // bytes at 2000 start 01 01 and do not match.
            byte[] ram = Harness.Ram(0x2000, 0x01, 0x01, 0x02, 0x03, 0x04);
            ram[0x4429] = 0x01;
            ram[0x442A] = 0x02;
            ram[0x4451] = 0x03;
            ram[0x4452] = 0x04;
            using (var h = new Harness(ram))
            {
                h.Set("blockScreen", "4400");
                SetBlock(h, 1, 1, 2, 2);
                h.Click("findBlock");
                // Only the start of the match is listed, one address per line, so the split ends
                // with an empty element.
                Assert.Equal(new[] { "2001", "" }, Lines(h.Get<TextBox>("blockOutput").Text));
            }
        }

        [Fact]
        public void BlockRangesSpanTheBlocksFoundOnce()
        {
            // With 2 × 1 blocks in a 2 × 2 grid, the blocks are AA BB at 4400, CC DD at 4402, EE
            // F0 at 4428 and F1 F2 at 442A; AA BB also appears at 2001, so only the other three
            // occur once, and the expected range runs from the first of them (4402) to the last
            // (442A).
            byte[] ram = Harness.Ram(0x4400, 0xAA, 0xBB, 0xCC, 0xDD);
            new byte[] { 0xEE, 0xF0, 0xF1, 0xF2 }.CopyTo(ram, 0x4428);
            new byte[] { 0xAA, 0xAA, 0xBB }.CopyTo(ram, 0x2000);
            using (var h = new Harness(ram))
            {
                h.Set("blockScreen", "4400");
                SetBlock(h, 0, 0, 2, 1);
                h.Get<NumericUpDown>("blocksXCount").Value = 2;
                h.Get<NumericUpDown>("blocksYCount").Value = 2;
                h.Click("blocksGuessBlockMap");
                Assert.Equal("4402-442A", h.Get<TextBox>("blockOutput").Text);
            }
        }

        [Fact]
        public void PointerTablesLabelSplitAndInterleavedPointers()
        {
            // The bytes at 3000 are two little-endian words, 2000 and 3010, for the interleaved
            // mode; the bytes at 3100 are two low bytes (34, 78) followed by two high bytes (12,
            // 56) for the split mode.
            byte[] ram = Harness.Ram(0x3000, 0x00, 0x20, 0x10, 0x30);
            new byte[] { 0x34, 0x78, 0x12, 0x56 }.CopyTo(ram, 0x3100);
            using (var h = new Harness(ram))
            {
                h.Get<CheckBox>("PTHiLoMode").Checked = true;
                h.Set("PTLoAddress", "3102");
                h.Set("PTHiAddress", "3100");
                h.Click("PTCalc");
                // With the low table at 3102 and the high table at 3100 the distance is 2, shown
                // as four hex digits; no other entry count is set before the labelling runs.
                Assert.Equal("0002", h.Get<TextBox>("PTSize").Text);
                h.Set("PTLoAddress", "3100");
                h.Set("PTHiAddress", "3102");
                h.Click("PTDoLabel");
                // Each entry joins a low byte with the high byte at the same index, so 34 with 12
                // gives 1234 and 78 with 56 gives 5678, each labelled t plus its address.
                Assert.Equal("t1234", Harness.Label("1234"));
                Assert.Equal("t5678", Harness.Label("5678"));

                h.Get<CheckBox>("PTHiLoMode").Checked = false;
                // Interleaved mode reads a low byte and then a high byte from one table, so 00 20
                // gives 2000 and 10 30 gives 3010.
                h.Set("PTLoAddress", "3000");
                h.Click("PTDoLabel");
                Assert.Equal("t2000", Harness.Label("2000"));
                Assert.Equal("t3010", Harness.Label("3010"));
            }
        }

        [Fact]
        public void SprSetAddAdvWritesTheSetTagAndMovesPastTheSet()
        {
            using (var h = new Harness(new byte[0x10000]))
            {
                h.Set("sprSetAddr", "4400");
                h.Set("sprSetCount", "2");
                h.Set("sprSetName", "Ships");
                h.Get<ComboBox>("sprSetMode").SelectedIndex = 2;
                h.Get<CheckBox>("sprSetColNumEnable").Checked = true;
                h.Get<NumericUpDown>("sprSetColNum").Value = 3;
                h.Get<CheckBox>("sprSetColMultiNumEnable").Checked = true;
                h.Get<NumericUpDown>("sprSetColMultiNum").Value = 5;
                // The tag records the name, MONOMULTI for mode index 2, and both colour numbers,
                // because both enable boxes are ticked.
                h.Click("sprSetAddAdv");
                Assert.Equal("@SPRSET:NAME=Ships:MODE=MONOMULTI:MONOC=3:MULTIC=5", ((AddrString)RegeneratorConfigHandler.fullComments[0]).extra);
                // Two sprites of 64 bytes each move the address on by 0x80, from 4400 to 4480.
                Assert.Equal("4480", h.Get<TextBox>("sprSetAddr").Text);
            }
        }

        [Fact]
        public void ExportHtmlWritesDataCodeSpriteAndCharacterTables()
        {
            // @DATA gives an address, a size and a text; @CODE gives a register list and a text
            // and is closed by @END. Each sprite or character set runs from its tag to the
            // matching end tag: 3000 to 3080 is two 64-byte sprites, and 3800 to 38A0 is 160
            // bytes, or twenty 8-byte characters.
            string fullComments = "1000 @DATA:10:Score table\n2000 @CODE:A X:Main loop\n2040 @END\n" +
                "3000 @SPRSET:NAME=Ship:MODE=MONO:COL=1:PSIZE=1\n3080 @SPREND\n" +
                "3800 @CHARSET:NAME=Font:MODE=MONO\n38A0 @CHAREND\n";
            byte[] ram = Harness.Ram(0x3000, 0xFF);
            using (var h = new Harness(ram, fullComments, "1000 ScoreTable\n2000 MainLoop\n"))
            {
                string path = Path.Combine(h.Folder, "export.html");
                h.Press("HTMLExport", path, "Save");
                string html = File.ReadAllText(path);
                // Data rows show the size from the tag and the user label at the same address.
                Assert.Contains("<td>1000</td>\n<td>10</td>\n<td>ScoreTable</td>\n<td>Score table</td>", html);
                // Code rows show the span from @CODE to @END, 2040 − 2000 = 0040.
                Assert.Contains("<td>2000</td>\n<td>0040</td>\n<td>MainLoop</td>\n<td>A X</td>\n<td>Main loop</td>", html);
                // Each sprite gets a header cell with its address and index, followed by a row
                // holding the set's name.
                Assert.Contains("<td>3000 : C0</td>\n<td>3040 : C1</td>\n</tr>\n<tr>\n<td>Ship</td>", html);
                // The FF byte at 3000 is sprite row 0 with all eight pixels set, and it is drawn
                // as one 8 × 1 rectangle.
                Assert.Contains("<rect x=\"0\" y=\"0\" width=\"8\" height=\"1\" style=\"fill:#FEFEFE;\" />", html);
                Assert.Contains("<p>Font</p>", html);
                // One SVG is drawn per sprite and per character: 2 sprites plus 20 characters.
                Assert.Equal(2 + 20, Regex.Matches(html, "<svg ").Count);
                // The sprite table's corner cell, then the second character row padded from 4 to 16.
                Assert.Equal(1 + 12, Regex.Matches(html, "<td></td>").Count);
            }
        }
    }
}
