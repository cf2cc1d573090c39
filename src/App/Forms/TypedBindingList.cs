/*
 * Acts as a binding list of TItem that reports its bindable columns from the type TView instead.
 * The columns are computed once in either constructor and sorted by property name. They are
 * returned for top-level binding, while a nested request uses the type of its first accessor. The
 * list name is always TItem's type name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace App.Forms
{
    public sealed class TypedBindingList<TItem, TView> : BindingList<TItem>, ITypedList
    {
        private PropertyDescriptorCollection sortedProperties;

        public TypedBindingList()
        {
            InitializeProperties();
        }

        public TypedBindingList(IList<TItem> items)
            : base(items)
        {
            InitializeProperties();
        }

        private void InitializeProperties()
        {
            PropertyDescriptorCollection propertyDescriptorCollection = new PropertyDescriptorCollection(GetPropertyDescriptors(typeof(TView)));
            // Sort() with no arguments orders the descriptors by property name, so column order
            // does not follow declaration order.
            sortedProperties = propertyDescriptorCollection.Sort();
        }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            PropertyDescriptorCollection result = sortedProperties;
            // Only the first accessor is used. For example, binding to a property of type
            // List<Order> yields Order's properties, and any later accessors are ignored.
            if (listAccessors != null && listAccessors.Length != 0)
            {
                result = ListBindingHelper.GetListItemProperties(listAccessors[0].PropertyType);
            }
            return result;
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return typeof(TItem).Name;
        }

        public static PropertyDescriptor[] GetPropertyDescriptors(Type type)
        {
            List<PropertyDescriptor> list = new List<PropertyDescriptor>();
            // TypeDescriptor returns only the members an interface declares itself. Inherited
            // interfaces are therefore walked first so that their properties appear too. For a
            // class, the single call after this block already includes inherited properties.
            if (type.IsInterface)
            {
                Type[] interfaces = type.GetInterfaces();
                foreach (Type componentType in interfaces)
                {
                    list.AddRange(TypeDescriptor.GetProperties(componentType).Cast<PropertyDescriptor>());
                }
            }
            list.AddRange(TypeDescriptor.GetProperties(type).Cast<PropertyDescriptor>());
            return list.ToArray();
        }
    }
}
