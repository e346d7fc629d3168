/*
 * Wraps an editable ZedGraph point list so that each point passes through an optional
 * Transformation function when read, while the stored points stay unchanged. Additions, removals
 * and Clear go straight to the wrapped list; GetUntransformedPoint returns stored values.
 */
using System;
using ZedGraph;

namespace NortaDor
{
    /// <summary>
    /// Wraps a ZedGraph IPointList that allows transforming point as they are read
    /// </summary>
    public class TransformablePointList : IPointListEdit
    {
        IPointListEdit _points;
        /// <summary>
        /// Applied on every indexer read, never stored; null returns points as stored.
        /// </summary>
        public Func<PointPair, PointPair> Transformation;
        public TransformablePointList(IPointListEdit points = null)
        {
            // Without a list argument, a new PointPairList holds the points.
            if ( points == null )
            {
                _points = new PointPairList();
            }
            else
            {
                _points = points;
            }
        }

        public PointPair this[int index]
        {
            get
            {
                if (Transformation is not null)
                {
                    return Transformation( _points[index] );
                }
                else
                {
                    return _points[index];
                }
            }
            // Points cannot be replaced through the indexer; use RemoveAt and Add.
            set => throw new NotSupportedException();
        }

        public int Count => _points.Count;

        public void Add(PointPair point)
        {
            _points.Add(point);
        }
        public void Add(double x, double y)
        {
            this.Add(new PointPair(x, y));
        }
        public void Clear()
        {
            _points.Clear();
        }

        public object Clone()
        {
            // The clone always uses a new PointPairList, whatever list type this one wraps.
            TransformablePointList clone = new( null );
            for (int i = 0; i < _points.Count; i++)
            {
                // Copies the stored, untransformed points, so the clone's Transformation is not
                // applied twice.
                clone.Add( _points[i].Clone() as PointPair );
            }
            // Delegate.Clone is shallow: both lists call the same method on the same target.
            clone.Transformation = Transformation?.Clone() as Func<PointPair, PointPair>;
            return clone;
        }

        public PointPair GetUntransformedPoint(int index)
        {
            return _points[index];
        }

        public void RemoveAt(int index)
        {
            _points.RemoveAt(index);
        }
    }
}
