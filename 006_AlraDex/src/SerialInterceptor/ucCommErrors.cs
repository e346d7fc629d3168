/*
 * Turns the checkbox and the "1 byte per N" field into a CommErrorSettings.
 */
using System.Windows.Forms;

namespace AlraDex.SerialInterceptor
{
    public partial class ucCommErrors : UserControl
    {
        public ucCommErrors()
        {
            InitializeComponent();
        }

        public CommErrorSettings GetSettings()
        {
            CommErrorSettings ret = new CommErrorSettings();

            ret.DropRandomBytes = checkBoxDropRandomBytes.Checked;
            // N becomes probability 1/N, so 10000 gives 0.0001; the field's minimum of 1 keeps N
            // nonzero.
            ret.DropRandomBytesProbability = 1.0 / numericDropRandomProbability.DoubleValue;

            return ret;
        }
    }
}
