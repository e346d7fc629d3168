/*
 * Lets the user type C# statements and run them against the graph passed to the constructor. Each
 * Run click compiles the text afresh as a function whose parameter is named graph, passing
 * ZedGraph and System.Drawing using directives and a list of types, then invokes it on the
 * control. Any compile or runtime exception only has its message shown in a message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalviRen.Scripting;
using ZedGraph;

namespace NortaDor
{
    public partial class ZedGraphCustomCodeForm : Form
    {
        ZedGraphControl _graph;

        public ZedGraphCustomCodeForm(ZedGraphControl graph)
        {
            InitializeComponent();
            _graph = graph;
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            try
            {
                var func = ExpressionCompiler.CompileFunction<ZedGraphControl, int>(
                    textBoxCode.Text,
                    "graph",
                    "",
                    "using ZedGraph; using System.Drawing;",
                    new Type[]
                    {
                        typeof(ZedGraphControl),
                        typeof(GraphPane),
                        typeof(UserControl),
                        typeof(Component),
                        typeof(System.Drawing.Color)
                    });

                func.Invoke(_graph);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
    }
}
