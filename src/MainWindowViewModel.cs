/*
 * Serves a clock window's bindings: two hand angles, a date line and a holiday name, all computed
 * from the current time on each read. A one-second DispatcherTimer raises change notifications for
 * those values so the bindings read them again. Colour properties start from Settings1 and are
 * replaced when a "Name=value" string arrives through the default Messenger, which ChangeColor
 * dispatches by name. Two lazily created commands ask for the window to close and open a modal
 * colour dialog.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using DorteNor.Model;
using DorteNor.Color;
using System;
using System.Windows.Input;
using System.Windows.Threading;

namespace DorteNor
{
    /// <summary>
    /// Backs the clock window. Time and date values are read from the clock on every get, and a
    /// one-second timer re-raises their change notifications so bindings pick up the new values.
    /// </summary>
    internal class MainWindowViewModel : ViewModelBase
    {
        //パブリックプロパティ
        public string WatchBackground
        {
            // The colour properties hold plain strings. Their setters raise PropertyChanged so a
            // binding updates at once, without waiting for the timer.
            get { return watchBackground; }
            set
            {
                watchBackground = value;
                RaisePropertyChanged("WatchBackground");
            }
        }

        public string WatchForeground
        {
            get { return watchForeground; }
            set
            {
                watchForeground = value;
                RaisePropertyChanged("WatchForeground");
            }
        }

        public string WatchMinuteHandColor
        {
            get { return watchMinuteHandColor; }
            set
            {
                watchMinuteHandColor = value;
                RaisePropertyChanged("WatchMinuteHandColor");
            }
        }

        public double MinuteHandAngle
        {
            get
            {
                // Six degrees per minute maps sixty minutes onto a full turn, so 15 minutes gives
                // 90 and 45 minutes gives 270. Seconds are ignored, so the hand jumps once a
                // minute.
                return DateTime.Now.Minute * 6;
            }
            set
            {
                minuteHandAngle = value;
                RaisePropertyChanged("MinuteHandAngle");
            }
        }

        public string WatchHourHandColor
        {
            get { return watchHourHandColor; }
            set
            {
                watchHourHandColor = value;
                RaisePropertyChanged("WatchHourHandColor");
            }
        }

        public double HourHandAngle
        {
            get
            {
                // Thirty degrees per hour, using the 0–23 hour, so afternoon angles pass 360. For
                // example, 14:45 gives 420 + 45/2 = 420 + 22 = 442, which points the same way as
                // 82.
                int hour = 30 * DateTime.Now.Hour;
                // Integer division advances the hand half a degree per minute, rounded down to a
                // whole degree.
                hour += DateTime.Now.Minute / 2;
                return hour;
            }
            set
            {
                hourHandAngle = value;
                RaisePropertyChanged("HourHandAngle");
            }
        }

        public string Date
        {
            get
            {
                // Overwrites the date field on every read, so the field holds the time of the last
                // read.
                date = System.DateTime.Now;
                // In a custom format string '/' is the culture's date separator, so the separator
                // shown can differ by culture.
                string date_string = date.ToString("yyyy/MM/dd");
                switch (date.DayOfWeek)
                {
                    case System.DayOfWeek.Sunday:
                        date_string += " (Sun)";
                        break;
                    case System.DayOfWeek.Monday:
                        date_string += " (Mon)";
                        break;
                    case System.DayOfWeek.Tuesday:
                        date_string += " (Tue)";
                        break;
                    case System.DayOfWeek.Wednesday:
                        date_string += " (Wed)";
                        break;
                    case System.DayOfWeek.Thursday:
                        date_string += " (Thu)";
                        break;
                    case System.DayOfWeek.Friday:
                        date_string += " (Fri)";
                        break;
                    case System.DayOfWeek.Saturday:
                        date_string += " (Sat)";
                        break;
                    // DayOfWeek has exactly seven values, so this branch adds no suffix and is not
                    // reached.
                    default:
                        break;
                }
                return date_string;
            }
        }

        public string HolidayName
        {
            get
            {
                // A new Holidays instance is built on each read, which the timer causes once per
                // second. DateForeground makes the same lookup separately.
                Holidays holidays = new Holidays();
                return holidays.GetHolidayName(DateTime.Now.Date);
            }
        }

        public string DateBackground
        {
            get{ return dateBackground; }
            set
            {
                dateBackground = value;
                RaisePropertyChanged("DateBackground");
            }
        }

        public string DateForeground
        {
            get
            {
                // Holidays take priority: a holiday on a weekend still gets the holiday colour. A
                // null name is treated as an ordinary day.
                Holidays holidays = new Holidays();
                string name = holidays.GetHolidayName(DateTime.Now.Date);
                if (name != null)
                {
                    return Settings1.Default.DateHolidyForeground;
                }
                else
                {
                    DateTime today = System.DateTime.Now;
                    if (today.DayOfWeek == System.DayOfWeek.Saturday)
                    {
                        return Settings1.Default.DateSatdayForeground;
                    }
                    else if(today.DayOfWeek == System.DayOfWeek.Sunday)
                    {
                        return Settings1.Default.DateSaundayForegroud;
                    }
                    else
                    {
                        // Only on non-holiday weekdays does the value set through the property
                        // appear. On other days the setter still raises a notification, but the
                        // getter returns a settings colour.
                        return dateForeground;
                    }
                }
            }
            set
            {
                dateForeground = value;
                RaisePropertyChanged("DateForeground");
            }
        }

        public string DateHolidayNameForeground
        {
            get{ return dateHolidayNameForeground; }
            set
            {
                dateHolidayNameForeground = value;
                RaisePropertyChanged("DateHolidayNameForeground");
            }
        }

        //プライベートプロパティ
        string watchBackground = Settings1.Default.WatchBackground;
        string watchForeground = Settings1.Default.WatchForeground;
        string watchMinuteHandColor = Settings1.Default.WatchMinuteHandColor;
        double minuteHandAngle = 270.0;
        string watchHourHandColor = Settings1.Default.WatchHourHandColor;
        double hourHandAngle = 180.0;
        DateTime date = System.DateTime.Now;
        string dateBackground = Settings1.Default.DateBackground;
        string dateForeground = Settings1.Default.DateForeground;
        string dateHolidayNameForeground = Settings1.Default.DateHolidayNameForeground;

        //コンストラクター
        internal MainWindowViewModel()
        {
            // Every string sent through the default Messenger reaches ChangeColor. Messages whose
            // text before '=' matches no case fall through to default.
            Messenger.Default.Register<string>(this, ChangeColor);

            // A DispatcherTimer raises Tick on the dispatcher thread that created it, so the
            // notifications in SetWatch reach the bindings on that thread. The timer is kept in a
            // field and is not stopped here.
            timer = new DispatcherTimer(DispatcherPriority.Normal);
            // Ticks every second, so the minute shown changes at most a second after the clock's.
            timer.Interval = new TimeSpan(0, 0, 1);
            timer.Tick += new EventHandler(SetWatch);
            timer.Start();
        }

        //プライベートイベントハンドラー
        void SetWatch(object sender, EventArgs e)
        {
            // Notifications are raised every second whether or not a value changed. Each one makes
            // the binding call the getter, which recomputes from the clock.
            RaisePropertyChanged("HourHandAngle");
            RaisePropertyChanged("MinuteHandAngle");
            RaisePropertyChanged("Date");
            RaisePropertyChanged("HolidayName");
            RaisePropertyChanged("DateForeground");
        }

        void ChangeColor(string message)
        {
            // For "WatchForeground=#FF000000" this gives the name and the value. Only index 1 is
            // used, so any text after a second '=' is dropped.
            string[] message_splits = message.Split('=');
            switch(message_splits[0])
            {
                case "WatchBackground":
                    this.WatchBackground = message_splits[1];
                    break;
                case "WatchForeground":
                    this.WatchForeground = message_splits[1];
                    break;
                case "WatchMinuteHandColor":
                    this.WatchMinuteHandColor = message_splits[1];
                    break;
                case "WatchHourHandColor":
                    this.WatchHourHandColor = message_splits[1];
                    break;
                case "DateBackground":
                    this.DateBackground = message_splits[1];
                    break;
                case "DateForeground":
                    this.DateForeground = message_splits[1];
                    break;
                case "DateSatdayForeground":
                    // The DateForeground getter reads the weekend and holiday colours from the
                    // settings, so the preview sets them in memory only; the dialog saves them.
                    Settings1.Default.DateSatdayForeground = message_splits[1];
                    // The getter chooses among several colours, so a notification is raised
                    // directly and the getter picks whichever applies to today.
                    RaisePropertyChanged("DateForeground");
                    break;
                case "DateSundayForegroud":
                    Settings1.Default.DateSaundayForegroud= message_splits[1];
                    RaisePropertyChanged("DateForeground");
                    break;
                case "DateHolidyForeground":
                    Settings1.Default.DateHolidyForeground = message_splits[1];
                    RaisePropertyChanged("DateForeground");
                    break;
                case "DateHolidayNameForeground":
                    this.DateHolidayNameForeground = message_splits[1];
                    break;
                default:
                    break;

            }
        }
        //プライベートメンバー
        readonly  DispatcherTimer timer;
        ICommand exitCommand;
        ICommand changeColorCommand;

        //終了ボタンコマンド
        public ICommand ExitCommand
        {
            get
            {
                if (exitCommand == null)
                {
                    // Created on first access and reused afterwards. CanExecute always returns
                    // true, so the button is never disabled.
                    exitCommand = new RelayCommand(() => ExitCommandExecute(),() => CanExitCommandExecute());
                }
                return exitCommand;
            }
        }

        void ExitCommandExecute()
        {
            // The view model touches no window itself; closing is left to whichever recipient
            // handles the "CloseMainWindow" string.
            MessengerInstance.Send("CloseMainWindow");
        }

        bool CanExitCommandExecute()
        {
            return true;
        }

        //メニューの設定
        public ICommand ChangeColorCommand
        {
            get
            {
                if (changeColorCommand == null)
                {
                    // Created lazily like ExitCommand, and likewise always executable.
                    changeColorCommand = new RelayCommand(() => ChangeColorCommandExecute(), () => CanChangeColorCommandExecute());
                }
                return changeColorCommand;
            }
        }

        void ChangeColorCommandExecute()
        {
            // A fresh dialog is built for each use. ShowDialog is modal and returns only when it
            // closes, but WPF keeps pumping the dispatcher meanwhile, so the timer keeps ticking
            // and the clock keeps moving.
            ColorPickerView colorPickerView = new ColorPickerView();
            colorPickerView.ShowDialog();
        }

        bool CanChangeColorCommandExecute()
        {
            return true;
        }
    }
}
