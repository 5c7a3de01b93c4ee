/*
 * Holds a uniformly sampled series: Ydata are the sample values, and the x position of sample i is
 * implied as XStart + i * DeltaX. The * operators build a new waveform with a fresh array and copy
 * Name, XStart and DeltaX, leaving the operand untouched. The Multiply methods scale Ydata in
 * place instead. The array constructors store the caller's array reference rather than a copy, so
 * in-place scaling also changes that caller's array.
 */
using System;

namespace Raldaren.Utilities
{
    public class DoubleWaveform
    {
        public double XStart { get; set; }
        public double DeltaX { get; set; }
        public double[] Ydata;
        public string Name { get; set; }

        /// <summary>
        /// Unlike the other constructors, this one leaves XStart and DeltaX at 0.0 and Name at
        /// null.
        /// </summary>
        public DoubleWaveform()
        {
            this.Ydata = new double[0];
        }

        public DoubleWaveform(double[] yData)
        {
            this.Ydata = yData;
            this.XStart = 0.0;
            this.DeltaX = 1.0;
            this.Name = "";
        }

        public DoubleWaveform(double[] yData, string name)
        {
            this.Ydata = yData;
            this.Name = name;
            this.XStart = 0.0;
            this.DeltaX = 1.0;
        }

        public DoubleWaveform(double[] yData, string name, double xStart, double deltaX)
        {
            this.Ydata = yData;
            this.Name = name;
            this.XStart = xStart;
            this.DeltaX = deltaX;
        }

        public static DoubleWaveform operator *(DoubleWaveform waveform, double mult)
        {
            // Results go into a new array, so {1,2} * 3 yields {3,6} while the source stays {1,2}.
            DoubleWaveform returnValue = new DoubleWaveform(new double[waveform.Ydata.Length], waveform.Name, waveform.XStart, waveform.DeltaX);
            for (int i = 0; i < waveform.Ydata.Length; i++)
            {
                returnValue.Ydata[i] = waveform.Ydata[i] * mult;
            }
            return returnValue;
        }

        public static DoubleWaveform operator *(DoubleWaveform waveform1, double[] waveform2)
        {
            // The length check runs before anything is allocated, so a mismatch leaves no partial
            // result.
            if (waveform1.Ydata.Length != waveform2.Length)
            {
                throw new ArgumentException("Arrays are not the same length");
            }

            DoubleWaveform returnValue = new DoubleWaveform(new double[waveform1.Ydata.Length], waveform1.Name, waveform1.XStart, waveform1.DeltaX);

            for (int i = 0; i < waveform1.Ydata.Length; i++)
            {
                returnValue.Ydata[i] = (waveform1.Ydata[i] * waveform2[i]);
            }

            return returnValue;
        }

        /// <summary>
        /// Returns this so calls can be chained; the samples are overwritten, not copied.
        /// </summary>
        public DoubleWaveform Multiply(double m)
        {
            for (int i = 0; i < this.Ydata.Length; i++)
            {
                this.Ydata[i] = this.Ydata[i] * m;
            }
            return this;
        }

        public void Multiply(double[] m)
        {
            // Throws before any element changes, so a mismatch leaves Ydata intact.
            if (this.Ydata.Length != m.Length)
            {
                throw new ArgumentException("Array lengths do not match");
            }

            for (int i = 0; i < this.Ydata.Length; i++)
            {
                this.Ydata[i] = this.Ydata[i] * m[i];
            }
        } 

    }

    
}
