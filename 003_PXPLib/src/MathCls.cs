/*
 * Numeric helpers for the pointing model: a degree-to-radian conversion and an in-place
 * Gauss-Jordan solver with full pivoting. The solver indexes from 1, so callers size arrays N+1 in
 * each dimension and leave index 0 unused.
 */
using System;

namespace PXPLib
{
    public static class MathCls
    {
        #region Static Methods
        public static Double DegToRad( Double deg )
        {
          // Uses pi rounded to ten significant digits instead of Math.PI, so results drift from
          // Math.PI-based conversions near the tenth digit; 180 gives 3.141592654.
          return 3.141592654 * deg / 180.0;
        }

        /// <summary>
        /// Solves Am·x = Bm in place: on return Bm holds x and Am holds the inverse of the original
        /// matrix. The bookkeeping arrays hold 50 entries, so N can be at most 49. Returns false if
        /// a zero pivot was met, yet elimination still runs to the end.
        /// </summary>
        public static bool MatrixInverse(Double[,] Am, Double[] Bm, int N)
        {
          int[] IPIV = new int[50];
          int[] JPIV = new int[50];
          int[] IPVOT = new int[50];
          int I, J, Irow = 0, Lcol = 0, K, Row;
          Double Temp, Pivotsz, Pivinv, Pivot;

          bool result = false;

          //INITIALIZE PIVOT ARRAY AND START MAIN LOOP
        //ON THE ORDER OF THE MATRIX
          for (I = 1; I <= N; I++)
            IPVOT[I] = 0;

          for (K = 1; K <= N; K++)
          {
            //SEARCH FOR A PIVOT ELEMENT
            Pivotsz = 0.0;
            for (I = 1; I <= N; I++)
            {

              // IPVOT marks columns already used as pivots; the search takes the largest absolute
              // entry among rows and columns not yet pivoted, and ties go to the last one found
              // because of >=.
              if (IPVOT[I] != 1)
              {
                for (J = 1; J <= N; J++)
                {
                  if (IPVOT[J] == 0)
                  {
                    if (Math.Abs(Am[I, J]) >= Pivotsz)
                    {
                      Pivotsz = Math.Abs(Am[I, J]);
                      Irow = I;
                      Lcol = J;
                    }
                  }
                }
              }
            }
            IPVOT[Lcol] = IPVOT[Lcol] + 1;

            //INTERCHANGE ROWS TO PUT THE PIVOT ELEMENT ON THE DIAGONAL
            if (Irow != Lcol)
            {
              for (J = 1; J <= N; J++)
              {
                Temp = Am[Irow, J];
                Am[Irow, J] = Am[Lcol, J];
                Am[Lcol, J] = Temp;
              }
              Temp = Bm[Irow];
              Bm[Irow] = Bm[Lcol];
              Bm[Lcol] = Temp;
            }
            // Each swap is recorded so the column interchanges at the end can undo them in reverse
            // order.
            IPIV[K] = Irow;
            JPIV[K] = Lcol;

            //DIVIDE THE PIVOT ROW BY PIVOT ELEMENT
            if (Am[Lcol, Lcol] != 0)
              Pivot = 1.0 / Am[Lcol, Lcol];
            else
            {
              // A zero pivot marks the matrix singular and substitutes 1e12 so the loop can
              // finish; the outputs are then not a true solution.
              result = true;
              Pivot = 1.0E12;
            }

            // Setting the pivot slot to 1 before scaling leaves 1/pivot there, building the
            // inverse in place of the matrix.
            Am[Lcol, Lcol] = 1.0;

            for (J = 1; J <= N; J++)
              Am[Lcol, J] = ((Pivot * Am[Lcol, J]));

            Bm[Lcol] = Bm[Lcol] * Pivot;

            // REDUCE NON-PIVOT ROWS
            for (Row = 1; Row <= N; Row++)
            {
              if (Row != Lcol)
              {
                Pivinv = Am[Row, Lcol];
                // Zeroed before the subtraction so that this slot ends as -Pivinv/pivot, the
                // inverse's entry for this column.
                Am[Row, Lcol] = 0;
                for (J = 1; J <= N; J++)
                  Am[Row, J] = Am[Row, J] - Am[Lcol, J] * Pivinv;
                Bm[Row] = Bm[Row] - Bm[Lcol] * Pivinv;
              }
            }
          }

          // INTERCHANGE COLUMNS
          I = N;
          // Replays the recorded row swaps as column swaps, last first, so Am ends as the inverse
          // in the original variable order.
          while (I >= 1)
          {
            if (IPIV[I] != JPIV[I])
            {
              for (K = 1; K <= N; K++)
              {
                Temp = Am[K, IPIV[I]];
                Am[K, IPIV[I]] = Am[K, JPIV[I]];
                Am[K, JPIV[I]] = Temp;
              }
            }
            I--;
          }
          return !result;
        }

        #endregion
    }
}
