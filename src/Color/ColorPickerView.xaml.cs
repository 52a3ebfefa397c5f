/*
 * Hosts the colour picker window. It builds a ColorPickerViewModel as its data context and closes
 * itself when the default messenger delivers the exact string "CloseColorPicker". It also stores
 * its screen position in Settings1 on closing and reads it back on load, so it opens where it was
 * last left.
 */
namespace DorteNor.Color
{
    using GalaSoft.MvvmLight.Messaging;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// 色選択画面クラス
    /// 色選択画面.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorPickerView : Window
    {
        public ColorPickerView()
        {
            InitializeComponent();
            DataContext = new ColorPickerViewModel();
            // Every string sent on the default messenger reaches this handler, including the view
            // model's "Name=value" colour messages, so the handler must filter by exact text.
            Messenger.Default.Register<string>(this, CloseColorPicker);
        }

        public void CloseColorPicker(string message)
        {
            if (message == "CloseColorPicker")
            {
                Close();
            }
        }

        /// <summary>
        /// 画面が押された時の処理
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        /// <summary>
        /// 画面が閉じられた時
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            Settings1.Default.ColorPickerTop = Top;
            Settings1.Default.ColorPickerLeft = Left;
            Settings1.Default.Save();
        }

        /// <summary>
        /// 画面が読み込まれた時
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Top = Settings1.Default.ColorPickerTop;
            Left = Settings1.Default.ColorPickerLeft;
        }
    }
}
