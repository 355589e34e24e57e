using System.Windows.Forms;
using SPUs;
using Xunit;

namespace VALVANEX.Tests
{
    public class SPUTests
    {
        /// <summary>SPSysParam.ini with X and Y set up (50 nm a pulse, +-10 mm) and the rest unused.</summary>
        private static string Param()
        {
            string text = "";
            string[] names = { "XAxis", "YAxis", "ZAxis", "RAxis", "T1Axis", "T2Axis" };
            for (int i = 0; i < 6; i++)
                text += "[" + names[i] + "]\nType=" + (i < 2 ? 1 : 0) + "\nAddress=" + (i + 1) +
                    "\nPulseEquivalent=50\nRunSpeed=0.0001\nTotalTravel=20000000\n";
            return text;
        }

        private static SPU Connected()
        {
            Bench.StartupFile("SPSysParam.ini", Param());
            var spu = new SPU { Language = 1 };
            spu.ConnectPort(Bench.Port("485PortSP"));
            return spu;
        }

        [Fact]
        public void ConnectPortWithNothingBehindLeavesControlDisconnected()
        {
            var spu = new SPU();
            spu.ConnectPort(97);
            Assert.False(spu.ConnectStatus);
            Assert.False(Bench.Get<GroupBox>(spu, "groupBox2").Enabled);
        }

        [Fact]
        public void ConnectPortProbesTypedAxesAndSavesThePort()
        {
            var spu = Connected();
            Assert.True(spu.ConnectStatus);
            Assert.True(spu.GetAxisConnectStatus(0) && spu.GetAxisConnectStatus(1));
            Assert.True(spu.Timer10.Enabled);
            Assert.Contains("485PortSP=" + Bench.Port("485PortSP"), Bench.ReadStartupFile("ConnectParam.ini"));
            spu.ClosePort();
        }
    }
}
