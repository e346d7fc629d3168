/*
 * Adds type converters at runtime through TypeDescriptor so that a PropertyGrid can expand
 * objects. MakeTypeExpandable attaches the standard ExpandableObjectConverter. FieldTypeConverter
 * lists an object's properties and also its fields, each wrapped in a FieldPropertyDescriptor that
 * reads and writes through reflection. SetShowPrivates puts a marker attribute in the grid's
 * BrowsableAttributes, and the grid passes that marker to GetProperties, which then includes
 * non-public fields.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace AltaNix
{
    public class PropertyGridExpander
    {
        public static void MakeTypeExpandable<T>()
        {
            var attrs = new Attribute[] { new TypeConverterAttribute(typeof(ExpandableObjectConverter)) };
            // AddAttributes changes what TypeDescriptor reports for T across the whole process. It
            // must be called before a grid shows an object of that type.
            TypeDescriptor.AddAttributes(typeof(T), attrs);
        }
    }

    public class FieldTypeConverter : TypeConverter
    {
        /// <summary>
        /// The marker holds no data. GetProperties only checks whether it is present among the
        /// attributes it receives.
        /// </summary>
        public class ShowPrivatesAttribute : Attribute { }

        public static void ApplyToType<T>()
        {
            TypeDescriptor.AddAttributes(
                typeof(T),
                new Attribute[] { new TypeConverterAttribute(typeof(FieldTypeConverter)) }
            );
        }

        public static void SetShowPrivates(PropertyGrid grid, bool showPrivates)
        {
            if (showPrivates)
            {
                // The grid passes BrowsableAttributes to the converter's GetProperties as its
                // attributes argument, which is how the marker reaches the converter.
                grid.BrowsableAttributes = new AttributeCollection(
                    new ShowPrivatesAttribute()
                );
            }
            else
            {
                // Setting null returns the grid to its default browsable filter.
                grid.BrowsableAttributes = null;
            }
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // Properties are gathered without the grid's attribute filter, so the marker does not
            // hide ordinary properties that lack it.
            var list = TypeDescriptor.GetProperties(value).Cast<PropertyDescriptor>().ToList();

            // Add private fields
            BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
            if (attributes.OfType<ShowPrivatesAttribute>().Count() > 0)
            {
                flags |= BindingFlags.NonPublic;
            }

            // Only instance fields are listed, and static fields are never included.
            var fields = value.GetType().GetFields(flags);
            foreach (var field in fields)
            {
                list.Add(new FieldPropertyDescriptor(field));
            }

            return new PropertyDescriptorCollection(list.ToArray());
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
    }

    public class FieldPropertyDescriptor : PropertyDescriptor
    {
        private FieldInfo field;
        /// <summary>
        /// The descriptor gets no attributes, so the grid shows it under the field's own name with
        /// no category or description.
        /// </summary>
        public FieldPropertyDescriptor(FieldInfo field) : base(field.Name, null)
        {
            this.field = field;
        }

        public override bool CanResetValue(object component) => false;
        public override Type ComponentType => field.DeclaringType;
        public override object GetValue(object component) => field.GetValue(component);
        public override bool IsReadOnly => false;
        public override Type PropertyType => field.FieldType;
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value)
        {
            // The value is written through reflection, and ValueChanged is then raised so the grid
            // and any other listeners see the change.
            field.SetValue(component, value);
            OnValueChanged(component, EventArgs.Empty);
        }
        public override bool ShouldSerializeValue(object component) => true;
    }
}
