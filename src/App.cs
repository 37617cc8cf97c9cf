using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace cps测试 {
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application {
    }
}
