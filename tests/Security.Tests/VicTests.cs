/*
 * Checks the register lookups, which scan the snapshot RAM for stores to a VIC register or to
 * zero-page $01 and put a side comment on the instruction that set the stored value. Each test
 * assembles a few 6502 instructions at 1000 or 2000, loads them through a Harness, clicks one or
 * more lookups and reads the comments back by address. The last test instead uses the special
 * comment buttons, which decode the immediate operand at a typed address.
 */
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The register lookups: each writes side comments on the instructions that set a VIC
    /// register or $01 in the snapshot's RAM.
    /// </summary>
    public class VicTests
    {
        [Fact]
        public void D011D016D018LookupsCommentTheLoadsAndModifiersBeforeEachStore()
        {
            // 1B is 0001 1011: bit 4 set for display enable, bit 3 set for 25 rows, and 011 for Y
            // scroll 3.
            byte[] ram = Harness.Ram(0x1000,
                0xA9, 0x1B, 0x8D, 0x11, 0xD0,               // 1000 LDA #$1B / STA $D011
                0xAD, 0x11, 0xD0, 0x29, 0xEF, 0x8D, 0x11, 0xD0, // 1005 LDA $D011 / 1008 AND #$EF / STA $D011
                0xA2, 0x1F, 0x8E, 0x16, 0xD0,               // 100D LDX #$1F / STX $D016
                0xA9, 0x15, 0x8D, 0x18, 0xD0);              // 1012 LDA #$15 / STA $D018
            // The lookups meet a store whose operand would lie past FFFF, and they must still
            // finish for the assertions to be reached.
            ram[0xFFFF] = 0x8D;                             // a store opcode in the last byte
            using (var h = new Harness(ram))
            {
                h.Click("findD011");
                h.Click("findD016");
                h.Click("findD018");
                Assert.Equal("Set Display Enable,25 Rows,Y Scroll 3", Harness.SideComment("1000"));
                Assert.Equal("Clear Display Enable,Y Scroll 0", Harness.SideComment("1008"));
                // The AND after a register load is commented, but the load itself at 1005 is not.
                Assert.Null(Harness.SideComment("1005"));
                // 1F sets bit 4 for multicolour, bit 3 for 40 columns and 111 for X scroll 7; STX
                // counts as a store, so the LDX gets the comment.
                Assert.Equal("Set Multi Col Mode,40 cols,X Scroll 7", Harness.SideComment("100D"));
                // 15 is 0001 0101: the top nibble 1 picks screen 1 × 0400, and bits 1 to 3 (010)
                // pick character set 2 × 0800 = 1000.
                Assert.Equal("Set Screen :0400 Char :1000", Harness.SideComment("1012"));
            }
        }

        [Fact]
        public void D019D01ALookupsCommentAckCheckEnableAndDisable()
        {
            byte[] ram = Harness.Ram(0x1000,
                0xA9, 0x81, 0x8D, 0x19, 0xD0,               // 1000 LDA #$81 / STA $D019
                0xAD, 0x19, 0xD0, 0x29, 0x01,               // 1005 LDA $D019 / 1008 AND #$01
                0xAD, 0x1A, 0xD0, 0x29, 0xFE, 0x8D, 0x1A, 0xD0, // 100A LDA $D01A / 100D AND #$FE / STA $D01A
                0x00, 0x09, 0x81, 0x8D, 0x1A, 0xD0);        // 1013 ORA #$81 / STA $D01A
            using (var h = new Harness(ram))
            {
                h.Click("findD019");
                h.Click("findD01A");
                // 81 sets bits 7 and 0, which are named as Any and raster compare.
                Assert.Equal("Ack Any,raster compare", Harness.SideComment("1000"));
                // An AND after a load of D019, with no store, is read as a check of the bits it
                // keeps.
                Assert.Equal("Check raster compare", Harness.SideComment("1008"));
                Assert.Equal("Disable raster compare", Harness.SideComment("100D"));
                // The 00 at 1012 only pads the code so that the ORA starts at 1013; an ORA sets
                // bits and is read as enable, while AND #$FE clears bit 0 and is read as disable.
                Assert.Equal("Enable Any,raster compare", Harness.SideComment("1013"));
            }
        }

        [Fact]
        public void BinaryRegisterLookupCommentsTheMatchingImmediateLoad()
        {
            byte[] ram = Harness.Ram(0x1000,
                0xA9, 0x05, 0x8D, 0x15, 0xD0,  // 1000 LDA #$05 / STA $D015
                0xA2, 0xFF, 0x8D, 0x15, 0xD0); // 1005 LDX #$FF / STA $D015: the load is not the stored one
            ram[0xFFFF] = 0x8D;
            using (var h = new Harness(ram))
            {
                h.Click("findD015");
                // The lookup writes the value in binary with a % prefix.
                Assert.Equal("%00000101", Harness.SideComment("1000"));
                // 1005 loads X, but the store is STA, so that load does not supply the stored
                // value and gets no comment.
                Assert.Null(Harness.SideComment("1005"));
            }
        }

        [Fact]
        public void ColourRegisterLookupNamesTheColour()
        {
            using (var h = new Harness(Harness.Ram(0x1000, 0xA2, 0x1E, 0x8E, 0x20, 0xD0)))
            {
                h.Click("findD020");
                // The colour comes from the value 1E, loaded into X and stored with STX.
                Assert.Equal("Light Blue", Harness.SideComment("1000"));
            }
        }

        [Fact]
        public void ZeroPageOneLookupNamesTheMemoryLayout()
        {
            // A9 35 85 01 loads 35 and stores it to $01 with a zero-page store; A5 02 is a
            // zero-page load, not an immediate one, so the second store's value is not named.
            byte[] ram = Harness.Ram(0x1000, 0xA9, 0x35, 0x85, 0x01, 0xA5, 0x02, 0x85, 0x01);
            // A zero-page store opcode in the last byte, whose operand would fall past FFFF.
            ram[0xFFFF] = 0x85;
            using (var h = new Harness(ram))
            {
                h.Click("find01");
                Assert.Equal("Set Just IO", Harness.SideComment("1000"));
                Assert.Null(Harness.SideComment("1004"));
            }
        }

        [Fact]
        public void DoAllVicRunsEveryRegisterPassFromD010()
        {
            byte[] ram = Harness.Ram(0x1000,
                0xA9, 0x05, 0x8D, 0x10, 0xD0,  // 1000 LDA #$05 / STA $D010
                0xA9, 0x00, 0x8D, 0x21, 0xD0); // 1005 LDA #$00 / STA $D021
            using (var h = new Harness(ram))
            {
                // One click runs each register pass from D010 upward, so D010 gets a binary value
                // and D021 a colour name.
                h.Click("doAllVic");
                Assert.Equal("%00000101", Harness.SideComment("1000"));
                Assert.Equal("Black", Harness.SideComment("1005"));
            }
        }

        [Fact]
        public void SpecialCommentsDecodeTheInstructionAtTheTypedAddress()
        {
            // 2000 holds LDA #$15 and 2002 holds CMP #$37; each special button decodes the
            // immediate byte at the typed address by its own register's rules.
            using (var h = new Harness(Harness.Ram(0x2000, 0xA9, 0x15, 0xC9, 0x37)))
            {
                h.Set("specialCommentAddr", "2000");
                h.Click("doD011Special");
                // Read as D011, 15 has bit 4 set for display enable and 101 for Y scroll 5; bit 3
                // is clear, and no row count is named.
                Assert.Equal("Set Display Enable,Y Scroll 5", Harness.SideComment("2000"));
                h.Click("specialD016");
                Assert.Equal("Set Multi Col Mode,X Scroll 5", Harness.SideComment("2000"));
                h.Click("specialD018");
                Assert.Equal("Set Screen :0400 Char :1000", Harness.SideComment("2000"));
                h.Click("special01");
                Assert.Equal("Set Just IO", Harness.SideComment("2000"));
                h.Click("specialBinary");
                // Here the binary form has no % prefix, unlike the lookup's.
                Assert.Equal("00010101", Harness.SideComment("2000"));
                h.Click("doCommentColour");
                Assert.Equal("Green", Harness.SideComment("2000"));
                h.Set("specialCommentAddr", "2002");
                h.Click("special01");
                // A CMP operand is read as a test rather than a setting, so the text starts with
                // Is.
                Assert.Equal("Is BASIC + IO + KERNAL", Harness.SideComment("2002"));
            }
        }
    }
}
