#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace _03b_ProcessModel._3b_ProcessModel_WindowsPhone_XamlTypeInfo
{
    internal delegate object Activator();
    internal delegate void AddToCollection(object instance, object item);
    internal delegate void AddToDictionary(object instance, object key, object item);
    internal delegate object Getter(object instance);
    internal delegate void Setter(object instance, object value);
}
#pragma warning restore 108
#pragma warning restore 114
