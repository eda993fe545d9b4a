/*
 * Checks the tester reconnect rule on channel 4 by calling timer_yiqiRun_Tick by hand while the
 * real timer is stopped. Tester 3 is stopped until LL28CH4client is no longer running, and the
 * retry count is set to 0. After five ticks the client is still down, the count is 5 and the
 * status label shows a red NG. The sixth tick reconnects, and the next tick resets the count to 0
 * and turns the label to a green OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SLC1_N.Tests
{
    [Collection("station")]
    public class RulesTests
    {
        private readonly Station station;

        public RulesTests(Station station)
        {
            this.station = station;
        }

        [Fact]
        public void LostTesterShowsNGAndIsReconnectedOnTheSixthTickAndTheCountResets()
        {
            Form1 form = station.Form;
            Label status = station.Field<Label>("lb_CH4Communication_status");
            Action tick = () => station.UI(() => Station.Call(form, "timer_yiqiRun_Tick", form, EventArgs.Empty));
            station.UI(() => station.Field<Timer>("timer_yiqiRun").Stop());
            try
            {
                station.Testers[3].Stop();
                try
                {
                    Assert.True(Station.WaitFor(() => !form.LL28CH4client.isRunning, 5000));
                    station.UI(() => form.ch4ReconnectCount = 0);
                }
                finally
                {
                    // The tester is back before any tick, so only the tick count keeps the client
                    // down until the sixth tick.
                    station.Testers[3].Start();
                }
                for (int i = 0; i < 5; i++)
                    tick();
                // Gives any reconnect that has started time to show before the assert that the
                // client is still down.
                System.Threading.Thread.Sleep(600);
                Assert.False(form.LL28CH4client.isRunning);
                Assert.Equal(5, form.ch4ReconnectCount);
                Assert.True(station.UI(() => status.Text == "NG" && status.ForeColor == Color.Red));

                tick();
                Assert.True(Station.WaitFor(() => form.LL28CH4client.isRunning, 5000));
                tick();
                Assert.Equal(0, form.ch4ReconnectCount);
                Assert.True(station.UI(() => status.Text == "OK" && status.ForeColor == Color.Green));
            }
            finally
            {
                // Restarts the timer even if an assert failed.
                station.UI(() => station.Field<Timer>("timer_yiqiRun").Start());
            }
        }
    }
}
