namespace AppControl
{
    /// <summary>
    /// 带附加数据（Tag、通道、EQ 序号、高低通类型）的定时器
    /// </summary>
    public class MyTimer : System.Timers.Timer
    {
        public object Tag { get; set; }
        public object Channel { get; set; }
        public int EqIndex { get; set; }
        public string HlpfType { get; set; }
    }
}
