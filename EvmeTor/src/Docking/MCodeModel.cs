/*
 * A code with its batch number, status, and nested SCodeModel entries.
 */
namespace EvmeTor.Docking
{
    public class MCodeModel
    {
        public string code { get; set; }

        public int ZuoFeiStatus { get; set; }

        public string batchno { get; set; }

        public SCodeModel[] scodeList { get; set; }
    }
}
