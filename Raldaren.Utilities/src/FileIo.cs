/*
 * Reads a text file with one sample pair per line, the two values separated by a tab or comma. The
 * pairs are stored interleaved as [v0a, v0b, v1a, v1b, ...]. The file is read twice: once to count
 * lines and size the array, then streamed line by line to parse. A line that cannot be parsed
 * stores 0.0 for both slots. The short overload can optionally normalize the values, then rounds
 * them to 16-bit integers.
 */
using System;
using System.Linq;
using System.IO;
using System.Globalization;
using NationalInstruments.Analysis.Math;

namespace Raldaren.Utilities
{
    public class FileIO
    {
        public static void ReadIqDataFile(string absoluteFilename, out double[] iqDataOut)
        {
            string[] curSplit;
            
            // The line count fixes the array size, and the loop reads exactly that many lines.
            int linesInFile = File.ReadAllLines(absoluteFilename).Count();

            iqDataOut = new double[linesInFile * 2];
            
            using (StreamReader r = new StreamReader(absoluteFilename))
            {
                for (int i = 0; i < linesInFile*2; i += 2)
                {
                    // For the line "1.5,2.5", the split gives {"1.5","2.5"}. Parsing uses the
                    // invariant culture, so '.' is the decimal separator.
                    curSplit = r.ReadLine().Split(new char[] { '\t', ','});
                    // A line holding one value, such as "3.0", sets the first slot and then fails
                    // on index 1. The catch then resets both slots to 0.0.
                    try
                    {
                        iqDataOut[i] = Convert.ToDouble(curSplit[0], CultureInfo.InvariantCulture);
                        iqDataOut[i + 1] = Convert.ToDouble(curSplit[1], CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        iqDataOut[i] = 0.0;
                        iqDataOut[i + 1] = 0.0;
                    }
                }
            }

        }

        public static void ReadIqDataFile(string absoluteFilename, bool normalize, out short[] iqDataOut)
        {
            string[] curSplit;

            int linesInFile = File.ReadAllLines(absoluteFilename).Count();

            double[] iqData = new double[linesInFile * 2];

            using (StreamReader r = new StreamReader(absoluteFilename))
            {
                for (int i = 0; i < linesInFile * 2; i += 2)
                {
                    curSplit = r.ReadLine().Split(new char[] { '\t', ',' });
                    try
                    {
                        iqData[i] = Convert.ToDouble(curSplit[0], CultureInfo.InvariantCulture);
                        iqData[i + 1] = Convert.ToDouble(curSplit[1], CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        iqData[i] = 0.0;
                        iqData[i + 1] = 0.0;
                    }
                }
            }

            double normScaleFactor = 0.0;
            if (normalize)
            {
                iqData = ArrayOperation.QuickScale1D(iqData, out normScaleFactor);
            }

            iqDataOut = new short[linesInFile * 2];

            for (int i = 0; i < iqData.Length; i++)
            {
                if (normalize)
                {
                    // Math.Round rounds midpoints to even: 0.5 * 32767 = 16383.5 becomes 16384.
                    iqDataOut[i] = Convert.ToInt16(Math.Round(iqData[i] * Int16.MaxValue));
                }
                else
                {
                    // Values outside the short range, such as 40000.2, make Convert.ToInt16 throw
                    // an OverflowException.
                    iqDataOut[i] = Convert.ToInt16(Math.Round(iqData[i]));
                }
            }
        }


    }
}
