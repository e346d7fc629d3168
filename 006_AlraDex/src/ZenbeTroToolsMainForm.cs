/*
 * Launcher window for a set of test tools, with per-tool "Auto" boxes kept in AlraDex.cfg. The
 * constructor builds the controls and copies saved values into the boxes. Once the form is first
 * shown, AutoLaunch starts every ticked tool. Any later change to an Auto box saves the whole set
 * again. Buttons that name a tool all pass through RunTool, which shares the _hasLaunchedOneTool
 * flag. The ASCOM, KM tester and process grapher buttons instead open forms directly in this
 * process.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Versioning;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Config;
using AltaNix;
using AltaNix;
using AltaNix.Forms;
using AlraDex.AscomClient;
using AlraDex.KollmorgenTester;

namespace AlraDex {
public partial class ZenbeTroToolsMainForm : Form {
    /// <summary>
    /// Created and loaded in ReadConfig. WriteConfig writes back to this same instance, so
    /// ReadConfig must run before any Auto box handler can save.
    /// </summary>
    Configuration           _config;
    bool                    _allowCheckChangedEvents = true; // used to disable this events when setting checkbox state from config
    /// <summary>
    /// Becomes true on the first RunTool call and never resets. Forms opened directly, such as the
    /// ASCOM client, leave it unchanged.
    /// </summary>
    bool                    _hasLaunchedOneTool = false;

    /// <summary>
    /// ReadConfig comes after InitializeComponent because it sets Checked on checkboxes that only
    /// exist once the designer code has run.
    /// </summary>
    public ZenbeTroToolsMainForm() {
        InitializeComponent();
        labelBuildTime.Text += " " + AppVersion.BuildDateTimeString;
        ReadConfig();
        AutoTabOrder.Apply(this);
    }

    void ReadConfig() {
        _config = new Configuration("AlraDex.cfg");
        _config.Load();

        _allowCheckChangedEvents = false; // diable check changed events while setting checkboxes

        // Each key defaults to false when absent, so a missing config file leaves every Auto box
        // unticked.
        checkBoxAutoLaunchEfaTester.Checked          = _config.Get("AutoLaunchEfaTester",          false);
        checkBoxAutoLaunchDeltaTTester.Checked       = _config.Get("AutoLaunchDeltaTTester",       false);
        checkBoxAutoLaunchComTerminal.Checked        = _config.Get("AutoLaunchComTerminal",        false);
        checkBoxAutoLaunchAmcTester.Checked          = _config.Get("AutoLaunchAmcTester",          false);
        checkBoxAutoLaunchSerialInterceptor.Checked  = _config.Get("AutoLaunchSerialInterceptor",  false);
        checkBoxAutoLaunchElmoTester.Checked         = _config.Get("AutoLaunchElmoTester",         false);
        checkBoxAutoLaunchRenriVia.Checked        = _config.Get("AutoLaunchRenriVia",        false);
        checkBoxAutoLaunchDataAnalyzer.Checked       = _config.Get("AutoLaunchDataAnalyzer",       false);
        checkBoxAutoLaunchMaestroTester.Checked      = _config.Get("AutoLaunchMaestroTester",      false);
        checkBoxAutoLaunchECatTester.Checked         = _config.Get("AutoLaunchECatTester",         false);

        _allowCheckChangedEvents = true; // reenable check changed events
    }

    /// <summary>
    /// Saves all ten auto-launch keys from the current box states every time, not just the box that
    /// changed.
    /// </summary>
    void WriteConfig() {
        _config.Set("AutoLaunchEfaTester",          checkBoxAutoLaunchEfaTester.Checked);
        _config.Set("AutoLaunchDeltaTTester",       checkBoxAutoLaunchDeltaTTester.Checked);
        _config.Set("AutoLaunchComTerminal",        checkBoxAutoLaunchComTerminal.Checked);
        _config.Set("AutoLaunchAmcTester",          checkBoxAutoLaunchAmcTester.Checked);
        _config.Set("AutoLaunchSerialInterceptor",  checkBoxAutoLaunchSerialInterceptor.Checked);
        _config.Set("AutoLaunchElmoTester",         checkBoxAutoLaunchElmoTester.Checked);
        _config.Set("AutoLaunchRenriVia",        checkBoxAutoLaunchRenriVia.Checked);
        _config.Set("AutoLaunchDataAnalyzer",       checkBoxAutoLaunchDataAnalyzer.Checked);
        _config.Set("AutoLaunchMaestroTester",      checkBoxAutoLaunchMaestroTester.Checked);
        _config.Set("AutoLaunchECatTester",         checkBoxAutoLaunchECatTester.Checked);
        _config.TrySave(); // trysave because crashes at this point are not very useful I think
    }

    /// <summary>
    /// Tools start in this fixed order, which is not the on-screen order. Only the first one
    /// started runs in this process, because of how RunTool uses _hasLaunchedOneTool.
    /// </summary>
    void AutoLaunch() {
        if( checkBoxAutoLaunchEfaTester.Checked          ) buttonStartEfaTester_Click(null, null);
        if( checkBoxAutoLaunchDeltaTTester.Checked       ) buttonStartDeltaTTester_Click(null, null);
        if( checkBoxAutoLaunchComTerminal.Checked        ) buttonStartComTerminal_Click(null, null);
        if( checkBoxAutoLaunchAmcTester.Checked          ) buttonStartAmcTester_Click(null, null);
        if( checkBoxAutoLaunchSerialInterceptor.Checked  ) buttonStartSerialInterceptor_Click(null, null);
        if( checkBoxAutoLaunchElmoTester.Checked         ) buttonStartElmoTester_Click(null, null);
        if( checkBoxAutoLaunchRenriVia.Checked        ) buttonStartRenriVia_Click(null, null);
        if( checkBoxAutoLaunchDataAnalyzer.Checked       ) buttonStartDataAnalyzer_Click(null, null);
        if( checkBoxAutoLaunchMaestroTester.Checked      ) buttonStartMaestroTester_Click(null, null);
        if( checkBoxAutoLaunchECatTester.Checked         ) buttonStartPWECatTester_Click(null, null);
    }

    /// <summary>
    /// The first tool launched always gets false, whatever checkBoxNewProcess says. After that, the
    /// box decides. Example: with the box ticked, pressing EFA then Delta-T passes false for
    /// "efatester" and true for "deltat".
    /// </summary>
    void RunTool(string name) {
        var tryRunInNewProc = _hasLaunchedOneTool && checkBoxNewProcess.Checked;
        // Set before the call, so the flag is already true even if Program.RunProg throws.
        _hasLaunchedOneTool = true;
        Program.RunProg(name, tryRunInNewProc);
    }

    /// <summary>
    /// Runs on Shown rather than in the constructor, so auto-launched tools start only after the
    /// main window has been displayed once.
    /// </summary>
    void ZenbeTroToolsMainForm_Shown(object sender, EventArgs e)
    {
        AutoLaunch();
    }

    void buttonStartDeltaTTester_Click(object sender, EventArgs e)
    {
        RunTool("deltat");
    }

    void buttonStartComTerminal_Click(object sender, EventArgs e)
    {
        RunTool("comterminal");
    }

    void buttonStartEfaTester_Click(object sender, EventArgs e)
    {
        RunTool("efatester");
    }

    /// <summary>
    /// Switches logging to accurate local time before opening a log viewer in this process. Each
    /// click opens another viewer.
    /// </summary>
    void buttonShowLogWindow_Click(object sender, EventArgs e)
    {
        LogUtil.UseAccurateLocalTime();
        new NLogForm().Show();
    }

    /// <summary>
    /// Repeated clicks call LogEverythingToFile again with the same file name. What that does is up
    /// to LogUtil.
    /// </summary>
    void buttonEnableLogging_Click(object sender, EventArgs e)
    {
        LogUtil.UseAccurateLocalTime();
        LogUtil.LogEverythingToFile("AlraDex.log");
        MessageBox.Show("Logging everything to AlraDex.log");
    }

    void buttonStartSerialLineListener_Click(object sender, EventArgs e)
    {
        RunTool("seriallinelistener");
    }

    void buttonStartCompax3Tester_Click(object sender, EventArgs e)
    {
        RunTool("compax3tester");
    }

    void buttonStartAmcTester_Click(object sender, EventArgs e)
    {
        RunTool("amctester");
    }

    /// <summary>
    /// Handles every Auto box and also checkBoxNewProcess. The guard stops ReadConfig's own Checked
    /// assignments from saving a half-loaded set.
    /// </summary>
    void checkBoxAuto_CheckedChanged(object sender, EventArgs e)
    {
        if(!_allowCheckChangedEvents) return;
        WriteConfig();
    }

    void buttonStartSerialInterceptor_Click(object sender, EventArgs e)
    {
        RunTool("serialinterceptor");
    }

    void buttonStartElmoTester_Click(object sender, EventArgs e)
    {
        RunTool("elmotester");
    }

    void buttonStartCommPinger_Click(object sender, EventArgs e)
    {
        RunTool("commpinger");
    }

    void buttonStartDataAnalyzer_Click(object sender, EventArgs e)
    {
        RunTool("dataanalyzer");
    }

    void buttonStartClockTester_Click(object sender, EventArgs e)
    {
        RunTool("clocktester");
    }

    void buttonStartMaestroTester_Click(object sender, EventArgs e)
    {
        RunTool("maestrotester");
    }

    void buttonStartRenriVia_Click(object sender, EventArgs e)
    {
        RunTool("renrivia");
    }

    void buttonStartDataBlasterClient_Click(object sender, EventArgs e)
    {
        RunTool("datablasterclient");
    }

    void buttonStartCodeRunner_Click(object sender, EventArgs e)
    {
        RunTool("coderunner");
    }

    void labelBuildTime_Click(object sender, EventArgs e)
    {
        // The cast yields null when the assembly has no TargetFrameworkAttribute, and
        // ta?.FrameworkName then adds nothing after "Target framework:".
        var ta = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(TargetFrameworkAttribute), false).SingleOrDefault() as TargetFrameworkAttribute;
        MessageBox.Show( StringUtil.Multiline(
            "OS Version:" + Environment.OSVersion,
            "Running framework version:" + DotNetVersions.GetRunningFrameworkVersion(),
            "Framework location:" ,
            DotNetVersions.GetRuntimeLocation(),
            "Target framework:" + ta?.FrameworkName,
            "",
            "Installed .NET versions:",
            DotNetVersions.GetInstalledVersions()
        ), ".NET versions" );
    }

    /// <summary>
    /// Opens the grapher in this process without going through RunTool, so it does not count as the
    /// first launched tool.
    /// </summary>
    void buttonStartProcessGrapher_Click(object sender, EventArgs e)
    {
        var f = new ProcessPerformanceForm();
        f.EnableAutoDataCollection();
        f.Show();
    }

    void buttonStartPWECatTester_Click(object sender, EventArgs e)
    {
        RunTool("pwecattester");
    }

    /// <summary>
    /// One-way: once revealed, the extra-buttons panel stays visible and the link is gone until the
    /// form is recreated.
    /// </summary>
    void linkLabelMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        panelMoreButtons.Visible = true;
        linkLabelMore.Visible = false;
    }


    /// <summary>
    /// Opened directly as a form, so checkBoxNewProcess has no effect here.
    /// </summary>
    void buttonStartAscomClient_Click(object sender, EventArgs e)
    {
        new AscomClientForm().Show();
    }

    /// <summary>
    /// Like the ASCOM client, shown in this process and not counted by RunTool.
    /// </summary>
    void buttonStartKMTester_Click(object sender, EventArgs e) {
        new KollmorgenTesterForm().Show();
    }
}
}
