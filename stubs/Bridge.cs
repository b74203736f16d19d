// Stand-in for the Bridge.NET types that the binding uses, so it builds with the .NET SDK.
using System;

namespace Bridge
{
    public interface IObject
    {
    }

    public class GlobalMethodsAttribute : Attribute
    {
    }

    public class ScopeAttribute : Attribute
    {
    }

    public class NameAttribute : Attribute
    {
        public NameAttribute(string value)
        {
        }
    }

    public class FormerInterfaceAttribute : Attribute
    {
    }

    public class CombinedClassAttribute : Attribute
    {
    }

    public class StaticInterfaceAttribute : Attribute
    {
        public StaticInterfaceAttribute(string name)
        {
        }
    }

    public class IgnoreCastAttribute : Attribute
    {
    }

    public class TemplateAttribute : Attribute
    {
        public TemplateAttribute(string format)
        {
        }
    }
}
