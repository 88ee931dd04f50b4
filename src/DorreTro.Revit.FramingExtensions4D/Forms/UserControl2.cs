using System.Windows.Controls;

namespace DorreTro.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Логика взаимодействия для UserControl2.xaml
    /// </summary>
    public partial class UserControl2 : UserControl
    {
        public UserControl2()
        {
            // Loads the controls declared in UserControl2.xaml.
            InitializeComponent();
        }
    }
}
