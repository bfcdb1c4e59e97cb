namespace AppClient
{
    /// <summary>
    /// 带标题的文本控件(AppCommon.SetText 设置 ctext 和 lbltext)
    /// </summary>
    public interface IText
    {
        string Text { get; set; }
        void SetLableText(string text);
    }
}
