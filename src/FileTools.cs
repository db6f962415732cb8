/*
 * Saves a DataSetApp as an indented XML document and loads one back into it. save writes a CYLALOR
 * root that holds a chlist with one CH element for each of the first 25 channels, then a
 * paraconfig with Para1 and Para2, and every value is stored as an attribute. read walks the file
 * node by node into a scratch DataSetApp and copies that into the caller's object only when the
 * root element was seen and nothing threw. Attributes are read back by position, not by name, so
 * the order save writes them in is the file format. The flgset value is taken from and restored to
 * the static FormMain.FlgSet, not DataSetApp.
 */
using System.IO;
using System.Xml;
using RalnoNix.Data;

namespace RalnoNix
{
    /// <summary>
    /// Writes and reads the configuration XML: a CYLALOR root, a chlist of 25 CH elements, and a
    /// paraconfig holding Para1 and Para2.
    /// </summary>
    class FileTools
    {
        #region

        /// <summary>
        /// Root element name; read's switch matches it to decide whether the file is accepted.
        /// </summary>
        private const string theNameOfCompany = "CYLALOR";

        /// <summary>
        /// 保存配置文件
        /// </summary>
        /// <param name="stream">写入配置文件的流</param>
        /// <param name="dat"></param>
        /// <returns>返回是否成功进行归档</returns>
        public bool save(Stream stream, DataSetApp dat)
        {
            bool blFlg = false;
            //实例化XML数据输出System.Xml.XmlWriterSettings，并设置适当的属性
            XmlWriterSettings xWriSet = new XmlWriterSettings();
            xWriSet.Indent = true;
            // Because Indent is on, each attribute is put on its own line; read parses nodes, not
            // lines, so it does not depend on this layout.
            xWriSet.NewLineOnAttributes = true;
            //创建文档
            XmlWriter xWri = XmlWriter.Create(stream, xWriSet);
            // Any exception from the nested writers, such as a dat.dataChannel shorter than 25
            // entries, is caught and turned into false; whatever was written before the failure is
            // still flushed by Close.
            try
            {
                //写文档开始元素
                xWri.WriteStartDocument();                    // 文档标签
                xWri.WriteStartElement(theNameOfCompany);     //  公司  标签开始
                //子项目信息
                saveChannelInfo(xWri, dat.dataChannel);
                //系统参数信息
                saveSystemInfo(xWri, dat.dataSysFunc);
                blFlg = true;
            }
            catch
            {
                blFlg = false;
            }
            //关闭文档
            xWri.Close();
            return blFlg;
        }

        /// <summary>
        /// Index 0 is the element name and 1 to 10 are attribute names, and read fetches
        /// nodeOfChannel[k] as attribute k-1: rxFreq is nodeOfChannel[2] and comes back through
        /// GetAttribute(1), so reordering this array changes the file format.
        /// </summary>
        string[] nodeOfChannel = { "CH", "No", "rxFreq", "txFreq", "rxctc", "txctc",
                            "power","band","scanadd","busylock","hopping"};
        /// <summary>
        /// 信道默认设置
        /// </summary>
        /// <param name="xWri" >XmlWriter对象</param>
        /// <param name="dat" >信道数据组</param>
        /// <returns></returns>  
        private void saveChannelInfo(XmlWriter xWri, DataChnInfo[] dat)
        {
            xWri.WriteStartElement("chlist");                           // 信道参数组  标签名开始

            // Exactly 25 channels are written, whatever the array length: a shorter array throws
            // IndexOutOfRangeException, which save reports as false, and entries past index 24 are
            // not stored.
            for (int i = 0; i < 25; i++)
            {
                // CH carries attributes only, so WriteEndElement emits it as an empty element;
                // read depends on this, since an end tag named CH would also match its switch.
                xWri.WriteStartElement(nodeOfChannel[0]);               // 信道参数  标签名开始    
                //以下节点为属性
                xWri.WriteAttributeString(nodeOfChannel[1], dat[i].ChannelID);
                xWri.WriteAttributeString(nodeOfChannel[2], dat[i].RxFreq);
                xWri.WriteAttributeString(nodeOfChannel[3], dat[i].TxFreq);
                xWri.WriteAttributeString(nodeOfChannel[4], dat[i].RxCtsDcs.ToString());
                xWri.WriteAttributeString(nodeOfChannel[5], dat[i].TxCtsDcs.ToString());
                xWri.WriteAttributeString(nodeOfChannel[6], dat[i].PowerMode.ToString());
                xWri.WriteAttributeString(nodeOfChannel[7], dat[i].BandWide.ToString());
                xWri.WriteAttributeString(nodeOfChannel[8], dat[i].ScanAdd.ToString());
                xWri.WriteAttributeString(nodeOfChannel[9], dat[i].BusyLock.ToString());
                xWri.WriteAttributeString(nodeOfChannel[10], dat[i].Jmpfreq.ToString());

                xWri.WriteEndElement();          // 信道参数  标签名结束
            }
            xWri.WriteEndElement();              // 信道参数组  标签名结束
        }

        private string[][] nodeOfSystemInfo =      // 参数配置
        {
            new string[] {"Para1","sql","tot","save","beep","voicesw","voicesel"},
            new string[] {"Para2","high","low","flgset"},
            new string[]{"声控配置信息", "声控等级", "声控延时"},
            new string[]{"信道扫描参数", "扫描优先类型", "优先信道","回扫时间A","回扫时间B",
                            "接收恢复延迟时间", "发射恢复延迟时间", "扫描返回类型"},
            new string[]{"可编程按键", "可编程按键1_短按", "可编程按键1_长按",
                          "可编程按键2_短按", "可编程按键2_长按" },
            new string[]{"嵌入信息", "信息" }
        };
        /// <summary>
        /// 系统信息默认设置
        /// </summary>
        /// <param name="xWri" >XmlWriter对象</param>
        /// <param name="dat" >系统参数数据</param>
        /// <returns></returns>  
        private void saveSystemInfo(XmlWriter xWri, DataSysFunc dat)
        {
            // As with channels, the attribute order of Para1 and Para2 fixes the GetAttribute
            // indices used by read: voicesel is the sixth attribute of Para1 and comes back as
            // GetAttribute(5).
            xWri.WriteStartElement("paraconfig");                               //  系统参数组  标签名开始

            //参数组1信息
            xWri.WriteStartElement(nodeOfSystemInfo[0][0]);                     //  参数组1  标签名开始
            // 参数组1属性
            xWri.WriteAttributeString(nodeOfSystemInfo[0][1], dat.Sql.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][2], dat.ToT.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][3], dat.Save.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][4], dat.Beep.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][5], dat.Voicesw.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[0][6], dat.Voicesel.ToString());
            xWri.WriteEndElement();                                             // 参数组1  标签名结束

            //参数组2信息
            xWri.WriteStartElement(nodeOfSystemInfo[1][0]);                     //  参数组2  标签名开始
            // 参数组2属性
            xWri.WriteAttributeString(nodeOfSystemInfo[1][1], dat.Hightxdis.ToString());
            xWri.WriteAttributeString(nodeOfSystemInfo[1][2], dat.Lowtxdis.ToString());
            // bool.ToString gives True or False, the exact text read compares against.
            xWri.WriteAttributeString(nodeOfSystemInfo[1][3], FormMain.FlgSet.ToString());

            xWri.WriteEndElement();                                             //  参数组2  标签名结束

            xWri.WriteEndElement();                                              // 系统参数组  标签名结束
        }
        #endregion

        #region configRead_func
        /// <summary>
        /// 读取信息，检验是否可用
        /// </summary>
        /// <param name="dat" >要修改的数据组</param>
        /// <param name="path" >文件路径</param>
        /// <returns></returns>  
        public bool read(string path, DataSetApp dat)
        {
            // Parsing fills this scratch copy so that dat stays unchanged when the root is missing
            // or any step throws; fields that no element sets keep whatever a new DataSetApp
            // holds.
            DataSetApp ldat = new DataSetApp();

            // Create sits outside the try, so exceptions it raises reach the caller instead of
            // becoming false.
            XmlReader reader = XmlReader.Create(path);
            try
            {
                // Index of the next channel slot; each CH element advances it, so channels land in
                // document order, and more CH elements than ldat.dataChannel holds make the array
                // access throw, which the catch turns into false.
                int chNo = 0;
                // Set once the CYLALOR element is met anywhere in the file; it is the only
                // condition for copying into dat.
                bool flg = false;
                while (reader.Read())
                {
                    // Name is empty for text and whitespace nodes, so the switch skips them; the
                    // end tags of chlist and paraconfig match no case, while the root's end tag
                    // matches again and only sets flg once more.
                    string tagName = reader.Name;
                    switch (tagName)
                    {
                        case theNameOfCompany:      // 文档开始标志
                            if (tagName == theNameOfCompany)//检查文件
                            {
                                flg = true;
                            }
                            else
                            {
                                flg = false;
                            }
                            break;
                        case "CH":
                            // GetAttribute(n) takes the nth attribute in the order saveChannelInfo
                            // wrote it, so attribute names in the file are ignored; a missing
                            // position throws ArgumentOutOfRangeException and the whole read
                            // returns false.
                            ldat.dataChannel[chNo].ChannelID = reader.GetAttribute(0);
                            ldat.dataChannel[chNo].RxFreq = reader.GetAttribute(1);
                            ldat.dataChannel[chNo].TxFreq = reader.GetAttribute(2);
                            ldat.dataChannel[chNo].RxCtsDcs = reader.GetAttribute(3);
                            ldat.dataChannel[chNo].TxCtsDcs = reader.GetAttribute(4);
                            // int.Parse throws on text that is not an integer, and the catch then
                            // leaves dat untouched.
                            ldat.dataChannel[chNo].PowerMode = int.Parse(reader.GetAttribute(5));
                            ldat.dataChannel[chNo].BandWide = int.Parse(reader.GetAttribute(6));
                            ldat.dataChannel[chNo].ScanAdd = int.Parse(reader.GetAttribute(7));
                            ldat.dataChannel[chNo].BusyLock = int.Parse(reader.GetAttribute(8));
                            ldat.dataChannel[chNo].Jmpfreq = int.Parse(reader.GetAttribute(9));

                            chNo++;
                            break;
                        case "Para1":
                            ldat.dataSysFunc.Sql = int.Parse(reader.GetAttribute(0));
                            ldat.dataSysFunc.ToT = int.Parse(reader.GetAttribute(1));
                            ldat.dataSysFunc.Save = int.Parse(reader.GetAttribute(2));
                            ldat.dataSysFunc.Beep = int.Parse(reader.GetAttribute(3));
                            ldat.dataSysFunc.Voicesw = int.Parse(reader.GetAttribute(4));
                            ldat.dataSysFunc.Voicesel = int.Parse(reader.GetAttribute(5));
                            break;
                        case "Para2":
                            ldat.dataSysFunc.Hightxdis = int.Parse(reader.GetAttribute(0));
                            ldat.dataSysFunc.Lowtxdis = int.Parse(reader.GetAttribute(1));
                            // The comparison is case-sensitive, so only the exact text True sets
                            // the flag; FormMain.FlgSet is assigned here during parsing, so it
                            // changes even when the read later returns false.
                            if (reader.GetAttribute(2) == "True")
                            {
                                FormMain.FlgSet = true;
                            }
                            else
                            {
                                FormMain.FlgSet = false;
                            }
                            break;
                    }
                }
                // Closing before the copy releases the file; the catch closes it on the failure
                // path.
                reader.Close();
                if (flg)
                {
                    // All 25 slots are copied, so slots the file had no CH for get the scratch
                    // object's default values instead of keeping dat's old ones: a file with 10 CH
                    // elements fills slots 0 to 9 and resets 10 to 24.
                    for (int i = 0; i < 25; i++)
                    {
                        //信道频率
                        dat.dataChannel[i].ChannelID = ldat.dataChannel[i].ChannelID;
                        dat.dataChannel[i].RxFreq = ldat.dataChannel[i].RxFreq;
                        dat.dataChannel[i].TxFreq = ldat.dataChannel[i].TxFreq;
                        dat.dataChannel[i].RxCtsDcs = ldat.dataChannel[i].RxCtsDcs;
                        dat.dataChannel[i].TxCtsDcs = ldat.dataChannel[i].TxCtsDcs;
                        dat.dataChannel[i].PowerMode = ldat.dataChannel[i].PowerMode;
                        dat.dataChannel[i].BandWide = ldat.dataChannel[i].BandWide;
                        dat.dataChannel[i].ScanAdd = ldat.dataChannel[i].ScanAdd;
                        dat.dataChannel[i].BusyLock = ldat.dataChannel[i].BusyLock;
                        dat.dataChannel[i].Jmpfreq = ldat.dataChannel[i].Jmpfreq;
                    }
                    dat.dataSysFunc.Sql = ldat.dataSysFunc.Sql;
                    dat.dataSysFunc.ToT = ldat.dataSysFunc.ToT;
                    dat.dataSysFunc.Voicesw = ldat.dataSysFunc.Voicesw;
                    dat.dataSysFunc.Voicesel = ldat.dataSysFunc.Voicesel;
                    dat.dataSysFunc.Hightxdis = ldat.dataSysFunc.Hightxdis;
                    dat.dataSysFunc.Lowtxdis = ldat.dataSysFunc.Lowtxdis;
                    dat.dataSysFunc.Save = ldat.dataSysFunc.Save;
                    dat.dataSysFunc.Beep = ldat.dataSysFunc.Beep;
                }
                // Without the root tag nothing was copied, so that is a failure.
                return flg;
            }
            catch
            {
                reader.Close();
                return false;
            }
        }

        string[][] nodeOfOthers =      // 其他模块配置
        {
            new string[] {"DTMF编码","DTMF发码速率","DTMF预载波时间","首位数码时间","首位数码延迟"},
            new string[] {"DTMF解码","遥毙类型","自动应答","组呼码","自动复位时间","ID码","上线码","下线码","遥毙码"},
            new string[] {"自动拨号存储器","存储器1","存储器2","存储器3","存储器4","存储器5","存储器6","存储器7",
            "存储器8"}
        };

        #endregion
    }
}
