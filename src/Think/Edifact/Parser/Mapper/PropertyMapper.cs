/*
 * Wraps one reflected property for SegmentParser: its Ignore and Order attributes are read once in
 * the constructor, inherited ones included, and its value is got and set by reflection on each
 * call.
 */
using System;
using System.Reflection;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.Parser.Mapper
{
    public class PropertyMapper
    {
        private readonly PropertyInfo _property;

        public PropertyMapper(PropertyInfo property)
        {
            _property = property;
            Ignore = property.GetCustomAttribute<IgnoreAttribute>(true) != null;
            // A property without an Order attribute gets -1, which OrderedProperties filters out,
            // so it is never read or written.
            Order = property.GetCustomAttribute<OrderAttribute>(true)?.Order ?? -1;
        }

        public bool Ignore { get; }

        /// <summary>
        /// -1 where the property has no Order attribute.
        /// </summary>
        public int Order { get; }

        public Type Type => _property.PropertyType;

        public object? Get(object target) => _property.GetValue(target);

        public void Set(object target, object? value) => _property.SetValue(target, value);
    }
}
