using System.Globalization;
using System.Threading;
using Protocols.Calsarel;
using Xunit;

namespace Welvovel.Tests
{
    public class DataParserTests
    {
        [Fact]
        public void EveryScaleModelDecodesItsOwnFrame()
        {
            // The decoders are written for the Russian culture of the weighing workstations (decimal comma).
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            try
            {
                Assert.Equal("12345", DataParser.DECODE_COM_DEVICE("KELI_XK3118T1", "=12345(kg)\r"));
                Assert.Equal("5", DataParser.DECODE_COM_DEVICE("KELI_XK3118T1", "=5(kg)"));
                Assert.Equal("123", DataParser.DECODE_COM_DEVICE("KELI_XK3118T1", "=123.5(kg)\r"));
                Assert.Equal("123,5", DataParser.DECODE_COM_DEVICE("KELI_XK3118T1v2", "=123.5(kg)\r"));
                Assert.Equal("00012345", DataParser.DECODE_COM_DEVICE("CI_5010A", "00012345 kg\r\n"));
                Assert.Equal("00024560", DataParser.DECODE_COM_DEVICE("unknown model", "00024560 kg"));
                Assert.Equal("012345", DataParser.DECODE_COM_DEVICE("XK3190_A12ESS", "ww+012345 kg"));
                Assert.Equal("012", DataParser.DECODE_COM_DEVICE("ZEMIK_TITAN12", "wn+012.345kg"));
                Assert.Equal("00012345", DataParser.DECODE_COM_DEVICE("BCA_P80000", "ww+00012345kg"));
                Assert.Equal("12345", DataParser.DECODE_COM_DEVICE("VISHAY_VT100", "+12345kg"));
                Assert.Equal("0559", DataParser.DECODE_COM_DEVICE("KODA_K2", "ST,GS,NT0559.96  kg"));
                Assert.Equal("3542", DataParser.DECODE_COM_DEVICE("VE2108", "\u0002+0035.42 k\r"));
                Assert.Equal("000360,31", DataParser.DECODE_COM_DEVICE("XK3190-C8", "\u00e2 +000360.31  "));
                Assert.Equal("----", DataParser.DECODE_COM_DEVICE("XK3190-C8", "00036031"));
                Assert.Equal("1288599", DataParser.DECODE_COM_DEVICE("CAS_CI_200A", "\u0002ST,GS,N 1288599 kg\u0004"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void FramesWithoutAReadingDecodeToZeroOrNothing()
        {
            Assert.Equal("0", DataParser.DECODE_COM_DEVICE("KELI_XK3118T1", "=(kg)"));
            Assert.Equal(string.Empty, DataParser.DECODE_COM_DEVICE("CI_5010A", "   "));
            Assert.Equal("0,00", DataParser.DECODE_COM_DEVICE("XK3190-C8", "+123"));
        }
    }
}
