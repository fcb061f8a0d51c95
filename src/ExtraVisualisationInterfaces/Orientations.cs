namespace ExtraVisualisationInterfaces
{
    /// <summary>
    /// Where the image stands across a button.
    /// </summary>
    public enum ImageHorizontalOrientation
    {
        Left,
        HCenter,
        Right
    }

    /// <summary>
    /// Where the image stands along a button's height.
    /// </summary>
    public enum ImageVerticalOrientation
    {
        Top,
        VCenter,
        Bottom
    }

    public enum BarOrientation
    {
        HORIZONTAL,
        VERTICAL
    }
}
