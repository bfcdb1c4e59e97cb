namespace AppClient
{
    /// <summary>
    /// 支持多语言的窗体
    /// </summary>
    public interface ILangForm
    {
        void SetLanguage();
    }
}
