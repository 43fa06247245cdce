// Stand-in for DSkin (WinForms skin library, not available here): the enums the project names.
namespace DSkin
{
    public enum ResizeGridLocation { BottomRight, BottomLeft, TopRight, TopLeft }
    public enum TextShowModes { Default, Halo, None }
}

namespace DSkin.Common
{
    public enum RoundStyle { None, All, Top, Bottom, Left, Right }
}

namespace DSkin.Controls
{
    public enum GridLineShowModes { None, ShowHLine, ShowVLine, ShowAll }
    public enum NewDatetimePickerShowType { Date, DateTime, Time }
}

namespace DSkin.DirectUI
{
    public enum ButtonStyles { Rectangle, RoundRectangle, Ellipse }
    public enum TextEffects { None, Shadow, Halo, Glow, Emboss }
}

namespace DSkin.Forms
{
    public enum MoveModes { None, No, Title, All }
}

namespace DSkin.Core.Serialization
{
}
