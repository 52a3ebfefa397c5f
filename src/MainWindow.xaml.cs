/*
 * Hosts the main window. It creates a MainWindowViewModel as its data context and closes only on
 * the exact string "CloseMainWindow" from the default messenger. A left-button press anywhere on
 * the window lets the user drag it, and its position is kept in the TOP and LEFT settings, which
 * default to 100 and 1500.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using GalaSoft.MvvmLight.Messaging;

namespace DorteNor
{
    /// <summary>
    /// 画面クラス
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = new MainWindowViewModel();
            Messenger.Default.Register<string>(this, CloseMainWindow);
        }

        public void CloseMainWindow(string message)
        {
            // Other string messages, such as the colour picker's "Name=value" broadcasts, also
            // arrive here and fail this check.
            if(message== "CloseMainWindow")
            {
                Close();
            }
        }

        /// <summary>
        /// ウィンドウをドラッグで移動
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        /// <summary>
        /// ウインドウの座標を取得
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Top = Settings1.Default.TOP;
            Left = Settings1.Default.LEFT;
        }

        /// <summary>
        /// ウインドウの座標を保存
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            Settings1.Default.TOP = Top;
            Settings1.Default.LEFT = Left;
            Settings1.Default.Save();
        }
    }
}
