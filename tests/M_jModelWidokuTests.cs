/*
 * Tests MójModelWidoku with xUnit. xUnit builds a new instance of the test class per test, so each
 * test gets a fresh view model, and the names that PropertyChanged reports are recorded in zmiany.
 * The tests can then assert both the stored value and exactly which notifications fired.
 */
using System;
using System.Collections.Generic;
using PierwszaAplikacjaWPF.ModelWidoku;
using Xunit;

namespace PierwszaAplikacjaWPF.Tests
{
    public class MójModelWidokuTests
    {
        private readonly MójModelWidoku modelWidoku = new MójModelWidoku();
        private readonly List<string> zmiany = new List<string>();

        public MójModelWidokuTests()
        {
            modelWidoku.PropertyChanged += (nadawca, e) => zmiany.Add(e.PropertyName);
        }

        [Fact]
        public void UstawienieWartościZapisujeJąIPowiadamia()
        {
            modelWidoku.Wartość = 42.5;

            Assert.Equal(42.5, modelWidoku.Wartość);
            Assert.Equal(new[] { "Wartość" }, zmiany);
        }

        [Fact]
        public void WartośćSpozaZakresuJestOdrzucana()
        {
            // Both bounds, 100 and 0, are accepted, so the range is inclusive, and the value ends
            // at 0 before the out-of-range attempts.
            modelWidoku.Wartość = 100;
            modelWidoku.Wartość = 0;
            zmiany.Clear();

            Assert.Throws<ArgumentException>(() => modelWidoku.Wartość = -0.1);
            Assert.Throws<ArgumentException>(() => modelWidoku.Wartość = 100.1);
            // A rejected assignment keeps the previous 0 and raises no PropertyChanged.
            Assert.Equal(0, modelWidoku.Wartość);
            Assert.Empty(zmiany);
        }

        [Fact]
        public void ResetujDziałaTylkoPozaZerem()
        {
            // A new view model starts at 0, where Resetuj cannot execute; setting 42.5 enables it.
            Assert.False(modelWidoku.Resetuj.CanExecute(null));
            modelWidoku.Wartość = 42.5;
            Assert.True(modelWidoku.Resetuj.CanExecute(null));
            zmiany.Clear();

            modelWidoku.Resetuj.Execute(null);

            Assert.Equal(0, modelWidoku.Wartość);
            Assert.Equal(new[] { "Wartość" }, zmiany);
        }
    }
}
