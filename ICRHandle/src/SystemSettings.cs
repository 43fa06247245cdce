using System.ComponentModel;
using System.Drawing;
using HandyModule;

namespace ICRHandle
{
    /// <summary>
    /// 系统设置: addresses, the platform login and the look of the start; read from a file beside the program.
    /// </summary>
    public class SystemSettings : SettingsBase<SystemSettings>
    {
        [Category("Interface"), Description("接口地址(在线检测)。")]
        public string InterfaceUrl { get; set; } = "http://127.0.0.1";

        [Category("Interface"), Description("关联数据上传地址。")]
        public string NewInterfaceUrl { get; set; } = "http://127.0.0.1:8090";

        [Category("Platform"), Description("追溯平台地址。")]
        public string PlatformUrl { get; set; } = "http://127.0.0.1:8090";

        [Category("Platform"), Description("平台用户名。")]
        public string UserName { get; set; } = "admin";

        [Category("Platform"), Description("平台密码。")]
        public string Password { get; set; } = "123456";

        [Category("Platform"), Description("平台客户编号。")]
        public long CustomerId { get; set; } = 1;

        [Category("Database"), Description("数据库文件。")]
        public string DatabasePath { get; set; } = "ICRHandle.db";

        [Category("Appearance"), Description("启动界面文字颜色。")]
        public Color LoadFormTextColor { get; set; } = Color.White;

        [Category("Appearance"), Description("启动界面文字。")]
        public string LoadFormTextContent { get; set; } = "";

        [Category("Appearance"), Description("启动界面图片。")]
        public string LoadFormImagePath { get; set; } = "";

        [Category("Appearance"), Description("主界面使用背景图片。")]
        public bool UseBackgroundImage { get; set; } = false;

        [Category("Appearance"), Description("主界面背景颜色。")]
        public Color BackgroundColor { get; set; } = Color.FromArgb(48, 166, 106);
    }
}
