/*
 * Holds eight integer system settings, which FormMain shows in its property grid and FileTools
 * saves and reads back.
 */
namespace RalnoNix.Data
{
    /// <summary>
    /// 系统参数：Para1 与 Para2 的值
    /// </summary>
    public class DataSysFunc
    {
        public int Sql { get; set; }
        public int ToT { get; set; }
        public int Save { get; set; }
        public int Beep { get; set; }
        public int Voicesw { get; set; }
        public int Voicesel { get; set; }
        public int Hightxdis { get; set; }
        public int Lowtxdis { get; set; }
    }
}
