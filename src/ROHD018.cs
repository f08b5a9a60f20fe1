namespace RegeneratorBooster
{
    /// <summary>
    /// Writes side comments for instructions whose operand is the $D018 address value.
    /// </summary>
    public class ROHD018 : IRegisterOpcodeHandler 
    {
     
        public bool doOpcode(string addrStr, byte opcode, byte param, ref int opcodeWindback)
        {

            bool isDataByte = false;
          

        


            switch (opcode)
            {
                case 0xA0: // ldy #
                case 0xA2: // ldx #
                case 0xA9: // lda #
                    RegeneratorConfigHandler.AddDataToSideComments(addrStr, "Set " + ParseD018Operand(param));
                    isDataByte = true;
                    break;

                case 0x09: // ORA #
                    RegeneratorConfigHandler.AddDataToSideComments(addrStr, "Set " + ParseD018Operand(param));
                    opcodeWindback +=2 ;
                    break;

                case 0x29: // AND #
                    // Unlike the other handlers, an AND operand gets no comment here, but the
                    // windback is still applied.
                    opcodeWindback += 2;
                    break;


                // these opcodes use $D018 as a parameter, so we comment them and dont want to test the parameter byte
                case 0xC0: //CPY $D018
                case 0xC9: //CMP $D018
                case 0xE0: //CPX $D018
                    RegeneratorConfigHandler.AddDataToSideComments(addrStr, "Is " + ParseD018Operand(param));
                    opcodeWindback += 2;
                    break;

                default:

                    isDataByte = true;
                    break;

            }

            return isDataByte;

        }

         private string ParseD018Operand(byte param)
         {
             // Bits 1-3 pick a 2 KB step and bits 4-7 a 1 KB step. For example 0x15 gives Char
             // 0x1000 (2*0x800) and Screen 0x0400 (1*0x400).
             int addrChars = ((param & 0x0E) >> 1) * 0x0800;
             int addrScreen = ((param & 0xF0) >>4 )* 0x0400;


             string retStr = string.Format("Screen :{0:X4} Char :{1:X4}", addrScreen, addrChars);

             return retStr;
         }
    
    }
}
