namespace RegeneratorBooster
{
    /// <summary>
    /// Writes side comments for instructions whose operand is the $D011 control value.
    /// </summary>
    public class ROHD011 : IRegisterOpcodeHandler 
    {
     
        public bool doOpcode(string addrStr, byte opcode, byte param, ref int opcodeWindback)
        {

            bool isDataByte = false;
          

        


            switch (opcode)
            {
                case 0xA0: // ldy #
                case 0xA2: // ldx #
                case 0xA9: // lda #
                    RegeneratorConfigHandler.AddDataToSideComments(addrStr, "Set " + ParseD011Operand(param));
                    isDataByte = true;
                    break;

                case 0x09: // ORA #
                    RegeneratorConfigHandler.AddDataToSideComments(addrStr, "Set " + ParseD011Operand(param));
                    opcodeWindback +=2 ;
                    break;

                case 0x29: // AND #
                    // The operand is inverted so that the bits the AND clears are the ones listed;
                    // for example AND #$EF clears only 0x10, giving "Display Enable".
                    RegeneratorConfigHandler.AddDataToSideComments(addrStr, "Clear " + ParseD011Operand((byte)~param));
                    opcodeWindback += 2;
                    break;


                // these opcodes use $D011 as a parameter, so we comment them and dont want to test the parameter byte
                case 0xC0: //CPY $D011
                case 0xC9: //CMP $D011
                case 0xE0: //CPX $D011
                    RegeneratorConfigHandler.AddDataToSideComments(addrStr, "Is " + ParseD011Operand(param));
                    opcodeWindback += 2;
                    break;

                default:

                    isDataByte = true;
                    break;

            }

            return isDataByte;

        }

         private string ParseD011Operand(byte param)
            {
                string retStr = "";
             
                // Each set flag adds a name followed by a comma. The low three bits are always
                // printed as the scroll value, so 0x1B gives "Display Enable,25 Rows,Y Scroll 3".
                if((param & 0x80) == 0x80)
                    retStr += "D012 MSB,";


              
                if ((param & 0x40) == 0x40)
                    retStr += "ExColTextMode,";
           

                if ((param & 0x20) == 0x20)
                    retStr += "Bitmap Mode,";
            
                if ((param & 0x10) == 0x10)
                    retStr += "Display Enable,";
          


                if ((param & 0x8) == 0x8)
                    retStr += "25 Rows,";
          

                retStr += "Y Scroll " + (param & 0x07);

                return retStr;
            }
    
    }
}
