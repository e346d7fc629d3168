/*
 * Keeps a list of links between configuration settings and WinForms controls, and moves values
 * between them in both directions. Each Bind overload wraps one kind of control in a
 * SettingBinding with delegates for showing, storing and default-checking, and most also make the
 * control's font bold while it differs from the default. SettingsToGui and GuiToSettings run over
 * every binding, or walk a SettingsGroup recursively and act only on settings bound here. The
 * static helpers gather bindings by walking a control tree, so one reset button can return every
 * bound control around it to its default after confirmation.
 */
using TalviRen.Config;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace AltaNix
{
    public class SettingsBinder
    {
        /// <summary>
        /// The search starts at sender.Parent, so it covers the reset button's siblings and their
        /// descendants, not just the sender's own children. Null binders are skipped.
        /// </summary>
        public static void ResetBoundSettingsWithinControl(Control sender, params SettingsBinder[] binders)
        {
            List<SettingBinding> boundSettings = new List<SettingBinding>();

            foreach (var binder in binders)
            {
                if (binder == null) { continue; }
                var settingsInThisBinder = GetBoundSettingsWithinControl(sender.Parent, binder);
                boundSettings.AddRange(settingsInThisBinder);
            }

            var message = new StringBuilder();
            message.AppendLine("Settings will be reset to the following values:");
            int count = 0;
            foreach (var setting in boundSettings)
            {
                // This compares what the control currently shows, not the stored working value.
                // Bindings made with the generic custom Bind always report false, so they are
                // always listed.
                if (setting?.GuiHasDefaultValue() == false)
                {
                    message.AppendLine(setting.Setting.Keyword + " = " + setting.Setting.GetValueAsString(SettingValueType.Default));
                    count++;
                }
            }
            // When nothing differs, the user is told so and no control is changed.
            if(count == 0)
            {
                AltaNix.Forms.ThemedMessageBox.Show("Settings are already set to their default values", "Reset values", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            var result = AltaNix.Forms.ThemedMessageBox.Show(message.ToString(), "Reset values", MessageBoxButtons.OKCancel, MessageBoxIcon.None);
            if (result == DialogResult.OK)
            {
                // Every collected binding gets its default value, including those already at the
                // default. This only changes the controls; settings change when GuiToSettings
                // runs.
                foreach (var setting in boundSettings)
                {
                    setting.SettingToGui(SettingValueType.Default);
                }
            }
        }
        /// <summary>
        /// The walk is depth-first: each control is checked, then its children. GetBindingByControl
        /// returns only the first match, so each control adds at most one binding per binder.
        /// </summary>
        public static List<SettingBinding> GetBoundSettingsWithinControl(Control parent, SettingsBinder _binder)
        {
            var result = new List<SettingBinding>();

            foreach (Control control in parent.Controls)
            {
                var settingInThisControl = _binder.GetBindingByControl(control);
                if (settingInThisControl != null)
                {
                    result.Add(settingInThisControl);
                }
                if (control.HasChildren)
                {
                    var settingsInChildControls = GetBoundSettingsWithinControl(control, _binder);
                    result.AddRange(settingsInChildControls);
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike the reset, this starts at the container itself and compares stored working values
        /// with defaults, so edits that are still only in the controls are not counted.
        /// </summary>
        public static bool HasNonDefaultSettingsWithinControl(Control container, params SettingsBinder[] binders)
        {
            var allBoundSettings = new List<SettingBinding>();
            foreach (var _binder in binders)
            {
                if (_binder == null) { continue; }
                var boundSettings = GetBoundSettingsWithinControl(container, _binder);
                allBoundSettings.AddRange(boundSettings);
            }
            foreach (var boundSetting in allBoundSettings)
            {
                if(!SettingIsDefault(boundSetting.Setting))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool SettingIsDefault(SettingNode setting)
        {
            var workingValue = setting.GetValueAsObject(SettingValueType.Working);
            var defaultValue = setting.GetValueAsObject(SettingValueType.Default);
            // Equals compares values here, so boxed working and default values of 5 are equal even
            // though they are separate objects. A null working value makes this call throw.
            var areEqual = workingValue.Equals(defaultValue);

            return areEqual;
        }

        /// <summary>
        /// The list keeps the order of the Bind calls. Lookups return the first match, so if a
        /// setting or control is bound twice, the later binding is missed by lookups but still runs
        /// in the whole-list transfers.
        /// </summary>
        private List<SettingBinding> Bindings = new List<SettingBinding>();

        public void SettingsToGui()
        {
            foreach (var binding in Bindings)
            {
                binding.SettingToGui(SettingValueType.Working);
            }
        }

        public void SettingsToGui(SettingsGroup settingsToRead)
        {
            foreach (var setting in settingsToRead.ChildSettings)
            {
                // Nested groups are walked recursively. Settings with no binding in this binder
                // are skipped by the null-conditional call.
                if (setting is SettingsGroup group)
                {
                    SettingsToGui(group);
                }
                else
                {
                    SettingBinding binding = GetBindingBySetting(setting);
                    binding?.SettingToGui(SettingValueType.Working);
                }
            }
        }

        public void GuiToSettings()
        {
            foreach (var binding in Bindings)
            {
                binding.GuiToSetting();
            }
        }

        public void GuiToSettings(SettingsGroup settingsToUpdate)
        {
            foreach (var setting in settingsToUpdate.ChildSettings)
            {
                // This walks the same way as the group overload of SettingsToGui, but copies from
                // the controls into the settings.
                if (setting is SettingsGroup group)
                {
                    GuiToSettings(group);
                }
                else
                {
                    SettingBinding binding = GetBindingBySetting(setting);
                    binding?.GuiToSetting();
                }
            }
        }

        public void Bind(Setting<string> setting, TextBox textBox, bool styleIfNonDefault = false)
        {
            MustNotBeNull(setting, textBox);
            var binding = new SettingBinding
            {
                Setting = setting,
                Control = textBox,
                ValueToGui = valueType => textBox.Text = setting.GetValue(valueType),
                GuiToSetting = () => setting.Value = textBox.Text,
                GuiHasDefaultValue = () => setting.DefaultValue == textBox.Text,
            };
            Bindings.Add(binding);

            void StyleWhenNotDefault() => StyleIf(textBox.Text != setting.DefaultValue, textBox);

            if (styleIfNonDefault)
            {
                StyleWhenNotDefault();
                // While the box has focus, styling waits for LostFocus, so the font does not turn
                // bold while the user types. Changes made while it is unfocused are styled at
                // once.
                textBox.TextChanged += delegate { if(!textBox.ContainsFocus) StyleWhenNotDefault(); };
                textBox.LostFocus += delegate { StyleWhenNotDefault(); };
            }
        }

        public void Bind(Setting<int> setting, NumericUpDown numericUpDown, bool styleIfNonDefault = true)
        {
            MustNotBeNull(setting, numericUpDown);
            var binding = new SettingBinding
            {
                Setting = setting,
                Control = numericUpDown,
                ValueToGui = delegate(SettingValueType valueType)
                {
                    int value = setting.GetValue(valueType);
                    // The range is widened instead of the value being clamped, because
                    // NumericUpDown.Value throws for a value outside Minimum and Maximum. For
                    // example, a Maximum of 100 and a stored 250 gives a Maximum of 250.
                    if(value < numericUpDown.Minimum) { numericUpDown.Minimum = value; }
                    if(value > numericUpDown.Maximum) { numericUpDown.Maximum = value; }
                    numericUpDown.Value = value;
                },
                GuiToSetting = () => setting.Value = (int)numericUpDown.Value,
                GuiHasDefaultValue = () => setting.DefaultValue == (int)numericUpDown.Value,
            };
            Bindings.Add(binding);

            // The decimal value is compared with the int default as a double.
            void StyleWhenNotDefault() => StyleIf((double)numericUpDown.Value != setting.DefaultValue, numericUpDown);

            if (styleIfNonDefault)
            {
                StyleWhenNotDefault();
                numericUpDown.ValueChanged += (sender, e) => StyleWhenNotDefault();
            }
        }

        public void Bind(Setting<double> setting, NumericUpDown numericUpDown, bool styleIfNonDefault = true)
        {
            MustNotBeNull(setting, numericUpDown);
            // The value passes from double to decimal and back, so exact equality can fail. Any
            // difference below 1E-8 counts as the default; for example, a default of 0.1 and a
            // shown 0.100000001 count as equal.
            var tolerance = 1E-8;
            Func<bool> isValueEqual = () => Math.Abs((double)numericUpDown.Value - setting.DefaultValue) < tolerance;
            Action styleIfNonEqual = () => { StyleIf(!isValueEqual(), numericUpDown); };
            var binding = new SettingBinding
            {
                Setting = setting,
                Control = numericUpDown,
                ValueToGui = delegate(SettingValueType valueType)
                {
                    // The decimal cast throws for NaN, infinity, or a double too large for
                    // decimal.
                    decimal value = (decimal)setting.GetValue(valueType);
                    if (value < numericUpDown.Minimum) { numericUpDown.Minimum = value; }
                    if (value > numericUpDown.Maximum) { numericUpDown.Maximum = value; }
                    numericUpDown.Value = value;
                    // Styling here also covers the case where the assigned value equals the
                    // current one, since ValueChanged is only raised when the value changes.
                    if(styleIfNonDefault) { styleIfNonEqual(); }
                },
                GuiToSetting = () => setting.Value = (double)numericUpDown.Value,
                GuiHasDefaultValue = isValueEqual
            };
            Bindings.Add(binding);

            if (styleIfNonDefault)
            {
                numericUpDown.ValueChanged += (sender, e) => styleIfNonEqual();
            }
        }

        public void Bind(Setting<bool> setting, CheckBox checkBox, bool styleIfNonDefault = true)
        {
            MustNotBeNull(setting, checkBox);
            var binding = new SettingBinding
            {
                Setting = setting,
                Control = checkBox,
                ValueToGui = valueType => checkBox.Checked = setting.GetValue(valueType),
                GuiToSetting = () => setting.Value = checkBox.Checked,
                GuiHasDefaultValue = () => setting.DefaultValue == checkBox.Checked,
            };
            Bindings.Add(binding);

            void StyleWhenNotDefault() => StyleIf(checkBox.Checked != setting.DefaultValue, checkBox);

            if (styleIfNonDefault)
            {
                StyleWhenNotDefault();
                checkBox.CheckedChanged += (sender, e) => StyleWhenNotDefault();
            }
        }

        public void Bind(Setting<bool> setting, RadioButton radioButtonTrue, RadioButton radioButtonFalse, bool styleIfNonDefault = true)
        {
            MustNotBeNull(setting, radioButtonTrue, radioButtonFalse);
            var binding = new SettingBinding
            {
                Setting = setting,
                Control = radioButtonTrue,
                ValueToGui = delegate (SettingValueType valueType) 
                { 
                bool value = setting.GetValue(valueType);
                    if (value)
                    {
                        radioButtonTrue.Checked = true;
                    }
                    else
                    {
                        // GuiToSetting reads only radioButtonTrue, so the two buttons must share a
                        // group so that checking one clears the other.
                        radioButtonFalse.Checked = true;
                    }
                },
                GuiToSetting = () => setting.Value = radioButtonTrue.Checked,
                GuiHasDefaultValue = () => (radioButtonTrue.Checked == setting.DefaultValue),
            };
            Bindings.Add(binding);

            // The button for the non-default choice turns bold when checked. With a default of
            // true, radioButtonFalse is bolded while it is checked.
            void StyleWhenNotDefault()
            {
                if (!setting.DefaultValue)
                {
                    StyleIf(radioButtonTrue.Checked, radioButtonTrue);
                }
                else
                {
                    StyleIf(radioButtonFalse.Checked, radioButtonFalse);
                }
            }

            if (styleIfNonDefault)
            {
                StyleWhenNotDefault();
                radioButtonTrue.CheckedChanged += (sender, e) => StyleWhenNotDefault();
            }
        }

        public void Bind<T>(Setting<T> setting, ComboBox comboBox, params TalviRen.ComboBoxItems.ComboBoxItem<T>[] comboBoxItems)
        {
            MustNotBeNull(setting, comboBox);
            // Any existing items are replaced. ValueToGui selects the first item whose Value
            // equals the setting; if none matches, SelectedItem becomes null and nothing is
            // selected.
            comboBox.Items.Clear();
            comboBox.Items.AddRange(comboBoxItems);

            var binding = new SettingBinding
            {
                Setting = setting,
                Control = comboBox,
                ValueToGui = valueType => comboBox.SelectedItem = comboBoxItems.FirstOrDefault(cbi => cbi.Value.Equals(setting.GetValue(valueType))),
                GuiToSetting = () =>
                {
                    if(comboBox.SelectedItem is TalviRen.ComboBoxItems.ComboBoxItem<T> comboBoxItem)
                    {
                        setting.Value = comboBoxItem.Value;
                    }
                    else
                    {
                        // Having no selection stores the default. GuiHasDefaultValue treats no
                        // selection as the default too, which keeps the two checks consistent.
                        setting.Value = setting.DefaultValue;
                    }
                },
                GuiHasDefaultValue = () => comboBox.SelectedItem is TalviRen.ComboBoxItems.ComboBoxItem<T> selectedItem
                    ? setting.DefaultValue.Equals(selectedItem.Value)
                    : true,
            };
            Bindings.Add(binding);
        }

        public void Bind(Setting<string> setting, TalviRen.UserControls.ucComPortSelector portSelector)
        {
            MustNotBeNull(setting, portSelector);
            var binding = new SettingBinding
            {
                Setting = setting,
                Control = portSelector,
                ValueToGui = valueType => portSelector.SelectedPort = setting.GetValue(valueType),
                GuiToSetting = () => setting.Value = portSelector.SelectedPort,
                GuiHasDefaultValue = () => setting.DefaultValue == portSelector.SelectedPort,
            };
            Bindings.Add(binding);
        }

        public void Bind<T>(Setting<T> setting, Control control, Action<SettingValueType> valueToGui, Action guiToSetting)
        {
            MustNotBeNull(setting, control, valueToGui, guiToSetting);
            var binding = new SettingBinding
            {
                Setting = setting,
                Control = control,
                ValueToGui = valueToGui,
                GuiToSetting = guiToSetting,
                GuiHasDefaultValue = () => false
            };
            Bindings.Add(binding);
        }

        public SettingBinding GetBindingBySetting(SettingNode setting)
        {
            return Bindings.FirstOrDefault(binding => binding.Setting == setting);
        }

        public SettingBinding GetBindingByControl(Control control)
        {
            return Bindings.FirstOrDefault(binding => binding.Control == control);
        }

        private void MustNotBeNull(params object[] args) 
        {
            foreach (var arg in args)
            {
                if (arg == null) { throw new ArgumentNullException(); }
            }
        }

        private void StyleIf(bool condition, Control control)
        {
            if (condition)
            {
                // Each branch creates a Font only when the bold state actually changes. The new
                // style replaces the whole style, so italic or underline on the control is lost as
                // well.
                if (!control.Font.Bold)
                {
                    control.Font = new Font(control.Font, FontStyle.Bold);
                }
            }
            else
            {
                if (control.Font.Bold)
                {
                    control.Font = new Font(control.Font, FontStyle.Regular);
                }
            }
        }
    }
}
