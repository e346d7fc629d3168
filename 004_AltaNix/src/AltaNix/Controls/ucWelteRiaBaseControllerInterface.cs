/*
 * A WinForms user control for reading and changing a device's network mode, static IP, TCP ports,
 * MAC address, serial number and version, and for rebooting it, through the
 * WelteRiaBaseControllerClient held in the public Controller field. Most button handlers wrap
 * their controller call in HandleExceptions, so a failure is passed to the ExceptionOccurred event
 * rather than thrown out of the click handler. Each result is written straight into the matching
 * text box or radio button. The host must assign Controller before any button that uses it is
 * clicked.
 */
using TalviRen;
using TalviRen.Hardware.Efa;
using TalviRen.UserControls;
using AltaNix.Forms;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace AltaNix.Controls
{
  public partial class ucWelteRiaBaseControllerInterface : UserControl
  {
    /// <summary>
    /// Starts null; until the host sets it, a wrapped handler fails with a NullReferenceException,
    /// which is then reported through ExceptionOccurred.
    /// </summary>
    public WelteRiaBaseControllerClient Controller = null;
    /// <summary>
    /// Receives every exception caught by HandleExceptions; with no subscriber the null-conditional
    /// call drops the exception silently.
    /// </summary>
    public event Action<Exception> ExceptionOccurred;

    /// <summary>
    /// Runs the action synchronously on the calling UI thread and catches any exception, so a
    /// failed device call leaves the controls as they were.
    /// </summary>
    private void HandleExceptions(Action action)
    {
      try
      {
        action();
      }
      catch (Exception ex)
      {
        ExceptionOccurred?.Invoke(ex);
      }
    }

    public ucWelteRiaBaseControllerInterface()
    {
      InitializeComponent();
    }


    private void buttonGetNetMode_Click(object sender, EventArgs e)
    {
      HandleExceptions(() =>
      {
        var netMode = Controller.GetAddressAssignmentMethod();
        // Any mode other than Dhcp selects the Static radio button.
        if (netMode == WelteRiaBaseControllerClient.EthernetAddressAsignmentMethod.Dhcp)
        {
          radioButtonDhcp.Checked = true;
        }
        else
        {
          radioButtonStatic.Checked = true;
        }
      });
    }

    private void buttonSetNetMode_Click(object sender, EventArgs e)
    {
      HandleExceptions(() =>
        {
        // Dhcp is the default, so Dhcp is also sent when neither radio button is checked.
        var method = WelteRiaBaseControllerClient.EthernetAddressAsignmentMethod.Dhcp;
        if (radioButtonStatic.Checked)
        {
          method = WelteRiaBaseControllerClient.EthernetAddressAsignmentMethod.Static;
        }
        Controller.SetAddressAssignmentMethod(method);
        MessageBox.Show("Power cycle device for settings to take effect");
      });

    }

    private void buttonGetStaticIp_Click(object sender, EventArgs e)
    {
      HandleExceptions(() =>
      {
        Controller.GetStaticIpConfig(out var staticIp, out var netmask, out var gateway);
        textBoxStaticIp.Text = staticIp;
        textBoxNetmask.Text = netmask;
        textBoxGateway.Text = gateway;
      });
    }


    private void buttonSetStaticIp_Click(object sender, EventArgs e)
    {
      HandleExceptions(() =>
      {
        var staticIp = textBoxStaticIp.Text;
        // This inner catch shows SetStaticIp failures in a message box, so they never reach
        // ExceptionOccurred. Only the static IP is sent; netmask and gateway are read-only here.
        try
        {
          Controller.SetStaticIp(staticIp);
          MessageBox.Show("Please reboot your device for the new settings to take effect");
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message);
        }
      });
    }


    private void buttonGetActualIp_Click(object sender, EventArgs e)
    {
      HandleExceptions(() =>
      {
        var actualIp = Controller.GetActualIpAddress();
        textBoxActualIp.Text = actualIp;
      });
    }


    private void buttonGetPort0_Click(object sender, EventArgs e)
    {
      HandleExceptions(() =>
      {
        // Port index 0 fills the box labelled "TCP Port 1", and index 1 the one labelled "TCP Port
        // 2".
        textBoxPort0.Text = Controller.GetPort(0).ToString();
      });
    }

    private void buttonSetPort0_Click(object sender, EventArgs e)
    {
      MessageBox.Show("Not yet implemented");
    }

    private void buttonGetPort1_Click(object sender, EventArgs e)
    {
      HandleExceptions(() =>
      {
        textBoxPort1.Text = Controller.GetPort(1).ToString();
      });
    }

    private void buttonSetPort1_Click(object sender, EventArgs e)
    {
      MessageBox.Show("Not yet implemented");
    }

    private void buttonGetMacAddress_Click(object sender, EventArgs e)
    {
      HandleExceptions(() =>
      {
        var macAddress = Controller.GetMacAddress();
        textBoxMacAddress.Text = macAddress.ToHexString();
      });
    }

    private void buttonGetVersion_Click(object sender, EventArgs e)
    {
      HandleExceptions(() =>
      {
        textBoxVersion.Text = Controller.GetVersion().ToString();
      });
    }

    private void buttonGetSerialNumber_Click(object sender, EventArgs e)
    {
      HandleExceptions(() =>
      {
        var serialNumber = Controller.GetSerialNumber();
        textBoxSerialNumber.Text = serialNumber.ToHexString();
      });
    }

    private void buttonSetSerialNumber_Click(object sender, EventArgs e)
    {
      HandleExceptions(() =>
      {
        var sn = StringUtil.HexStringToBytes(textBoxSerialNumber.Text);
        // Input that does not parse to exactly 4 bytes is rejected; the FormatException goes to
        // ExceptionOccurred.
        if (sn.Length != 4) throw new FormatException("Serial number must be 4 hex bytes");
        var actualSn = Controller.SetSerialNumber(sn);
        // No printing actual serial number
      });
    }

    private void buttonFirmwareUpdate_Click(object sender, EventArgs e)
    {
      HandleExceptions(() =>
      {
        Controller.PrepareForReprogramming();
        MessageBox.Show("Serial port closed. Device should be switching to DFU mode now");
      });
    }

    private void buttonReboot_Click(object sender, EventArgs e)
    {
      // Not wrapped in HandleExceptions, so a failure to start cmd.exe appears in an error dialog
      // instead. The dfuprog path is relative to the current working directory, and "& pause"
      // keeps the console window open.
      try
      {
        // This is Windows-specific
        Process.Start("cmd.exe", "/c dfuprog\\dfuprog.exe -e -r & pause");
      }
      catch (Exception ex)
      {
        GuiUtil.ErrorDialog("Error running dfuprog: " + ex.Message);
        return;
      }
    }


    private void buttonSetMacAddress_Click(object sender, EventArgs e)
    {
      // Opens a non-modal form that shares this control's Controller reference.
      new WelteRiaBaseControllerSetMacAddressForm(Controller).Show();
    }

    private void buttonRebootForceReset_Click(object sender, EventArgs e)
    {
      HandleExceptions(
        () =>
    {
      Controller.Reboot();
      // Shown only if Reboot returns without throwing.
      MessageBox.Show("FORCE_RESET command sent. Board should be rebooting.");
    });
    }



  }
}
