/*
 * One code entry with batch and status, as listed in MCodeModel.scodeList.
 */
namespace EvmeTor.Docking
{
    public class SCodeModel
    {
        public int ZuoFeiStatus { get; set; }

        public string batchno { get; set; }

        public string code { get; set; }
    }
}
