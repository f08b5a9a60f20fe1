/*
 * Turns an opcode and its operand byte into a side comment naming the memory banking picked by the
 * operand's low three bits, stored through AddDataToSideComments under the given address string.
 * Loads and unlisted opcodes report the byte as data, while compares add 2 to the caller's
 * windback counter and return false.
 */
namespace RegeneratorBooster
{
    public class ROH01 : IRegisterOpcodeHandler 
    {
     
        /// <summary>
        /// Returns true when the operand counts as data; only the three compare cases return false.
        /// </summary>
        public bool doOpcode(string addrStr, byte opcode, byte param, ref int opcodeWindback)
        {

            bool isDataByte = false;
      

            switch (opcode)
            {
                case 0xA0: // ldy #
                case 0xA2: // ldx #
                case 0xA9: // lda #
                    RegeneratorConfigHandler.AddDataToSideComments(addrStr, "Set " + Parse01Operand(param));
                    isDataByte = true;
                    break ;


                // these opcodes use $01 as a parameter, so we comment them and dont want to test the parameter byte
                case 0xC0: //CPY $01
                case 0xC9: //CMP $01
                case 0xE0: //CPX $01
                    RegeneratorConfigHandler.AddDataToSideComments(addrStr, "Is " + Parse01Operand(param));
                    opcodeWindback += 2;
                    break;

                default:

                    isDataByte = true;
                    break;

            }

            return isDataByte;

        }

         private string Parse01Operand(byte param)
            {

                param &= 0x07; // snaf unwanted bits

                // After masking, 0x37 becomes 0x07 and yields "BASIC + IO + KERNAL"; 0 and 4 share
                // "All RAM", so every value 0 to 7 has a case.
                switch (param)
                {
                    case 0x07: return "BASIC + IO + KERNAL";
                    case 0x06: return "IO + KERNAL";
                    case 0x05: return "Just IO";
                    case 0x00:
                    case 0x04: return "All RAM";
                    case 0x03: return "BASIC + CHAR + KERNAL";
                    case 0x02: return "CHAR + KERNAL";
                    case 0x01: return "Just CHAR";

                }
                return "";
            }
    
    }
}
