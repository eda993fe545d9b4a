using System.Windows.Forms;
using Xunit;

namespace SLC1_N.Tests
{
    [Collection("station")]
    public class MainWindowTests
    {
        private readonly Station station;

        public MainWindowTests(Station station)
        {
            this.station = station;
        }

        [Fact]
        public void ProgramStartsWithFourChannelsInStandby()
        {
            Assert.Same(station.Form, Form1.f1);
            Assert.True(station.UI(() => station.Form.Visible));
            Assert.True(Station.WaitFor(() => station.UI(() =>
                station.Field<Label>("lb_CH1_Status").Text == "待机" && station.Field<Label>("lb_CH4_Status").Text == "待机")));
            Assert.Equal("操作员", station.UI(() => station.Form.lb_User.Text));
        }
    }
}
