/*
 * Bundles a fixed array of 25 channels and one system-parameter object. The constructor fills
 * every slot, so no channel entry starts as null.
 */
namespace RalnoNix.Data
{
    /// <summary>
    /// 整套配置：25 个信道与系统参数
    /// </summary>
    public class DataSetApp
    {
        public DataChnInfo[] dataChannel = new DataChnInfo[25];
        public DataSysFunc dataSysFunc = new DataSysFunc();

        public DataSetApp()
        {
            // 信道号从 1 到 25
            for (int i = 0; i < dataChannel.Length; i++)
            {
                // Index 0 gets "1" and index 24 gets "25".
                dataChannel[i] = new DataChnInfo { ChannelID = (i + 1).ToString() };
            }
        }
    }
}
