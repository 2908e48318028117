namespace PubFunction
{
    /// <summary>
    /// RTU地址查看
    /// </summary>
    public class SeeRTUAddress
    {
    }
}
