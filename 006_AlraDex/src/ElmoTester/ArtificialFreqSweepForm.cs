/*
 * Turns the variable rows and the script box into C# source, compiles it at run time and runs it
 * to get a list of transfer functions, then evaluates each one along the imaginary axis over a
 * frequency sweep. Each variable row becomes a double declaration in row order, so a value may use
 * names declared in earlier rows. The resulting magnitude and phase sweeps go to the parent tuning
 * form. Sweep objects are kept by position across updates, and the parent form is told about new
 * or surplus ones.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TalviRen.ControlSystems;
using TalviRen.Maths;
using TalviRen.Scripting;

namespace AlraDex.ElmoTester
{
    public partial class ArtificialFreqSweepForm : AltaNix.SingleInstanceForm
    {
        /// <summary>
        /// Parallel lists: entry i of the name list pairs with entry i of the value list, and list
        /// order is declaration order in the generated code.
        /// </summary>
        List<TextBox> _textBoxVarName = new List<TextBox>();
        List<TextBox> _textBoxVarValue = new List<TextBox>();
        List<TransferFunction.TransferFunc> _transferFuncs = null;
        /// <summary>
        /// Sweeps reused by index on each update, so the parent form keeps holding the same objects
        /// for the same plot position.
        /// </summary>
        List<PlantSweep> _plants = new List<PlantSweep>();

        ElmoGraphicalTuningForm _graphicalTuningForm;

        public ArtificialFreqSweepForm(ElmoGraphicalTuningForm parent)
        {
            InitializeComponent();

            _graphicalTuningForm = parent;
            
            AltaNix.TextBoxUtils.EnableCtrlA(textBoxCode);

            AddVariableEntryRows();
        }

        private void AddVariableEntryRows()
        {
            _textBoxVarName.Add(textBoxVarName0);
            _textBoxVarName.Add(textBoxVarName1);
            _textBoxVarName.Add(textBoxVarName2);
            _textBoxVarName.Add(textBoxVarName3);
            _textBoxVarName.Add(textBoxVarName4);

            _textBoxVarValue.Add(textBoxVarValue0);
            _textBoxVarValue.Add(textBoxVarValue1);
            _textBoxVarValue.Add(textBoxVarValue2);
            _textBoxVarValue.Add(textBoxVarValue3);
            _textBoxVarValue.Add(textBoxVarValue4);

            // The designer table already has rows 0 to 7, so RowCount starts at 8 and the 20 added
            // rows land in rows 8 to 27, giving 25 variable rows in all.
            for (int loop = 0; loop < 20; loop++)
            {
                TextBox name = new TextBox() { Text = $"x{loop}" };
                name.Size = _textBoxVarName[0].Size;

                Label equalsLabel = new Label() { Text = "=" };
                equalsLabel.AutoSize = true;

                TextBox value = new TextBox() { Text = "1.000" };
                value.Size = _textBoxVarValue[0].Size;

                int row = tableLayoutVars.RowCount++;
                tableLayoutVars.Controls.Add(name, 0, row);
                tableLayoutVars.Controls.Add(equalsLabel, 1, row);
                tableLayoutVars.Controls.Add(value, 2, row);

                _textBoxVarName.Add(name);
                _textBoxVarValue.Add(value);
            }
            
            for (int loop = 0; loop < _textBoxVarName.Count; loop++)
            {
                // Gives each row its name box first and then its value box in tab order.
                _textBoxVarName[loop].TabIndex = 2 * loop;
                _textBoxVarValue[loop].TabIndex = 2 * loop + 1;

                // Adjusting a value box with up/down re-runs the whole compile-and-plot step.
                AltaNix.UpDownAdjust.EnableUpDownNumberAdjustment(_textBoxVarValue[loop],
                    () => ButtonUpdate_Click(null, null));
            }

            // Indices 5 to 9 are the first generated rows. "2150*Jl2" compiles because Jl2 (index
            // 6) is declared before index 8, and "Tc*120" uses Tc from index 4.
            _textBoxVarName[5].Text = "Jm2";
            _textBoxVarName[6].Text = "Jl2";
            _textBoxVarName[7].Text = "Kcv2";
            _textBoxVarName[8].Text = "Ks2";
            _textBoxVarName[9].Text = "Tc2";
            _textBoxVarValue[5].Text = "200.0";
            _textBoxVarValue[6].Text = "6.20";
            _textBoxVarValue[7].Text = "30.000";
            _textBoxVarValue[8].Text = "2150*Jl2";
            _textBoxVarValue[9].Text = "Tc*120";
        }

        List<TransferFunction.TransferFunc> EvalAndPlot()
        {
            string template = @"
                using System;
                using TalviRen.Maths;
                using TalviRen.ControlSystems;
                using System.Collections.Generic;

                class TransferFunctionEvaluator : TransferFunction
                {
                    public static List<TransferFunction.TransferFunc> Evaluate()
                    {
                        List<TransferFunction.TransferFunc> transferFuncs = new List<TransferFunction.TransferFunc>();
                        [VARS]
                        [CODE]
                        return transferFuncs;
                    }
                }
                ";

            StringBuilder varCode = new StringBuilder();
            for (int loop = 0; loop < _textBoxVarName.Count; loop++)
            {
                string name = _textBoxVarName[loop].Text;
                string value = _textBoxVarValue[loop].Text;
                // Name and value are pasted verbatim, so the value may be any C# expression. A
                // name that is not a valid identifier, or a name used twice, makes the source fail
                // to compile.
                varCode.AppendLine($"double {name} = {value};");
            }

            StringBuilder programCode = new StringBuilder();
            foreach (string line in textBoxCode.Lines)
            {
                string lineEdited = line;

                // For example, "!tf G = 1/(Jm*s);" becomes "TransferFunction.TransferFunc G = s =>
                // 1/(Jm*s);". Every "=" on the line is replaced, not only the first.
                if (lineEdited.Trim().StartsWith("!tf"))
                {
                    lineEdited = lineEdited.Replace("!tf", "TransferFunction.TransferFunc");
                    lineEdited = lineEdited.Replace("=", "= s =>");
                }
                else if (lineEdited.Trim().StartsWith("!plot"))
                {
                    // For example, "!plot G(s);" becomes "transferFuncs.Add(s => G(s));". Each
                    // such line adds one curve, in script order.
                    lineEdited = System.Text.RegularExpressions.Regex.Replace(lineEdited, @"!plot (.*);", "transferFuncs.Add(s => $1);");
                }
                programCode.AppendLine(lineEdited);
            }

            template = template.Replace("[VARS]", varCode.ToString());
            template = template.Replace("[CODE]", programCode.ToString());

            Assembly assembly = ExpressionCompiler.CompileCSharpSource(template, new Type[] { typeof(TransferFunction) });
            // When compilation fails, the result is null and no evaluation runs.
            if (assembly == null)
                return null;
            return GetTransferFunc(assembly);
        }

        List<TransferFunction.TransferFunc> GetTransferFunc(Assembly assembly)
        {
            // Finds the generated class by its fixed name and invokes its static parameterless
            // Evaluate, which returns the list the script filled.
            Type type = assembly.GetType("TransferFunctionEvaluator");
            MethodInfo method = type.GetMethod("Evaluate");
            List<TransferFunction.TransferFunc> ret = (List<TransferFunction.TransferFunc>)method.Invoke(null, null);
            return ret;
        }

        private void ButtonUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                _transferFuncs = EvalAndPlot();

                // Frequencies are in Hz. The point count, minimum and maximum come straight from
                // the three numeric controls.
                List<double> freqs = FreqSpacing.GetFreqs(numericNumPoints.IntValue,
                    numericMinFreq.DoubleValue, numericMaxFreq.DoubleValue);

                int currPlot = 0;
                foreach (var plant in _transferFuncs)
                {
                    PlantSweep sweep;
                    if (_plants.Count > currPlot)
                    {
                        sweep = _plants[currPlot];
                    }
                    else
                    {
                        sweep = new PlantSweep();
                        _plants.Add(sweep);
                    }
                    sweep.Samples.Clear();

                    foreach (double freq in freqs)
                    {
                        // Evaluates at s = jω with ω = 2πf. For example, f = 1 Hz gives s ≈
                        // 6.283j. The magnitude is stored in dB and the phase in degrees.
                        double w = 2 * Math.PI * freq;
                        Complex s = new Complex(0, w);
                        Complex plantS = plant(s);
                        double plantDB = TransferFunction.RatioToDb(plantS.Magnitude);
                        double plantPhase = MathUtil.RadsToDegs(plantS.Phase);

                        PlantSample plantSample = new PlantSample(freq, plantDB, plantPhase, -1);
                        sweep.Samples.Add(plantSample);
                    }

                    // A reused sweep is already known to the parent form, so only a newly created
                    // one is added.
                    if (!_graphicalTuningForm.HasPlant(sweep))
                    {
                        _graphicalTuningForm.AddPlant(sweep, false);
                    }
                    ++currPlot;
                }

                // Surplus sweeps are collected first and removed afterwards. For example, with 3
                // stored sweeps and 2 functions, index 2 is dropped from both the list and the
                // parent form.
                List<PlantSweep> toDelete = new List<PlantSweep>();
                while (currPlot < _plants.Count)
                {
                    toDelete.Add(_plants[currPlot]);
                    ++currPlot;
                }
                foreach (PlantSweep plant in toDelete)
                {
                    _plants.Remove(plant);
                    _graphicalTuningForm.RemovePlant(plant, false);
                }

                // One redraw happens after all additions and removals.
                _graphicalTuningForm.PlotLoadedPlants();
            }
            catch (Exception ex)
            {
                // Any failure in generation, evaluation or plotting is shown as the full exception
                // text instead of ending the handler.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
