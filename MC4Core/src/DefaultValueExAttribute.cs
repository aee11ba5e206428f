/*
 * Default-value attribute for uint values. The base class receives the value widened to long,
 * while Value returns the original uint, so 5u reads back as uint 5.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using BaseAttribute = System.Attribute;

namespace MC4Core
{
    [AttributeUsage(AttributeTargets.All)]
    public class DefaultValueExAttribute : System.ComponentModel.DefaultValueAttribute
    {
        private object value;
        public override object Value
        {
            get { return value; }
        }
        public DefaultValueExAttribute(uint value)
            : base((long)value)
        {
            this.value = value;
        }
    }
}
