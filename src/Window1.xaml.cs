using System.Windows;
using System.Windows.Controls;

namespace C_CorA
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        /// <summary>
        /// Builds the content declared in Window1.xaml; there is no other logic here.
        /// </summary>
        public Window1()
        {
            InitializeComponent();
        }

    }
}
