/*
 * Exposes the model's number for data binding and raises PropertyChanged after each accepted
 * change. Resetuj is created once, on its first read, and sets the number back to 0.
 */
using System.ComponentModel;
using System.Windows.Input;
using PierwszaAplikacjaWPF.Model;

namespace PierwszaAplikacjaWPF.ModelWidoku
{
    public class MójModelWidoku : INotifyPropertyChanged
    {
        private MójModel model = new MójModel { Wartość = 0 };

        public double Wartość
        {
            get => model.Wartość;
            set
            {
                model.Wartość = value;
                // This is skipped when the model throws, so a rejected value sends no
                // notification.
                onPropertyChanged("Wartość");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void onPropertyChanged(string nazwaWłasności)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nazwaWłasności));
        }

        private ICommand resetuj = null;

        public ICommand Resetuj
        {
            get {
                // The second lambda reports the command usable only while the value is nonzero.
                if (resetuj == null) resetuj = new RelayCommand(parametr => Wartość = 0, parametr => Wartość != 0);
                return resetuj;
            }
        }
    }
}
