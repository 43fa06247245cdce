namespace ICRHandle
{
    public class MainForm : BaseForm
    {
    }
}
