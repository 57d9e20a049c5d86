using System.Threading;
using System.Globalization;
using Xunit;

namespace WelleNor.Tests
{
    public class ImportaBinarioTests
    {
        [Fact]
        public void Reader6F_DecodesRecordAndMarksBadChecksum()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            byte[] good = Hlg.Record6F(0x01 | 0x0C, 34.603722, 58.381592, 120.5, 270.25, rpm: 6500);
            byte[] bad = (byte[])good.Clone();
            bad[bad.Length - 1] ^= 0xFF;
            string path = Hlg.Write(Hlg.File("$T,0930,250317\r\n$0,F,1000,*\r\n$1,JUAN,GALVEZ,*\r\n$3,4,*\r\n", new[] { good, bad }));

            var reader = new ImportaBinario6F(path);

            Assert.Equal(2, reader.CantLineas);
            Assert.Equal("$$A,34.603722,S,58.381592,W,120.5,270.25,0,0,0,0,0,0,0,0,0,6500,,", reader.GetLine());
            Assert.Equal("$$CS", reader.GetLine());
        }
    }
}
