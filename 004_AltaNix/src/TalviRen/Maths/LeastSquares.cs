using System;
using System.Collections.Generic;
using System.Linq;

namespace TalviRen.Maths
{
    /// <summary>
    /// One term of a linear least-squares model: a function of the inputs that the fit scales by
    /// its coefficient.
    /// </summary>
    public class LeastSquaresTerm
    {
        public LeastSquaresTerm(Func<double[], double> function)
        {
            Function = function;
        }

        public Func<double[], double> Function { get; }
    }

    /// <summary>
    /// A linear least-squares fit y = sum(c[i] * term[i](x)). Each data row holds the inputs x
    /// followed by y. Solve works the normal equations out by Gaussian elimination.
    /// </summary>
    public class LeastSquares
    {
        private readonly List<LeastSquaresTerm> _terms = new List<LeastSquaresTerm>();
        private readonly List<double[]> _data = new List<double[]>();

        public double[] TermCoefficients { get; private set; } = new double[0];

        public void AddTerm(LeastSquaresTerm term)
        {
            _terms.Add(term);
            TermCoefficients = new double[_terms.Count];
        }

        public void AddData(double[] inputsThenOutput)
        {
            _data.Add(inputsThenOutput);
        }

        /// <summary>
        /// Throws when the data cannot fix every coefficient (too few or dependent points).
        /// </summary>
        public void Solve()
        {
            int n = _terms.Count;
            var a = new double[n, n + 1];
            foreach (var row in _data)
            {
                var f = _terms.Select(t => t.Function(row)).ToArray();
                double y = row[row.Length - 1];
                for (int i = 0; i < n; i++)
                {
                    for (int j = 0; j < n; j++)
                        a[i, j] += f[i] * f[j];
                    a[i, n] += f[i] * y;
                }
            }
            for (int col = 0; col < n; col++)
            {
                int pivot = col;
                for (int r = col + 1; r < n; r++)
                    if (Math.Abs(a[r, col]) > Math.Abs(a[pivot, col]))
                        pivot = r;
                if (Math.Abs(a[pivot, col]) < 1e-12)
                    throw new InvalidOperationException("Least squares fit has no unique solution (" + _data.Count + " points)");
                for (int j = 0; j <= n; j++)
                {
                    double t = a[col, j];
                    a[col, j] = a[pivot, j];
                    a[pivot, j] = t;
                }
                for (int r = 0; r < n; r++)
                {
                    if (r == col)
                        continue;
                    double factor = a[r, col] / a[col, col];
                    for (int j = col; j <= n; j++)
                        a[r, j] -= factor * a[col, j];
                }
            }
            TermCoefficients = Enumerable.Range(0, n).Select(i => a[i, n] / a[i, i]).ToArray();
        }

        public double Evaluate(double[] inputs)
        {
            return _terms.Select((t, i) => TermCoefficients[i] * t.Function(inputs)).Sum();
        }
    }
}
