using System;
using System.Windows.Forms;
using ZedGraph;

namespace NortaDor
{
    /// <summary>
    /// Shows a graph's properties (its pane, axes, curves and legend) in a PropertyGrid; edits
    /// redraw the graph at once.
    /// </summary>
    public partial class ZedGraphPropertiesForm : Form
    {
        readonly ZedGraphControl _graph;

        public ZedGraphPropertiesForm(ZedGraphControl graph)
        {
            InitializeComponent();
            _graph = graph;
            propertyGrid.SelectedObject = graph.GraphPane;
        }

        void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            _graph.AxisChange();
            _graph.Invalidate();
        }
    }
}
