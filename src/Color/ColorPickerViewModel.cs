/*
 * Backs the colour picker with ten colour strings for the clock face, the hands and the date
 * display, all loaded from Settings1 at construction. Each property setter stores its value, marks
 * the picker as changed and broadcasts "Name=value" on the messenger. Save copies the ten fields
 * into Settings1 and persists them, and Cancel reloads Settings1 and pushes back every colour that
 * differs. Exit asks whether to save pending changes and then sends "CloseColorPicker" so the view
 * closes. The isUpdate flag ties these steps together: the setters raise it, and Save, Cancel and
 * construction clear it.
 */
namespace DorteNor.Color
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// 色選択画面ビューモデルクラス
    /// </summary>
    class ColorPickerViewModel : ViewModelBase
    {
        /// <summary>
        /// 更新された
        /// </summary>
        private bool isUpdate;

        // 掛け時計背景色
        private string watchBackground;
        /// <summary>
        /// Like the nine colour properties after it, the setter does no equality check. Assigning
        /// the current value still sets isUpdate and re-sends the message, so picking the same
        /// colour again counts as a change for Exit.
        /// </summary>
        public string WatchBackground
        {
            get
            {
                return watchBackground;
            }
            set
            {
                watchBackground = value;
                isUpdate = true;
                RaisePropertyChanged("WatchBackground");
                // With no messenger passed to the constructor, MessengerInstance falls back to
                // Messenger.Default. The message therefore reaches every string recipient
                // registered there, such as the windows' close handlers, which ignore it. For
                // example, choosing Red sends "WatchBackground=Red".
                MessengerInstance.Send("WatchBackground=" + value);
            }
        }

        // 掛け時計文字色
        private string watchForeground;
        public string WatchForeground
        {
            get
            {
                return watchForeground;
            }
            set
            {
                watchForeground = value;
                isUpdate = true;
                RaisePropertyChanged("WatchForeground");
                MessengerInstance.Send("WatchForeground=" + value);
            }
        }

        // 掛け時計分針色
        private string watchMinuteHandColor;
        public string WatchMinuteHandColor
        {
            get
            {
                return watchMinuteHandColor;
            }
            set
            {
                watchMinuteHandColor = value;
                isUpdate = true;
                RaisePropertyChanged("WatchMinuteHandColor");
                MessengerInstance.Send("WatchMinuteHandColor=" + value);
            }
        }

        // 掛け時計時針色
        private string watchHourHandColor;
        public string WatchHourHandColor
        {
            get
            {
                return watchHourHandColor;
            }
            set
            {
                watchHourHandColor = value;
                isUpdate = true;
                RaisePropertyChanged("WatchHourHandColor");
                MessengerInstance.Send("WatchHourHandColor=" + value);
            }
        }

        // 日付背景色
        private string dateBackground;
        public string DateBackground
        {
            get
            {
                return dateBackground;
            }
            set
            {
                dateBackground = value;
                isUpdate = true;
                RaisePropertyChanged("DateBackground");
                MessengerInstance.Send("DateBackground=" + value);
            }
        }

        // 日付文字色
        private string dateForeground;
        public string DateForeground
        {
            get
            {
                return dateForeground;
            }
            set
            {
                dateForeground = value;
                isUpdate = true;
                RaisePropertyChanged("DateForeground");
                MessengerInstance.Send("DateForeground=" + value);
            }
        }
        
        // 土曜日文字色
        private string dateSatdayForeground;
        public string DateSatdayForeground
        {
            get
            {
                return dateSatdayForeground;
            }
            set
            {
                dateSatdayForeground = value;
                isUpdate = true;
                RaisePropertyChanged("DateSatdayForeground");
                MessengerInstance.Send("DateSatdayForeground=" + value);
            }
        }

        // 日曜日文字色
        private string dateSundayForegroud;
        public string DateSundayForegroud
        {
            get
            {
                return dateSundayForegroud;
            }
            set
            {
                dateSundayForegroud = value;
                isUpdate = true;
                RaisePropertyChanged("DateSundayForegroud");
                MessengerInstance.Send("DateSundayForegroud=" + value);
            }
        }

        // 祝日文字色
        private string dateHolidyForeground;
        public string DateHolidyForeground
        {
            get
            {
                return dateHolidyForeground;
            }
            set
            {
                dateHolidyForeground = value;
                isUpdate = true;
                RaisePropertyChanged("DateHolidyForeground");
                MessengerInstance.Send("DateHolidyForeground=" + value);
            }
        }

        // 祝日名文字色
        private string dateHolidayNameForeground;
        public string DateHolidayNameForeground
        {
            get
            {
                return dateHolidayNameForeground;
            }
            set
            {
                dateHolidayNameForeground = value;
                isUpdate = true;
                RaisePropertyChanged("DateHolidayNameForeground");
                MessengerInstance.Send("DateHolidayNameForeground=" + value);
            }
        }

        // 色保存ボタンコマンドエリア
        private ICommand saveButtonCommand;
        // 色保存ボタンコマンドプロパティ
        public ICommand SaveButtonCommand
        {
            get
            {
                if (saveButtonCommand == null)
                {
                    // Created on first read and then cached, so every binding gets the same
                    // instance. CanExecute always returns true, so the button is never disabled.
                    saveButtonCommand = new RelayCommand(
                        () => SaveButtonCommandExecute(),
                        () => CanSaveButtonCommandExecute());
                }
                return saveButtonCommand;
            }
        }
        // 色保存ボタンコマンドメソッド
        private void SaveButtonCommandExecute()
        {
            // Copies the in-memory fields to the settings one by one. The Sunday colour goes to
            // the setting key spelled DateSaundayForegroud, which differs from the field name.
            Settings1.Default.WatchBackground = watchBackground;
            Settings1.Default.WatchForeground = watchForeground;
            Settings1.Default.WatchMinuteHandColor = watchMinuteHandColor;
            Settings1.Default.WatchHourHandColor = watchHourHandColor;
            Settings1.Default.DateForeground = dateForeground;
            Settings1.Default.DateBackground = dateBackground;
            Settings1.Default.DateSatdayForeground = dateSatdayForeground;
            Settings1.Default.DateSaundayForegroud = dateSundayForegroud;
            Settings1.Default.DateHolidyForeground = dateHolidyForeground;
            Settings1.Default.DateHolidayNameForeground = dateHolidayNameForeground;
            // Save persists every user-scoped value held by the shared instance, not only the ten
            // colours.
            Settings1.Default.Save();
            // This is cleared only after Save returns. If Save throws, the picker still counts as
            // changed and Exit will ask again.
            isUpdate = false;
        }
        private bool CanSaveButtonCommandExecute()
        {
            return true;
        }

        // 色キャンセルボタンコマンド
        private ICommand cancelButtonCommand;
        public ICommand CancelButtonCommand
        {
            get
            {
                if (cancelButtonCommand == null)
                {
                    // Uses the same lazy caching as the save command; the instance is kept for the
                    // life of the view model.
                    cancelButtonCommand = new RelayCommand(
                        () => CancelButtonCommandExecute(),
                        () => CanCancelButtonCommandExecute());
                }
                return cancelButtonCommand;
            }

        }
        // 色キャンセルボタンコマンドメソッド
        private void CancelButtonCommandExecute()
        {
            // Drops the previews that the clock set in memory, so the comparisons below see the
            // saved colours.
            Settings1.Default.Reload();
            // Each colour is compared before it is assigned, so only the ones that differ go
            // through a setter and re-broadcast. For example, with default settings a previewed
            // Blue background goes back out as "WatchBackground=Black".
            if (WatchBackground != Settings1.Default.WatchBackground)
            {
                WatchBackground = Settings1.Default.WatchBackground;
            }

            if (WatchForeground != Settings1.Default.WatchForeground)
            {
                WatchForeground = Settings1.Default.WatchForeground;
            }

            if (WatchMinuteHandColor != Settings1.Default.WatchMinuteHandColor)
            {
                WatchMinuteHandColor = Settings1.Default.WatchMinuteHandColor;
            }

            if (WatchHourHandColor != Settings1.Default.WatchHourHandColor)
            {
                WatchHourHandColor = Settings1.Default.WatchHourHandColor;
            }

            if (DateForeground != Settings1.Default.DateForeground)
            {
                DateForeground = Settings1.Default.DateForeground;
            }

            if (DateBackground != Settings1.Default.DateBackground)
            {
                DateBackground = Settings1.Default.DateBackground;
            }

            if (DateSatdayForeground != Settings1.Default.DateSatdayForeground)
            {
                DateSatdayForeground = Settings1.Default.DateSatdayForeground;
            }

            if (DateSundayForegroud != Settings1.Default.DateSaundayForegroud)
            {
                DateSundayForegroud = Settings1.Default.DateSaundayForegroud;
            }

            if (DateHolidyForeground != Settings1.Default.DateHolidyForeground)
            {
                DateHolidyForeground = Settings1.Default.DateHolidyForeground;
            }

            if (DateHolidayNameForeground != Settings1.Default.DateHolidayNameForeground)
            {
                DateHolidayNameForeground = Settings1.Default.DateHolidayNameForeground;
            }
            // The assignments above go through the setters and set isUpdate, so the flag must be
            // cleared after them. Otherwise Exit would offer to save the colours that were just
            // restored.
            isUpdate = false;
        }
        private bool CanCancelButtonCommandExecute()
        {
            return true;
        }

        // 色選択終了ボタンコマンドエリア
        private ICommand exitButtonCommand;
        // 色選択終了ボタンコマンドプロパティ
        public ICommand ExitButtonCommand
        {
            get
            {
                if (exitButtonCommand == null)
                {
                    exitButtonCommand = new RelayCommand(
                        () => ExitButtonCommandExecute(),
                        () => CanExitButtonCommandExecute());
                }
                return exitButtonCommand;
            }
        }
        // 色選択終了ボタンコマンドメソッド
        private void ExitButtonCommandExecute()
        {
            // 更新された場合
            if (isUpdate)
            {
                // Anything but OK reverts the previews as Cancel does; the window closes either way.
                var res = MessageBox.Show("更新を保存しますか？", "確認", MessageBoxButton.OKCancel);
                if (res == MessageBoxResult.OK)
                {
                    // OK stores all ten colours through Save, which also clears isUpdate. When
                    // isUpdate was false, no dialog appears and the close message is sent straight
                    // away.
                    SaveButtonCommandExecute();
                }
                else
                {
                    // Cancel restores the saved colours before the close message is sent, so its
                    // colour messages go out while the picker is still open.
                    CancelButtonCommandExecute();
                }
            }
            // 終了
            MessengerInstance.Send("CloseColorPicker");
        }
        private bool CanExitButtonCommandExecute()
        {
            return true;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        internal ColorPickerViewModel()
        {
            // 初期化
            Initialize();
            // Initialize assigns the backing fields directly and bypasses the setters, so
            // construction sends no messages. With isUpdate false, Exit closes without asking
            // until a colour is set.
            isUpdate = false;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialize()
        {
            // Takes the current Settings1 values, which are the defaults when nothing was saved,
            // such as a Black background with White text. The Sunday field is filled from the key
            // DateSaundayForegroud.
            watchBackground = Settings1.Default.WatchBackground;
            watchForeground = Settings1.Default.WatchForeground;
            watchMinuteHandColor = Settings1.Default.WatchMinuteHandColor;
            watchHourHandColor = Settings1.Default.WatchHourHandColor;
            dateForeground = Settings1.Default.DateForeground;
            dateBackground = Settings1.Default.DateBackground;
            dateSatdayForeground = Settings1.Default.DateSatdayForeground;
            dateSundayForegroud = Settings1.Default.DateSaundayForegroud;
            dateHolidyForeground = Settings1.Default.DateHolidyForeground;
            dateHolidayNameForeground = Settings1.Default.DateHolidayNameForeground;
        }
    }
}
