using System.Windows;

namespace C_CorA
{
    public partial class App : Application
    {
    }
}
