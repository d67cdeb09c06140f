/*
 * Captures one property of an object by reflection: its name, current value, attributes and a set
 * of type flags. It also checks the value's text against length, pattern, digit-count and
 * allowed-value rules. Once the value is non-null, the constructor classifies the property by the
 * value's runtime type, not its declared type. Every validator starts from GetStringValue, which
 * returns an enum's string value through EnumHelper, null for a null or complex value, and
 * Convert.ToString otherwise. The validators then treat null as the empty string.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using AvaCorp.Virtual.OpenAccess;
using System.Text.RegularExpressions;

namespace Repositorio.Util
{
    public class PropertyRelevantInfo : BaseObject
    {
        public PropertyRelevantInfo()
        {
        }

        /// <summary>
        /// The value is read with no index arguments, so an indexed property makes GetValue throw.
        /// </summary>
        public PropertyRelevantInfo(object typeToExtactValues, PropertyInfo propertyInfo)
        {
            Type propertyType = propertyInfo.PropertyType;

            foreach (var item in propertyInfo.GetCustomAttributes(false))
            {
                this.Attributes.Add(item);
            }

            this.Value = propertyInfo.GetValue(typeToExtactValues, null);
            // A declared object property holding the int 5 is classified as Int32. A boxed
            // Nullable<int> holding 5 also reports Int32, so IsNullable is false; when the value
            // is null, the declared type is kept.
            if (propertyType != null && this.Value != null)
                propertyType = this.Value.GetType();


            this.Name = propertyInfo.Name;
            this.ValueType = propertyType;
            // True for types whose name starts with Nullable, for string, and for every other
            // reference type.
            this.IsNullable = propertyType.Name.StartsWith("Nullable") || propertyType.Equals(typeof(String)) || !propertyType.IsValueType;
            // Any reference type other than string counts as complex. A List<int> value, for
            // example, is complex and also sets IsList.
            this.IsComplexType = !propertyType.IsValueType && !propertyType.Equals(typeof(String)) && !propertyType.Name.StartsWith("Nullable");
            this.IsEnum = propertyType.IsEnum;
            // GetInterface matches by name, ignoring case. The non-generic IList and IDictionary
            // are found, but types that implement only the generic interfaces are not.
            this.IsList = propertyType.GetInterface("IList", true) != null;
            this.IsDictionary = propertyType.GetInterface("IDictionary", true) != null;
        }

        public List<object> Attributes
        {
            get
            {
                return attributes;
            }

            set
            {
                attributes = value;
            }
        }
        private List<object> attributes = new List<object>();

        public object Value { get; set; }
        public string Name { get; set; }
        public Type ValueType { get; set; }
        public Boolean IsNullable { get; set; }
        public Boolean IsComplexType { get; set; }
        public Boolean IsList { get; set; }
        public Boolean IsDictionary { get; set; }
        public Boolean IsEnum { get; set; }

        /// <summary>
        /// Returns the first stored attribute assignable to T, or null when none is.
        /// </summary>
        public T GetAttribute<T>() where T : class
        {
            foreach (var item in Attributes.OfType<T>())
            {
                return item;
            }
            return null;
        }

        public String GetStringValue()
        {
            if (this.IsEnum)
            {
                return AvaCorp.Virtual.OpenAccess.EnumHelper.StringValueOf(this.Value as Enum, false);

            }
            else if (this.Value == null || this.IsComplexType)
            {
                return null;
            }
            else
            {
                return Convert.ToString(this.Value);
            }
        }

        /// <summary>
        /// A null or complex value counts as length 0, so ValidateFixedLength(0) returns true for
        /// it.
        /// </summary>
        public Boolean ValidateFixedLength(int fixedLength)
        {
            String value = this.GetStringValue() ?? "";
            return value.Length == fixedLength;
        }

        /// <summary>
        /// The pattern is grouped and anchored at both ends so it must match the whole value; for example
        /// "\d{3}" becomes "^(?:\d{3})$" and rejects "1234".
        /// </summary>
        public Boolean ValidatePattern(String regularExpression)
        {
            String value = this.GetStringValue() ?? "";

            regularExpression = "(?:" + regularExpression + ")";

            if (!regularExpression.StartsWith("^"))
                regularExpression = "^" + regularExpression;

            if (!regularExpression.EndsWith("$"))
                regularExpression = regularExpression + "$";

            // Singleline lets "." match newlines, so a multi-line value can still match a pattern
            // as a whole.
            return System.Text.RegularExpressions.Regex.IsMatch(value, regularExpression, System.Text.RegularExpressions.RegexOptions.Singleline);
        }

        public Boolean ValidadeMinLength(int minLength)
        {
            String value = this.GetStringValue() ?? "";
            return value.Length >= minLength;
        }

        public Boolean ValidadeMaxLength(int maxLength)
        {
            String value = this.GetStringValue() ?? "";
            return value.Length <= maxLength;
        }

        /// <summary>
        /// The text must first parse as a decimal under the current culture. After that, every
        /// digit is counted, including leading zeros and decimals; with "." as the separator,
        /// "-12.50" passes for totalDigits 4.
        /// </summary>
        public Boolean ValidaTotalDigits(int totalDigits)
        {
            String value = this.GetStringValue() ?? "";

            decimal number;
            if (!decimal.TryParse(value, out number))
            {
                return false;
            }

            String valueNumberOnly = Regex.Replace(value, @"[^\d]", "");

            return valueNumberOnly.Length == totalDigits;
        }

        /// <summary>
        /// When emptyAsNotEvalueted is set on a non-complex property, a value whose text is empty
        /// counts as not evaluated. Otherwise, only a null value does.
        /// </summary>
        public Boolean IsEvaluated(Boolean emptyAsNotEvalueted = false)
        {
            if (!this.IsComplexType & emptyAsNotEvalueted)
            {
                var valorString = Convert.ToString(this.Value);
                return valorString != String.Empty;
            }

            return this.Value != null;
        }

        /// <summary>
        /// The match is exact and case-sensitive, and a null value matches only an empty entry in
        /// the list.
        /// </summary>
        public Boolean ValidadeEnumerator(string[] enums)
        {
            var valor = this.GetStringValue() ?? "";
            return enums.Contains(valor);
        }
    }
}
