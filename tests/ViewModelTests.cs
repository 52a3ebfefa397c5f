using System;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace DorteNor.Tests
{
    // The view models share Messenger.Default and Settings1.Default, so these tests run one by one in this class.
    public class ViewModelTests
    {
        [Fact]
        public void Clock_ShowsHandsAndDateOfNow()
        {
            var clock = new MainWindowViewModel();
            DateTime now;
            double hour, minute;
            string date;
            do
            {
                now = DateTime.Now;
                hour = clock.HourHandAngle;
                minute = clock.MinuteHandAngle;
                date = clock.Date;
            } while (DateTime.Now.Minute != now.Minute);

            Assert.Equal(30 * now.Hour + now.Minute / 2, hour);
            Assert.Equal(6 * now.Minute, minute);
            Assert.Equal(now.ToString("yyyy/MM/dd") + " (" + now.DayOfWeek.ToString().Substring(0, 3) + ")", date);
        }

        [Fact]
        public void ExitCommand_SendsCloseMainWindow()
        {
            var received = new System.Collections.Generic.List<string>();
            Messenger.Default.Register<string>(received, received.Add);
            try
            {
                new MainWindowViewModel().ExitCommand.Execute(null);
                Assert.Contains("CloseMainWindow", received);
            }
            finally
            {
                Messenger.Default.Unregister<string>(received);
            }
        }
    }
}
