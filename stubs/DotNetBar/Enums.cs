// Stand-in for the third-party DotNetBar control suite (DevComponents): only the members this program calls, written from its callers.
// Enumerations. The first value of each is the default a stand-in property starts with.

namespace DevComponents.DotNetBar
{
    public enum eCornerType
    {
        Square,
        Rounded,
        Rectangular
    }

    public enum eDotNetBarStyle
    {
        StyleManagerControlled
    }

    public enum eStyle
    {
        Metro
    }

    public enum eColorSchemePart
    {
        None,
        PanelText,
        PanelBorder,
        BarDockedBorder,
        BarCaptionBackground
    }

    public enum eButtonColor
    {
        Flat,
        OrangeWithBackground
    }

    /// <summary>Where a LabelX symbol sits relative to its text.</summary>
    public enum eImagePosition
    {
        Left,
        Right
    }

    public enum eStyleTextAlignment
    {
        Near,
        Center
    }

    public enum eBorderType
    {
        None,
        SingleLine
    }

    public enum eBorderSide
    {
        None
    }

    public enum eOrientation
    {
        Horizontal,
        Vertical
    }

    public enum eCheckBoxPosition
    {
        Left,
        Top
    }
}
