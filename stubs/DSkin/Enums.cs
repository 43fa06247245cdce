// Stand-in for DSkin (WinForms skin library, not available here): the enums the project names.
namespace DSkin
{
    public enum ResizeGridLocation { BottomRight }
    public enum TextShowModes { Default }
}

namespace DSkin.Common
{
    public enum RoundStyle { None }
}

namespace DSkin.Controls
{
    public enum GridLineShowModes { ShowHLine, ShowAll }
    public enum NewDatetimePickerShowType { Date }
}

namespace DSkin.DirectUI
{
    public enum ButtonStyles { RoundRectangle }
    /// <summary>The project sets this only by number.</summary>
    public enum TextEffects { }
}

namespace DSkin.Forms
{
    public enum MoveModes { None, No, Title, All }
}
