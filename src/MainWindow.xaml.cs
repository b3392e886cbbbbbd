namespace PierwszaAplikacjaWPF
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        public MainWindow()
        {
            // Loads MainWindow.xaml; the named controls stay null until this runs.
            InitializeComponent();
        }
    }
}
