using System;
using System.Collections.Generic;
using System.Reflection;

namespace Think.Edifact.Parser.Mapper
{
    public class TypeMapper
    {
        public TypeMapper(Type type)
        {
            // Kept in declaration order, so properties of equal Order stay in that order when sorted.
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                Properties[property.Name] = new PropertyMapper(property);
        }

        public Dictionary<string, PropertyMapper> Properties { get; } = new();
    }
}
