using System;

namespace Think.Edifact.Parser.Attributes
{
    // Status markers of the directory. They document an element; the parser does not check them.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class MandatoryAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class RequiredAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class OptionalAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class DependingAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class NotUsedAttribute : Attribute { }

    /// <summary>
    /// Position of the element. Properties are read and written sorted by it; a property without
    /// it is left out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class OrderAttribute : Attribute
    {
        public OrderAttribute(int order) { Order = order; }

        public int Order { get; }
    }

    /// <summary>
    /// The property is no element of the message.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : Attribute { }
}
