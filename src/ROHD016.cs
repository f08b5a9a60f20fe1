/*
 * Describes a value for register $D016 as a side comment: bit 4 as multicolour mode, bit 3 as 40
 * columns and bits 0-2 as the X scroll. Immediate loads store the description and report the
 * operand as data. ORA, AND and the compares also store a description, but they add 2 to the
 * caller's windback counter and return false.
 */
namespace RegeneratorBooster
{
    public class ROHD016 : IRegisterOpcodeHandler 
    {
     
        public bool doOpcode(string addrStr, byte opcode, byte param, ref int opcodeWindback)
        {

            bool isDataByte = false;
          

        


            switch (opcode)
            {
                case 0xA0: // ldy #
                case 0xA2: // ldx #
                case 0xA9: // lda #
                    RegeneratorConfigHandler.AddDataToSideComments(addrStr, "Set " + ParseD016Operand(param));
                    isDataByte = true;
                    break;

                case 0x09: // ORA #
                    RegeneratorConfigHandler.AddDataToSideComments(addrStr, "Set " + ParseD016Operand(param));
                    opcodeWindback +=2 ;
                    break;

                case 0x29: // AND #
                    // Inverting the operand lists the bits the AND clears, so AND #$F7 gives
                    // "Clear 40 cols,X Scroll 0".
                    RegeneratorConfigHandler.AddDataToSideComments(addrStr, "Clear " + ParseD016Operand((byte)~param));
                    opcodeWindback += 2;
                    break;


                // these opcodes use $D016 as a parameter, so we comment them and dont want to test the parameter byte
                case 0xC0: //CPY $D016
                case 0xC9: //CMP $D016
                case 0xE0: //CPX $D016
                    RegeneratorConfigHandler.AddDataToSideComments(addrStr, "Is " + ParseD016Operand(param));
                    opcodeWindback += 2;
                    break;

                default:

                    isDataByte = true;
                    break;

            }

            return isDataByte;

        }

         private string ParseD016Operand(byte param)
            {
                string retStr = "";
             
          
                if ((param & 0x10) == 0x10)
                    retStr += "Multi Col Mode,";
          

                if ((param & 0x08) == 0x08)
                    retStr += "40 cols,";
          

                // The scroll value is always appended, so 0x1B gives "Multi Col Mode,40 cols,X
                // Scroll 3".
                retStr += "X Scroll " + (param & 0x07);

                return retStr;
            }
    
    }
}
