/*
 * Adapts two delegates to WPF's ICommand so a view model can expose actions to bindings.
 * CanExecute and Execute pass their parameter straight to the predicate and action supplied at
 * construction.
 */
using System;
using System.Windows.Input;

namespace PierwszaAplikacjaWPF.ModelWidoku
{
    public class RelayCommand : ICommand
    {
        private readonly Action<object> wykonaj;
        private readonly Predicate<object> możnaWykonać;

        public RelayCommand(Action<object> wykonaj, Predicate<object> możnaWykonać)
        {
            this.wykonaj = wykonaj;
            this.możnaWykonać = możnaWykonać;
        }

        public event EventHandler CanExecuteChanged
        {
            // Handlers join CommandManager.RequerySuggested, so WPF re-asks CanExecute whenever it
            // suggests a requery, and the command never raises the event itself.
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parametr) => możnaWykonać(parametr);

        public void Execute(object parametr) => wykonaj(parametr);
    }
}
