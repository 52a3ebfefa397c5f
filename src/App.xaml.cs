using System.Windows;

namespace DorteNor
{
    /// <summary>
    /// アプリケーションクラス
    /// </summary>
    public partial class App
    {
    }
}
