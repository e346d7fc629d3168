/*
 * Pairs a drive command string with the numeric control that shows its value, plus a flag marking
 * that value as read-only.
 */
using TalviRen.UserControls;

namespace AlraDex.ElmoTester
{
    internal class NumericCommandBinding
    {
        public string Command;
        public ucDoubleUpDown NumericControl;
        public bool IsReadOnly = false;

        public NumericCommandBinding(string command, ucDoubleUpDown numericControl, bool isReadOnly = false)
        {
            Command = command;
            NumericControl = numericControl;
            IsReadOnly = isReadOnly;
        }
    }
}
