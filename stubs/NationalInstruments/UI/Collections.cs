// Stands in for the NationalInstruments.UI graph collections (plots, axes, annotations).
using System;
using System.Collections.ObjectModel;
using NationalInstruments.UI.WindowsForms;

namespace NationalInstruments.UI
{
    /// <summary>Items of one graph: each item added learns its graph, and the graph redraws.</summary>
    public abstract class GraphItemCollection<T> : Collection<T>
    {
        private readonly XYGraph _owner;
        private readonly Action<T, XYGraph> _attach;

        internal GraphItemCollection(XYGraph owner, Action<T, XYGraph> attach)
        {
            _owner = owner;
            _attach = attach;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _attach(item, _owner);
            _owner.Invalidate();
        }

        protected override void SetItem(int index, T item)
        {
            _attach(this[index], null);
            base.SetItem(index, item);
            _attach(item, _owner);
            _owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            _attach(this[index], null);
            base.RemoveItem(index);
            _owner.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                _attach(item, null);
            base.ClearItems();
            _owner.Invalidate();
        }
    }

    public class WaveformPlotCollection : GraphItemCollection<WaveformPlot>
    {
        internal WaveformPlotCollection(XYGraph owner) : base(owner, (p, g) => p.Owner = g) { }
    }

    public class XAxisCollection : GraphItemCollection<XAxis>
    {
        internal XAxisCollection(XYGraph owner) : base(owner, (a, g) => a.Owner = g) { }
    }

    public class YAxisCollection : GraphItemCollection<YAxis>
    {
        internal YAxisCollection(XYGraph owner) : base(owner, (a, g) => a.Owner = g) { }
    }

    public class AnnotationCollection : GraphItemCollection<XYPointAnnotation>
    {
        internal AnnotationCollection(XYGraph owner) : base(owner, (a, g) => { }) { }
    }
}
