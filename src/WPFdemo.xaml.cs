/*
 * WPF user control code-behind: the constructor loads the XAML layout, and a click handler shows a
 * message box.
 */
using System.Windows;
using System.Windows.Controls;

namespace UIDemo
{
    /// <summary>
    /// WPFdemo.xaml 的交互逻辑
    /// </summary>
    public partial class WPFdemo : UserControl
    {
        public WPFdemo()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("你好wpf");
        }
    }
}
