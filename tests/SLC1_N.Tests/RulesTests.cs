using System;
using System.IO;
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
        public void JsonConfigConvertsOrFallsBackToTheDefault()
        {
            string file = Path.Combine(Path.GetTempPath(), "slc1n_rules_" + Guid.NewGuid() + ".json");
            File.WriteAllText(file, "{ \"count\": \"12\", \"bad\": \"abc\" }");
            try
            {
                JsonConfig config = new JsonConfig(file);
                Assert.Equal(12, config.GetValue("count", 0));
                Assert.Equal(5, config.GetValue("bad", 5));
                Assert.Equal(7, config.GetValue("missing", 7));

                config.SetValue("count", 3);
                Assert.Equal(3, new JsonConfig(file).GetValue("count", 0));
                Assert.Equal("abc", new JsonConfig(file).GetValue("bad", ""));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ProductionRateIsZeroWithoutPartsElseAPercentage()
        {
            Production production = new Production();
            Assert.Equal(0, production.GetOKRate());
            production.AddOK();
            production.AddOK();
            production.AddNG();
            Assert.Equal(3, production.GetTotal());
            Assert.Equal(66.67, production.GetOKRate());
        }

        [Fact]
        public void LostTesterIsReconnectedOnTheSixthTickAndTheCountResets()
        {
            Form1 form = station.Form;
            Action tick = () => station.UI(() => Station.Call(form, "timer_yiqiRun_Tick", form, EventArgs.Empty));
            station.UI(() => station.Field<System.Windows.Forms.Timer>("timer_yiqiRun").Stop());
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
                    station.Testers[3].Start();
                }
                for (int i = 0; i < 5; i++)
                    tick();
                System.Threading.Thread.Sleep(600);
                Assert.False(form.LL28CH4client.isRunning);
                Assert.Equal(5, form.ch4ReconnectCount);

                tick();
                Assert.True(Station.WaitFor(() => form.LL28CH4client.isRunning, 5000));
                tick();
                Assert.Equal(0, form.ch4ReconnectCount);
            }
            finally
            {
                station.UI(() => station.Field<System.Windows.Forms.Timer>("timer_yiqiRun").Start());
            }
        }
    }
}
