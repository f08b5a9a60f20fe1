/*
 * Checks the jobs that read a .tas listing through a file dialog and add user labels: RTS exits,
 * screen cells with sprite pointers, character rows, and colour RAM cells. Each listing line
 * begins with a one-letter tag and a four-digit hex address. The tests mix in lines that get no
 * label and check that these lines do not stop the later ones.
 */
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The jobs that label addresses from an exported .tas listing.
    /// </summary>
    public class ListingTests
    {
        static Harness Loaded()
        {
            // Loads a blank 64 KB snapshot and an empty config, so that the tool groups are
            // enabled.
            return new Harness(new byte[0x10000]);
        }

        [Fact]
        public void RtsLinesAreLabelledExitInFileOrder()
        {
            using (var h = Loaded())
            {
                // EXIT numbers count only the labelled lines: 1010, tagged a, and 1020, which is
                // not an RTS, get no label, so 1030 becomes EXIT2.
                h.Press("RTSButton", h.Write("listing.tas", "b1000  RTS\nj1005  RTS\na1010  RTS\ns1020  LDA #$00\ns1030  RTS\n"));
                Assert.Equal("EXIT0", Harness.Label("1000"));
                Assert.Equal("EXIT1", Harness.Label("1005"));
                Assert.Null(Harness.Label("1010"));
                Assert.Null(Harness.Label("1020"));
                Assert.Equal("EXIT2", Harness.Label("1030"));
            }
        }

        [Fact]
        public void ScreenSetupLabelsTheThousandScreenBytesAndTheSpriteIds()
        {
            using (var h = Loaded())
            {
                h.Set("screenBaseName", "Scr");
                h.Set("screenBaseAddress", "0400");
                // The screen is 1000 cells of 40 columns from 0400: 0455 is offset 85 = 2 × 40 +
                // 5, and 07E7 is 999 = 24 × 40 + 39, while 03FF and 07E8 fall outside; the lines
                // zzzzz and aWXYZ do not stop the lines after them.
                h.Press("screenSetup", h.Write("listing.tas", "b03FF  LDA\nb0400  LDA\nf0455  LDA\nzzzzz\naWXYZ  NOP\nb07E7  LDA\nb07E8  LDA\n"));
                Assert.Null(Harness.Label("03FF"));
                Assert.Equal("Scr_Line0_0", Harness.Label("0400"));
                Assert.Equal("Scr_Line2_5", Harness.Label("0455"));
                Assert.Equal("Scr_Line24_39", Harness.Label("07E7"));
                Assert.Null(Harness.Label("07E8"));
                // The eight sprite pointers 07F8 to 07FF are labelled even though no listing line
                // names them.
                Assert.Equal("ScrSprID0", Harness.Label("07F8"));
                Assert.Equal("ScrSprID7", Harness.Label("07FF"));
            }
        }

        [Fact]
        public void CharsetSetupLabelsEightBytesACharacter()
        {
            using (var h = Loaded())
            {
                h.Set("screenBaseName", "Font");
                h.Set("screenBaseAddress", "2000");
                // Eight bytes make a character: 2009 is offset 9 = 1 × 8 + 1, 27FF is 2047 = 255 ×
                // 8 + 7, and 2800 lies past 256 characters.
                h.Press("DoCharSetup", h.Write("listing.tas", "b2000  BYTE\nb2009  BYTE\nb27FF  BYTE\nb2800  BYTE\n"));
                Assert.Equal("Font_Char0_0", Harness.Label("2000"));
                Assert.Equal("Font_Char1_1", Harness.Label("2009"));
                Assert.Equal("Font_Char255_7", Harness.Label("27FF"));
                Assert.Null(Harness.Label("2800"));
            }
        }

        [Fact]
        public void CramSetupLabelsColourRam()
        {
            using (var h = Loaded())
            {
                // No base name or address is typed; labels use CRAM and start at D800, and D829 is
                // offset 41 = 1 × 40 + 1.
                h.Press("CRAM", h.Write("listing.tas", "bD800  BYTE\nbD829  BYTE\n"));
                Assert.Equal("CRAM_Line0_0", Harness.Label("D800"));
                Assert.Equal("CRAM_Line1_1", Harness.Label("D829"));
            }
        }
    }
}
