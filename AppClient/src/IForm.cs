namespace AppClient
{
    /// <summary>
    /// 主界面中的页面：初始化和按设备数据刷新
    /// </summary>
    public interface IForm
    {
        void InitilFrom();
        void RefreshForm();
    }
}
