/*
 * Id-only body that DeleteTask and FinishTask post as JSON.
 */
namespace EvmeTor.Docking
{
    public class RootEntity
    {
        public int Id { get; set; }
    }
}
