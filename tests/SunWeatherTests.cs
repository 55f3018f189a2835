using System;
using System.Windows.Forms;
using Xunit;

namespace MimeTor.Tests
{
    /// <summary>The city's sun times drive time window 1; its forecast flows as the caption.</summary>
    public class SunWeatherTests
    {
        [Fact]
        public void Time1StatusFollowsTheCitySunriseAndSunset()
        {
            using (FormHost host = new FormHost())
            {
                ComboBox city = host.Get<ComboBox>("cBoxCity"), status = host.Get<ComboBox>("cBoxTime1Status");
                DateTimePicker end = host.Get<DateTimePicker>("dateTimePickerTimeEnd1");
                status.SelectedIndex = 0;
                DateTime rise = host.Get<DateTime>("startTime1"), set = host.Get<DateTime>("endTime1");
                // Wide windows keep the check valid whatever day the test runs.
                Assert.InRange(rise.TimeOfDay, TimeSpan.FromHours(5), TimeSpan.FromHours(8));
                Assert.InRange(set.TimeOfDay, TimeSpan.FromHours(17), TimeSpan.FromHours(20));
                Assert.Equal(rise, host.Get<DateTimePicker>("dateTimePickerTimeStart1").Value);

                city.SelectedItem = "부산";
                Assert.True(host.Get<DateTime>("startTime1") < rise, "부산 뜨는 해가 서울보다 이르다");

                // Index 1 reverses the window, running from sunset to sunrise.
                status.SelectedIndex = 1;
                Assert.Equal(host.Get<DateTime>("sunset"), host.Get<DateTime>("startTime1"));
                Assert.Equal(host.Get<DateTime>("sunrise"), host.Get<DateTime>("endTime1"));

                // The end picker is set first because index 2 keeps sunset as the start but takes
                // its end from the picker.
                end.Value = DateTime.Today.AddHours(23);
                status.SelectedIndex = 2;
                Assert.Equal(host.Get<DateTime>("sunset"), host.Get<DateTime>("startTime1"));
                Assert.Equal(DateTime.Today.AddHours(23), host.Get<DateTime>("endTime1"));
            }
        }

        [Fact]
        public void ForecastLineFromTheFeedFlowsAsTheCaption()
        {
            using (FormHost host = new FormHost())
            {
                host.Raise("TimerWeatherRead_Tick");
                // The read completes later, so messages are pumped until the text is set.
                host.Pump(() => host.Get<string>("_weatherText") != "");
                string weather = host.Get<string>("_weatherText");
                Assert.Contains("최저 : ", weather);

                host.Get<Timer>("timerMoviePlay").Enabled = true;
                host.Raise("TimerTextScroll_Tick");
                display output = host.Get<display>("dispForm");
                Assert.Equal(weather, typeof(display).GetField("_strDisp", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(output));

                // A position far past the left edge must wrap back to the display's right edge on
                // the next tick.
                host.Set("_intScrollXpos", -100000);
                host.Raise("TimerTextScroll_Tick");
                Assert.Equal(output.Width, host.Get<int>("_intScrollXpos"));
            }
        }

        [Fact]
        public void ForecastWithNoListenerEndsWithoutAnError()
        {
            Type type = typeof(Form1).Assembly.GetType("MimeTor.WeatherLoction");
            object weather = Activator.CreateInstance(type, "서울");
            Action run = (Action)Delegate.CreateDelegate(typeof(Action), weather, "WeatherSetPlay");
            Exception error = null;
            // The worker ends itself with Thread.Abort, as fThreadStart's thread does.
            System.Threading.Thread worker = new System.Threading.Thread(() =>
            {
                // Only a NullReferenceException counts as a failure; the abort that ends the
                // worker is not recorded.
                try { run(); }
                catch (NullReferenceException e) { error = e; }
            });
            // WeatherSetPlay acts on _thread, so pointing it at this worker keeps the abort off
            // the test thread.
            type.GetField("_thread", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(weather, worker);
            worker.Start();
            worker.Join();
            Assert.Null(error);
        }
    }
}
