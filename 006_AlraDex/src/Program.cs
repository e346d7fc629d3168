using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using AltaNix;
using AltaNix.Forms;
using TalviRen;

namespace AlraDex {
/// <summary>
/// Starts the launcher, or with a tool name as the first argument that tool as the main window
/// (this is what the launcher's "Launch tool as new process" starts).
/// </summary>
public static class Program {
    /// <summary>
    /// The launcher's names for the tools in this build, each with the constructor of its form.
    /// </summary>
    static readonly Dictionary<string, Func<Form>> _tools = new Dictionary<string, Func<Form>>() {
        { "dataanalyzer", () => new AltaNix.DataAnalyzer.DataAnalysisForm(_toolArgs) },
        { "maestrotester", () => new AlraDex.MaestroTester.MaestroTesterForm() },
        { "pwecattester", () => new AlraDex.PWECatTester.PWECatTesterForm() },
        { "comterminal", () => new AlraDex.ComTerminal.ComTerminalForm() },
        { "serialinterceptor", () => new AlraDex.SerialInterceptor.SerialInterceptorForm() },
        { "clocktester", () => new AlraDex.ClockTester.ClockTesterForm() },
        { "datablasterclient", () => new AlraDex.RenriVia.DataBlasterClientForm() },
        { "deltat", () => new AlraDex.DeltaTTester.DeltaTTesterForm() },
        { "renrivia", () => new AlraDex.RenriVia.RenriViaForm() },
        { "efatester", () => new AlraDex.EfaTester.EfaTesterForm() },
        { "amctester", () => new AlraDex.AmcTester.AmcTesterForm() },
    };

    // The arguments after the tool name, e.g. the files of `AlraDex.exe dataanalyzer file.csv`.
    static string[] _toolArgs = new string[0];

    /// <summary>
    /// Names the launcher offers although no such tool was ever part of this program.
    /// </summary>
    static readonly string[] _absentTools = { "seriallinelistener", "compax3tester", "commpinger", "coderunner" };

    [STAThread]
    public static void Main(string[] args) {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.ThreadException += (sender, e) => ShowException(e.Exception);

        if( args.Length == 0 ) {
            Application.Run(new ZenbeTroToolsMainForm());
            return;
        }
        _toolArgs = args.Skip(1).ToArray();
        var form = CreateTool(args[0]);
        if( form != null )
            Application.Run(form);
    }

    /// <summary>
    /// Opens the named tool: in this process, or with newProcess in a new process of this
    /// program. A name that is not in this build and a failing constructor are reported to the
    /// user, not thrown.
    /// </summary>
    public static void RunProg(string name, bool newProcess) {
        Trace.WriteLine("RunProg " + name + (newProcess ? " in a new process" : ""));
        if( CreateToolMessage(name) is string message ) {
            MessageBox.Show(message, "ZenbeTro Tools");
            return;
        }
        if( newProcess ) {
            StartNewProcess(name);
            return;
        }
        CreateTool(name)?.Show();
    }

    /// <summary>
    /// Null when the name is a tool of this build, else the message that says why it cannot open.
    /// </summary>
    public static string CreateToolMessage(string name) {
        if( _tools.ContainsKey(name) )
            return null;
        if( _absentTools.Contains(name) )
            return "The tool \"" + name + "\" is not part of this program.";
        return "The tool \"" + name + "\" is not in this build.";
    }

    static Form CreateTool(string name) {
        if( CreateToolMessage(name) is string message ) {
            MessageBox.Show(message, "ZenbeTro Tools");
            return null;
        }
        try {
            var form = _tools[name]();
            // Each launch makes a new window, so closing it closes it for good.
            if( form is SingleInstanceForm single )
                single.HideOnUserClose = false;
            return form;
        }
        catch( Exception ex ) {
            ShowException(ex);
            return null;
        }
    }

    static void StartNewProcess(string name) {
        var exe = typeof(Program).Assembly.Location;
        var psi = Platform.IsMono
            ? new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName, "\"" + exe + "\" " + name)
            : new ProcessStartInfo(exe, name);
        psi.UseShellExecute = false;
        Process.Start(psi);
    }

    static void ShowException(Exception ex) {
        Trace.WriteLine(ex.ToString());
        using( var crash = new CrashReportForm(ex) { CanContinueRunning = true } ) {
            if( crash.ShowDialog() == DialogResult.Abort )
                Application.Exit();
        }
    }
}
}
