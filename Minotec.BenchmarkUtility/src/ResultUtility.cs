using System;
using System.Collections.Generic;
using System.Linq;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Helpers for combining scores with a geometric mean.
    /// </summary>
    public class ResultUtility
    {
        /// <summary>
        /// Geometric mean of non-empty enumerable sequence
        /// </summary>
        /// <param name="elements">The sequence</param>
        /// <returns>Geometric mean of the sequence</returns>
        public static double GeometricMean(IEnumerable<double> elements, double coeff)
        {
          return coeff * GeometricMean(elements);
        }

        /// <summary>
        /// Geometric mean of non-empty enumerable sequence
        /// </summary>
        /// <param name="elements">The sequence</param>
        /// <returns>Geometric mean of the sequence</returns>
        public static double GeometricMean(IEnumerable<double> elements)
        {
            // Empty input returns 0 instead of NaN. The sequence is enumerated up to three times,
            // so it must give the same items on each pass.
            if(elements.Count() == 0)
                return 0;
            
            // Multiplies all items before taking the root, so long or large sequences can overflow
            // to infinity; for example, {2, 8} gives 16, and 16^(1/2) = 4.
            double multagg = 1.0;
            double c;
            foreach (double e in elements)
            {
                c = (double)e;
                multagg = multagg*c;
            }
            return Math.Pow(multagg, 1.0 / (double)elements.Count());
        }
    }
}
