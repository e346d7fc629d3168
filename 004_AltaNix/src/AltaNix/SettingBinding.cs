/*
 * Links one setting to one control through delegates: ValueToGui shows a chosen value type in the
 * control, GuiToSetting copies the control's content back, and GuiHasDefaultValue compares the
 * control with the default.
 */
using TalviRen.Config;
using System;
using System.Windows.Forms;

namespace AltaNix
{
    public class SettingBinding
    {
        public SettingNode Setting;
        public Control Control;
        public Action<SettingValueType> ValueToGui;
        public Action GuiToSetting;
        public Func<bool> GuiHasDefaultValue;

        public void SettingToGui(SettingValueType valueType = SettingValueType.Working)
        {
            ValueToGui((SettingValueType)valueType);
        }
    }
}
