/*
 * Stores one number whose setter only accepts values from 0 to 100 inclusive.
 */
using System;

namespace PierwszaAplikacjaWPF.Model
{
    public class MójModel
    {
        public double Wartość {
            get => wartość;
            set {
                // Out-of-range input, such as 100.5 or -1, throws and leaves the stored value
                // unchanged.
                if (value < 0 || value > 100) throw new ArgumentException("Wartość spoza zakresu");
                wartość = value;
            }
        }

        private double wartość = 0;
    }
}
