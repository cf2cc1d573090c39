// The list and enum helpers the archive list control uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Praticus.Archivi.Utilities
{
    public static class EnumUtil
    {
        /// <summary>The value's Description attribute, or its name when it has none.</summary>
        public static string GetDescrizione<T>(T value)
        {
            var campo = typeof(T).GetField(value.ToString());
            var descrizione = campo == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
            return descrizione?.Description ?? value.ToString();
        }
    }

    public static class FormUtil
    {
        /// <summary>
        /// A bindable view of a list of TI whose columns are the properties of the class TC the
        /// items really are.
        /// </summary>
        public class BindingList<TI, TC> : System.ComponentModel.BindingList<TI>, ITypedList where TC : TI
        {
            public BindingList(IList<TI> lista) : base(lista) { }

            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
            {
                return TypeDescriptor.GetProperties(typeof(TC));
            }

            public string GetListName(PropertyDescriptor[] listAccessors) { return typeof(TC).Name; }
        }
    }
}
