/*
 * Drives the clock and colour-dialog view models together through the shared Settings1.Default and
 * Messenger.Default. The clock's hand angles and date text follow the current time, and its exit
 * command sends a string message. Colour picks set on the dialog show on the clock at once but
 * reach stored settings only through the save command, and the cancel command puts the stored
 * colours back on both view models.
 */
using System;
using System.Collections.Generic;
using DorteNor.Color;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace DorteNor.Tests
{
    // The view models share Messenger.Default and Settings1.Default, so these tests run one by one in this class,
    // and each puts the saved settings back.
    public class ViewModelTests : IDisposable
    {
        /// <summary>
        /// xUnit disposes the class after each test, and Reset puts the defaults back so a colour
        /// saved by one test cannot leak into the next.
        /// </summary>
        public void Dispose()
        {
            Settings1.Default.Reset();
        }

        [Fact]
        public void Clock_ShowsHandsAndDateOfNow()
        {
            var clock = new MainWindowViewModel();
            DateTime now;
            double hour, minute;
            string date;
            // The reads repeat if the minute turned meanwhile, so now and the three readings come
            // from the same minute.
            do
            {
                now = DateTime.Now;
                hour = clock.HourHandAngle;
                minute = clock.MinuteHandAngle;
                date = clock.Date;
            } while (DateTime.Now.Minute != now.Minute);

            // At 14:37 the hour hand is 30 * 14 + 37 / 2 = 438 with integer division, not reduced
            // below 360, and the minute hand is 222.
            Assert.Equal(30 * now.Hour + now.Minute / 2, hour);
            Assert.Equal(6 * now.Minute, minute);
            Assert.Equal(now.ToString("yyyy/MM/dd") + " (" + now.DayOfWeek.ToString().Substring(0, 3) + ")", date);
        }

        [Fact]
        public void ExitCommand_SendsCloseMainWindow()
        {
            var received = new List<string>();
            // Every string message reaches the list; the finally block unregisters it so later
            // tests do not feed it.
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

        [Fact]
        public void Preview_ReachesClockWithoutSaving()
        {
            var clock = new MainWindowViewModel();
            var raised = new List<string>();
            clock.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            var dialog = new ColorPickerViewModel();

            dialog.WatchBackground = "Red";
            dialog.DateHolidyForeground = "Green";
            dialog.DateHolidayNameForeground = "Blue";

            Assert.Equal("Red", clock.WatchBackground);
            Assert.Equal("Green", Settings1.Default.DateHolidyForeground);
            Assert.Contains("DateForeground", raised);
            Assert.Equal("Blue", clock.DateHolidayNameForeground);
            Assert.Equal("Yellow", Settings1.Default.DateSatdayForeground);
            // Reload rereads the stored values, which shows the preview changed Settings1.Default
            // only in memory.
            Settings1.Default.Reload();
            Assert.Equal("Brown", Settings1.Default.DateHolidyForeground);

            raised.Clear();
            dialog.DateSatdayForeground = "Blue";
            Assert.Contains("DateForeground", raised);
        }

        [Fact]
        public void Save_StoresPicks()
        {
            new MainWindowViewModel();
            var dialog = new ColorPickerViewModel();
            dialog.WatchHourHandColor = "Red";
            dialog.DateSatdayForeground = "Blue";

            dialog.SaveButtonCommand.Execute(null);
            Settings1.Default.Reload();

            Assert.Equal("Red", Settings1.Default.WatchHourHandColor);
            Assert.Equal("Blue", Settings1.Default.DateSatdayForeground);
        }

        [Fact]
        public void Cancel_PutsBackSavedColours()
        {
            var clock = new MainWindowViewModel();
            var dialog = new ColorPickerViewModel();
            dialog.WatchBackground = "Red";
            dialog.DateSundayForegroud = "Blue";

            // Cancel puts the stored colours, Black and Red, back on both the dialog and the
            // clock.
            dialog.CancelButtonCommand.Execute(null);

            Assert.Equal("Black", dialog.WatchBackground);
            Assert.Equal("Black", clock.WatchBackground);
            Assert.Equal("Red", dialog.DateSundayForegroud);
            Assert.Equal("Red", Settings1.Default.DateSaundayForegroud);
        }
    }
}
