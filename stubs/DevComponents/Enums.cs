// Replaces DevComponents DotNetBar: a stand-in written from this tree's callers (enums they name).
using System;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square, Rectangular }
    public enum eStyleBorderType { None, Solid }
    public enum eDotNetBarStyle { StyleManagerControlled, VS2005, Office2007, Office2010, Metro }
    public enum eButtonColor { BlueOrb, BlueWithBackground, OrangeWithBackground }
    public enum eBorderType { None, SingleLine }
    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eCheckBoxPosition { Left, Right }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eShortcut { None, AltDown }
    public enum eColorSchemePart { None, BarBackground, BarBackground2, BarDockedBorder, PanelBackground, PanelBackground2, CalendarTitleBackground, CalendarTitleBackground2 }
}

namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { Blue, Silver, Black, Custom }
}

namespace DevComponents.Editors
{
    public enum eInputFieldNavigation { Arrow, WrapAround }
    public enum eHorizontalAlignment { Left, Center, Right }
}
