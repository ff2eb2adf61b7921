using System.Windows.Controls;

namespace C_CorA
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// Builds the content declared in UserControl1.xaml; there is no other logic here.
        /// </summary>
        public UserControl1()
        {
            InitializeComponent();
        }
    }
}
