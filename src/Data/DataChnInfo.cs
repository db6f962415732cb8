/*
 * Holds one channel's settings: frequencies and tone codes as strings, the other options as
 * integers. FormMain's grid edits these objects in place, and FileTools reads and writes them.
 */
namespace RalnoNix.Data
{
    /// <summary>
    /// 信道参数：FileTools 的一个 CH 元素
    /// </summary>
    public class DataChnInfo
    {
        public string ChannelID { get; set; } = "";
        public string RxFreq { get; set; } = "";
        public string TxFreq { get; set; } = "";
        public string RxCtsDcs { get; set; } = "";
        public string TxCtsDcs { get; set; } = "";
        public int PowerMode { get; set; }
        public int BandWide { get; set; }
        public int ScanAdd { get; set; }
        public int BusyLock { get; set; }
        public int Jmpfreq { get; set; }
    }
}
