using HandyModule.Network;
using System.Windows.Forms;

namespace ICRHandle
{
    /// <summary>
    /// 数据验证类
    /// </summary>
    public class DataValidation
    {
    }
}
