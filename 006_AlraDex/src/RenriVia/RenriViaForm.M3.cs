/*
 * Runs a repeated endurance test of the M3 as a yielding script. Each pass drives to the chosen
 * port and polls status every 200 ms until the matching at-port flag is set, then dwells. It then
 * drives toward the other port for a set time, stops, and dwells again. An error status throws and
 * ends the script, and cancelling stops the motor. The repeat count is read once at the start,
 * while the delays are read from their controls on each use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Hardware.Efa;
using TalviRen.Scripting.AnnotationSupport;

namespace AlraDex.RenriVia
{
    public partial class RenriViaForm : Form
    {
        [YieldScript(endpoints = EnableEndpoints.CommandLine | EnableEndpoints.Gui, cancelEnabled = true)]
        private IEnumerator<object> SlamTestM3(TalviRen.Scripting.YieldScript ctx)
        {
            var totalIterations = numericSlamRepeatCount.IntValue;
            var iteration = 0;
            Action<string> log = (string text) => Log("M3 Slam Test: " + text);
            Action<string> setStatus = (string text) =>
            {
                // iteration is shared with the loop, so this shows the zero-based pass (0/5 during
                // the first pass), while the loop's log line says Iteration 1 of 5.
                labelSlamTestStatus.Text = $"{iteration}/{totalIterations}: {text}";
                log(text);
            };

            var port1 = numericSlamPort.IntValue;
            // Port 1 pairs with 2; any other value pairs with 1.
            var port2 = (port1 == 1) ? 2 : 1;

            Action onCancel = () =>
            {
                _m3Client.Stop();
                setStatus("Test Stopped");
            };

            ctx.AddCancelHandler(onCancel);

            for (iteration = 0; iteration < totalIterations; iteration++)
            {
                Log($"Iteration {iteration+1} of {totalIterations}");

                // Move to target
                setStatus($"Goto port {port1}");
                _m3Client.MovePort(port1);

                WelteRiaM3Status status;
                do
                {
                    status = _m3Client.GetStatus();
                    // The error check comes before the position check, so an error reported while
                    // already at the port still stops the test.
                    if (status.ErrorStatus != WelteRiaM3ErrorStatus.None)
                    {
                        setStatus("Error: " + status.ErrorStatus);
                        throw new Exception("Stopping slam test. M3 reporting error: " + status.ErrorStatus);
                    }

                    if ((port1 == 1 && status.IsAtPort1) || (port1 == 2 && status.IsAtPort2))
                        break;

                    yield return ctx.Delay(200);
                } while (true);

                setStatus($"At target port; wait {numericSlamDelayAtEndMsec.IntValue}ms");
                yield return ctx.Delay(numericSlamDelayAtEndMsec.IntValue);

                // Move away
                setStatus($"Moving away from port {port1}");
                _m3Client.MovePort(port2);
                yield return ctx.Delay(numericSlamMoveAwayMsec.DoubleValue);

                _m3Client.Stop();
                setStatus($"Waiting {numericSlamDelayAtEndMsec.IntValue}ms");
                yield return ctx.Delay(numericSlamDelayAtEndMsec.IntValue);
            }

            setStatus("Finished");
        }
    }
}
