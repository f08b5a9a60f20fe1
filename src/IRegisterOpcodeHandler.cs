/*
 * Contract for per-register handlers that comment an opcode's operand byte.
 */
namespace RegeneratorBooster
{
    interface IRegisterOpcodeHandler
    {

        bool doOpcode(string addrStr, byte opcode, byte param, ref int opcodeWindback);
    }
}
