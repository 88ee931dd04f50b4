/*
 * WPF window that exposes an end type value, defaulting to _0Y2X, and raises PropertyChanged
 * whenever that value is set.
 */
using System.ComponentModel;
using System.Windows;

namespace DorreTro.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Логика взаимодействия для UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, INotifyPropertyChanged
    {
        public UserControl1()
        {
            InitializeComponent();
        }

        public FramingJoins.FrameEndType EndType
        {
            get
            {
                return _endType;
            }
            set
            {
                _endType = value;
                // Raised on every assignment, even when the value is unchanged.
                RaisePropertyChanged("EndType");
            }
        }

        //  End type
        private FramingJoins.FrameEndType _endType = FramingJoins.FrameEndType._0Y2X;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
