using System.Windows.Forms;
using Xunit;

namespace VALVANEX.Tests
{
    public class FrmMainTests
    {
        [Fact]
        public void StartsConnectedToTheMoc03Card()
        {
            var main = Bench.StartMain(1);
            Assert.True(main.bln5BConnect);
            Assert.Equal(1, main.int5BAxisType[0]);
            Assert.Equal(0, main.int5BAxisType[3]);
            Assert.True(main.Timer5B.Enabled);
            Assert.True(Bench.Get<GroupBox>(main, "GrpOperat5B").Visible);
            main.Close();
        }
    }
}
