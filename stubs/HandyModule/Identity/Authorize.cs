// Stand-in for HandyModule's licence check (the maker's licence service is not available here).
// It always refuses: no key, file or setting makes it pass.
using System.Windows.Forms;

namespace HandyModule.Identity
{
    public static class Authorize
    {
        public static bool Initialization(out string errorInfo)
        {
            errorInfo = "授权服务不可用,无法校验授权";
            return false;
        }

        public static void ShowRegisterForm()
        {
            MessageBox.Show("授权注册无法在此进行。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
