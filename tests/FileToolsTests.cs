/*
 * Tests FileTools by saving a filled DataSetApp to memory, writing that text to a temp file and
 * reading it back into a fresh set. AssertSame compares every channel field and all eight system
 * fields. A failed read must leave the target equal to a new DataSetApp, so no partial load may
 * remain.
 */
using System.IO;
using System.Text;
using RalnoNix.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalnoNix.Tests
{
    public class FileToolsTests
    {
        private readonly FileTools fileTools = new FileTools();

        private static DataSetApp Filled()
        {
            DataSetApp dat = new DataSetApp();
            for (int i = 0; i < 25; i++)
            {
                DataChnInfo ch = dat.dataChannel[i];
                // For i = 3 this gives "430.125" and "435.250", and for i = 12 "4120.125" and
                // "4125.250", so every channel carries different strings.
                ch.RxFreq = "4" + i + "0.125";
                ch.TxFreq = "4" + i + "5.250";
                ch.RxCtsDcs = "D0" + i + "N";
                ch.TxCtsDcs = "67." + i;
                // Even indexes get 0, so the saved text contains power values of 0, which the
                // non-number test relies on.
                ch.PowerMode = i % 2;
                ch.BandWide = (i + 1) % 2;
                ch.ScanAdd = i % 3;
                ch.BusyLock = i % 4;
                ch.Jmpfreq = i;
            }
            DataSysFunc sys = dat.dataSysFunc;
            sys.Sql = 1; sys.ToT = 2; sys.Save = 3; sys.Beep = 4;
            sys.Voicesw = 5; sys.Voicesel = 6; sys.Hightxdis = 7; sys.Lowtxdis = 8;
            return dat;
        }

        private string Write(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        private string SavedText(DataSetApp dat)
        {
            MemoryStream stream = new MemoryStream();
            Assert.True(fileTools.save(stream, dat));
            // Decoding the bytes gives text that can be altered with Replace and then written to a
            // file.
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        private static void AssertSame(DataSetApp expected, DataSetApp actual)
        {
            for (int i = 0; i < 25; i++)
            {
                DataChnInfo e = expected.dataChannel[i], a = actual.dataChannel[i];
                Assert.Equal(new object[] { e.ChannelID, e.RxFreq, e.TxFreq, e.RxCtsDcs, e.TxCtsDcs,
                                            e.PowerMode, e.BandWide, e.ScanAdd, e.BusyLock, e.Jmpfreq },
                             new object[] { a.ChannelID, a.RxFreq, a.TxFreq, a.RxCtsDcs, a.TxCtsDcs,
                                            a.PowerMode, a.BandWide, a.ScanAdd, a.BusyLock, a.Jmpfreq });
            }
            DataSysFunc es = expected.dataSysFunc, s = actual.dataSysFunc;
            Assert.Equal(new[] { es.Sql, es.ToT, es.Save, es.Beep, es.Voicesw, es.Voicesel, es.Hightxdis, es.Lowtxdis },
                         new[] { s.Sql, s.ToT, s.Save, s.Beep, s.Voicesw, s.Voicesel, s.Hightxdis, s.Lowtxdis });
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SavedSetReadsBackWhole(bool flgSet)
        {
            DataSetApp dat = Filled();
            FormMain.FlgSet = flgSet;
            string path = Write(SavedText(dat));
            // FlgSet is flipped after saving, so the last assertion shows that read restores the
            // saved value rather than keeping the current one.
            FormMain.FlgSet = !flgSet;

            DataSetApp back = new DataSetApp();
            Assert.True(fileTools.read(path, back));
            AssertSame(dat, back);
            Assert.Equal(flgSet, FormMain.FlgSet);
        }

        [Fact]
        public void NonNumberInChannelFailsAndLeavesTarget()
        {
            // Every power="0" becomes a non-numeric value, which read must reject.
            string path = Write(SavedText(Filled()).Replace("power=\"0\"", "power=\"high\""));

            DataSetApp target = new DataSetApp();
            Assert.False(fileTools.read(path, target));
            AssertSame(new DataSetApp(), target);
        }

        [Fact]
        public void FileWithoutRootFailsAndLeavesTarget()
        {
            // Renaming this element leaves the file without the root that read expects.
            string path = Write(SavedText(Filled()).Replace("CYLALOR", "OTHER"));

            DataSetApp target = new DataSetApp();
            Assert.False(fileTools.read(path, target));
            AssertSame(new DataSetApp(), target);
        }

        [Fact]
        public void ShortChannelArrayFailsSave()
        {
            DataSetApp dat = new DataSetApp();
            // A 24-slot array must make save return false rather than write an incomplete set.
            dat.dataChannel = new DataChnInfo[24];
            Assert.False(fileTools.save(new MemoryStream(), dat));
        }
    }
}
