/*
 * Supplies type converters that render a null value as the text "(Misto)" and pass every other
 * conversion to the standard enum or colour converter. Two sealed subclasses fix the enum to
 * EnumStili and EnumSpessori.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Praticus.Common;
using Praticus.Common.Enums;

namespace Praticus.Disegno.PersonalizzazioniDisegno
{
    internal class NullableEnumConverter : EnumConverter
    {
        public NullableEnumConverter(Type type)
            : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context,
                                         CultureInfo culture,
                                         object value,
                                         Type destinationType)
        {
            // Only null converted to string is handled here; non-null values and other target
            // types go to EnumConverter unchanged.
            if (destinationType == typeof(string))
            {
                if (value == null) return "(Misto)";
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    internal sealed class NullableColorConverter : System.Drawing.ColorConverter
    {
        public NullableColorConverter()
            : base()
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context,
                                         CultureInfo culture,
                                         object value,
                                         Type destinationType)
        {
            // Same null rule as NullableEnumConverter, applied on top of ColorConverter.
            if (destinationType == typeof(string))
            {
                if (value == null) return "(Misto)";
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    internal sealed class StileConverter : NullableEnumConverter
    {
        /// <summary>
        /// Fixes the enum type so the converter can be created without arguments; SpessoreConverter
        /// does the same for EnumSpessori.
        /// </summary>
        public StileConverter()
            : base(typeof(EnumStili))
        {
        }
    }

    internal sealed class SpessoreConverter : NullableEnumConverter
    {
        public SpessoreConverter()
            : base(typeof(EnumSpessori))
        {
        }
    }
}
