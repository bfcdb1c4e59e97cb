namespace AppControl
{
    /// <summary>
    /// 控件的鼠标/显示状态
    /// </summary>
    public enum ControlState
    {
        Normal = 0,
        Hover,
        Pressed,
        Focused,
        Select,
        Tracking
    }

    /// <summary>
    /// MyLable 的文字效果
    /// </summary>
    public enum TextStyle
    {
        None = 0,
        Normal,
        Edge,
        Shadow,
        Stroke,
        HLSHADOW,
        THREEDLIGHTSHADOW
    }

    /// <summary>
    /// 圆角样式
    /// </summary>
    public enum RoundStyle
    {
        None = 0
    }

    /// <summary>
    /// MyNewTrackBar 的边框样式
    /// </summary>
    public enum MACBorderStyle
    {
        None = 0,
        Dashed,
        Dotted,
        Inset,
        Outset,
        Solid,
        Adjust,
        Bump,
        Etched,
        Flat,
        Raised,
        RaisedInner,
        RaisedOuter,
        Sunken,
        SunkenInner,
        SunkenOuter
    }

    /// <summary>
    /// MyProgressBar 的边框样式
    /// </summary>
    public enum TProgressBarBorderStyle
    {
        Flat = 0
    }
}
