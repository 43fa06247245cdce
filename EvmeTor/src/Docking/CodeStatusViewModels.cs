namespace EvmeTor.Docking
{
    /// <summary>
    /// Request to set the UseStatus of one code order, chosen by its ID.
    /// </summary>
    public class CodeStatusViewModels
    {
        /// <summary>
        /// 码订单ID
        /// </summary>
        public int OrderID { get; set; }
        /// <summary>
        /// 码状态 1正常 2作废 3暂停
        /// </summary>
        public int UseStatus { get; set; }

    }
}
