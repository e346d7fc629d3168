/*
 * Builds a scrolling two-column editor that shows named fields and properties of any object as
 * label and text box pairs, reading and writing them through reflection. ucValueGrid owns the
 * TableLayoutPanel rows and a list of ValueGridItem objects. Each item binds one member of one
 * target, picks a parser from the type of the member's value, and handles edits in its text box.
 * Values go to the target when the user presses Enter in a box, and come back into the boxes only
 * when Refresh is called.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TalviRen.UserControls
{
    public partial class ucValueGrid : UserControl
    {
        /// <summary>
        /// Holds one entry per row actually added, in row order; Refresh walks this list, so a
        /// member skipped by Add is never refreshed.
        /// </summary>
        List<ValueGridItem> _gridItems=new List<ValueGridItem>();

        private void UcValueGrid_Load(object sender,EventArgs e)
        {
            // Only at design time does a placeholder label make the otherwise empty control
            // visible on the designer surface.
            if (DesignMode)
            {
                Label l=new Label
                {
                    Text="ValueGrid",
                    Location=new Point(10,10)
                };
                panelScroll.Controls.Add(l);
            }
        }

        public ucValueGrid()
        {
            InitializeComponent();

            //create and initialize your component or custom user control
            controlGrid.CellBorderStyle=TableLayoutPanelCellBorderStyle.Single; // this is for debugging

            // The label column becomes as wide as the widest label, and the editor column takes
            // all the remaining width.
            controlGrid.ColumnStyles[0].SizeType=SizeType.AutoSize;
            controlGrid.ColumnStyles[1].SizeType=SizeType.Percent;
            controlGrid.ColumnStyles[1].Width=100;
            // Drops the eleven fixed rows made by the designer so that Add can append rows
            // starting from zero.
            controlGrid.RowCount=0;
            controlGrid.RowStyles.Clear();
        }

        /// <summary>
        /// Adds one row for the named member of targetObject. GetControl throws if no field or
        /// property has that name, and returns null for types it cannot edit, in which case nothing
        /// is added.
        /// </summary>
        public void Add(object targetObject, string propertyName, string labelText)
        {
            ValueGridItem item=new ValueGridItem(targetObject,propertyName);
            Control c=item.GetControl();

            if (c == null) return; // Unsupported type

            // Growing RowCount first makes the new row's index RowCount-1: the first call takes
            // RowCount from 0 to 1 and fills row 0.
            controlGrid.RowCount++;
            controlGrid.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            int row=controlGrid.RowCount-1;

            Label label=new Label
            {
                AutoSize=true,
                Text=labelText,
                Anchor=AnchorStyles.Left,
            };
            controlGrid.Controls.Add(label,0,row);
            controlGrid.Controls.Add(c,1,row);

            _gridItems.Add(item);
        }
        /// <summary>
        /// Adds a row for each public instance field and non-indexed property of targetObject,
        /// labelled with the member's own name.
        /// </summary>
        public void Add(object targetObject)
        {
            // get all fields and properties
            FieldInfo[] fields=targetObject.GetType().GetFields(BindingFlags.Instance|BindingFlags.Public);
            // Indexers are filtered out because reading them needs index arguments, and
            // GetRawValue never passes any.
            PropertyInfo[] props=Array.FindAll(targetObject.GetType().GetProperties(BindingFlags.Instance|BindingFlags.Public),
                p => p.GetIndexParameters().Length==0);

            List<MemberInfo> members=new List<MemberInfo>();
            members.AddRange(fields);
            members.AddRange(props);
            // Sorting by name gives alphabetical order, so fields and properties are interleaved
            // rather than grouped.
            members.Sort((x,y)=>x.Name.CompareTo(y.Name));

            // Turn off layout updates
            controlGrid.SuspendLayout();

            // add all properties
            foreach(MemberInfo mi in members)
            {
                // Members of unsupported types are skipped without notice by the single-member
                // Add.
                Add(targetObject,mi.Name,mi.Name);
            }

            controlGrid.ResumeLayout();
        }


        /// <summary>
        /// Clears controls, row styles, row count and items under one layout suspension, leaving
        /// the grid as the constructor left it.
        /// </summary>
        public void RemoveAll()
        {
            controlGrid.SuspendLayout();
            controlGrid.Controls.Clear();
            controlGrid.RowCount=0;
            controlGrid.RowStyles.Clear();
            _gridItems.Clear();
            controlGrid.ResumeLayout();
        }

        /// <summary>
        /// Pulls the current member values into each text box; the base Refresh is not called.
        /// </summary>
        public override void Refresh()
        {
            foreach (var item in _gridItems)
            {
                item.UpdateControl();
            }
        }
    }


    /// <summary>
    /// Binds one field or property of one target object to a single text box and converts between
    /// the box's text and the member's value.
    /// </summary>
    class ValueGridItem
    {
        /// <summary>
        /// Created on the first GetControl call for a supported type and reused on every later
        /// call.
        /// </summary>
        public TextBox TextBox;

        public object TargetObject;
        public string PropertyName;

        public ValueGridItem(object targetObject,string propertyName)
        {
            TargetObject=targetObject;
            PropertyName=propertyName;
        }

        /// <summary>
        /// GetControl sets these together with TextBox; GetValue and SetValue rely on GetControl
        /// having run first.
        /// </summary>
        public Func<object,string> ValueToString;
        public Func<string,object> StringToValue;

        /// <summary>
        /// These binding flags let one call read either a field or a property, public or not, so
        /// items added by name can also target non-public members.
        /// </summary>
        public object GetRawValue()
        {
            object value=TargetObject.GetType().InvokeMember(
                name:PropertyName,
                invokeAttr:BindingFlags.GetField|BindingFlags.GetProperty|BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic,
                binder:null,
                target:TargetObject,
                args:null);
            return value;
        }
        /// <summary>
        /// The value must already have the member's type; SetValue supplies it through
        /// StringToValue.
        /// </summary>
        public void SetRawValue(object value)
        {
            TargetObject.GetType().InvokeMember(
                name:PropertyName,
                invokeAttr:BindingFlags.SetField|BindingFlags.SetProperty|BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic,
                binder:null,
                target:TargetObject,
                args:new object[]{value});
        }

        public string GetValue()
        {
            string str=ValueToString(GetRawValue());
            return str;

        }

        public void SetValue(string str)
        {
            SetRawValue(StringToValue(str));
        }

        /// <summary>
        /// Writes the member's value into the box unless the box has focus or holds an edit not yet
        /// confirmed, so Refresh never overwrites text the user is typing.
        /// </summary>
        public void UpdateControl()
        {
            Control control=GetControl();
            if (control==TextBox)
            {
                if (!TextBox.Focused && !_textBoxIsChanging)
                {
                    TextBox.Text=GetValue();
                }
            }
        }

        public Control GetControl()
        {
            // The editor follows the runtime type of the current value, not the declared member
            // type, falling back to the declared member type when the value is null.
            Type t=GetRawValue()?.GetType();

            // Uses the same visibility as GetRawValue; the first match supplies the declared type
            // and the read-only check.
            MemberInfo[] memberInfos=TargetObject.GetType().GetMember(PropertyName,
                MemberTypes.Field|MemberTypes.Property,
                BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);

            if (memberInfos.Length==0)
            {
                throw new Exception("Unable to find field '{0}'".Fmt(PropertyName));
            }

            MemberInfo memberInfo=memberInfos[0];
            // Example: a string field holding null has no runtime type, so its declared type
            // string is used and an editor is still made.
            if (t==null) t=memberInfo is PropertyInfo declaredProp ? declaredProp.PropertyType : ((FieldInfo)memberInfo).FieldType;

            // Only properties without a setter count as read-only and get a disabled box; fields
            // are always editable.
            bool readOnly=false;
            if (memberInfo is PropertyInfo pi)
            {
                readOnly=!pi.CanWrite;
            }

            TextBox tb=new TextBox();
            tb.Anchor=AnchorStyles.Left;
            tb.BorderStyle=BorderStyle.None;
            tb.Margin=new Padding(0);
            tb.GotFocus+=TextBox_GotFocus;
            tb.TextChanged+=TextBox_TextChanged;
            tb.LostFocus+=TextBox_LostFocus;
            tb.KeyDown+=TextBox_KeyDown;
            tb.Enabled=!readOnly;

            // Only these eleven types get an editor; a decimal, char or enum value, for example,
            // makes this return null.
            if (t==typeof(byte) ||
                t==typeof(int) ||
                t==typeof(uint) ||
                t==typeof(short) ||
                t==typeof(ushort) ||
                t==typeof(long) ||
                t==typeof(ulong) ||
                t==typeof(bool) ||
                t==typeof(string) || 
                t==typeof(double) || 
                t==typeof(float))
            {
                // The converters are fixed by the type seen on the first call, and later calls
                // reuse them even if the value's runtime type has changed.
                if (TextBox==null)
                {
                    TextBox=tb;
                    // A null value is shown as an empty box.
                    ValueToString=v => v?.ToString() ?? string.Empty;

                    // Parsing throws on bad text: for a ushort member, "70000" raises an
                    // OverflowException, which the Enter handler catches and reports, leaving the
                    // member unchanged.
                    if (t==typeof(byte)) StringToValue=s => byte.Parse(s);
                    else if (t==typeof(int)) StringToValue=s => int.Parse(s);
                    else if (t==typeof(uint)) StringToValue=s => uint.Parse(s);
                    else if (t==typeof(short)) StringToValue=s => short.Parse(s);
                    else if (t==typeof(ushort)) StringToValue=s => ushort.Parse(s);
                    else if (t==typeof(long)) StringToValue=s => long.Parse(s);
                    else if (t==typeof(ulong)) StringToValue=s => ulong.Parse(s);
                    else if (t==typeof(bool)) StringToValue=s => bool.Parse(s);
                    else if (t==typeof(string)) StringToValue=s => s;
                    else if (t==typeof(double)) StringToValue=s => double.Parse(s);
                    else if (t==typeof(float)) StringToValue=s => float.Parse(s);
                }

                return TextBox;
            }
            return null;
        }

        #region Editing controls
        /// <summary>
        /// Holds the text as of focus or the last successful Enter; Escape restores it.
        /// </summary>
        string _textBoxOriginalValue;
        /// <summary>
        /// Set from the first focused text change until Enter succeeds or Escape is pressed; while
        /// it is set, UpdateControl leaves the box alone.
        /// </summary>
        bool _textBoxIsChanging=false;
        private void TextBox_GotFocus(object sender,EventArgs e)
        {
            _textBoxOriginalValue=TextBox.Text;
        }
        /// <summary>
        /// Only changes made while the box has focus mark it as edited, so text written by
        /// UpdateControl does not turn it yellow.
        /// </summary>
        private void TextBox_TextChanged(object sender,EventArgs e)
        {
            if (TextBox.Focused)
            {
                _textBoxIsChanging=true;
                TextBox.BackColor=Color.Yellow;
            }
        }
        private void TextBox_KeyDown(object sender,KeyEventArgs e)
        {
            // On Enter the text is parsed and written to the member; the edited state is cleared
            // only if both steps succeed, so a rejected value stays yellow for correction.
            if (e.KeyCode==Keys.Return)
            {
                try
                {
                    SetValue(TextBox.Text);
                    _textBoxOriginalValue=TextBox.Text;
                    _textBoxIsChanging=false;
                    TextBox.ResetBackColor();
                }
                catch(Exception ex)
                {
                    // Any parse or reflection error is shown to the user, and the typed text is
                    // kept in the box.
                    AltaNix.GuiUtil.ErrorDialog(ex.Message,"Error");
                }
            }
            if (e.KeyCode==Keys.Escape)
            {
                // Restoring the text raises TextChanged while the box has focus, which marks it as
                // edited again, so the flag and colour must be reset after this assignment, not
                // before.
                TextBox.Text=_textBoxOriginalValue;
                _textBoxIsChanging=false;
                TextBox.ResetBackColor();
                // Moving focus to the parent leaves the box unfocused, so later Refresh calls
                // update it again.
                TextBox.Parent.Focus();
            }
        }
        private void TextBox_LostFocus(object sender,EventArgs e)
        {
        }


        #endregion
    }
}
