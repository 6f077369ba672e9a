/*
 * Contract for assigning a TValue to a T item, with Provide returning a bool.
 */
namespace MisaRen.Common.ValueProviders.Interfaces
{
    public interface IValueSetter<T, TValue>
    {
        bool SetValue(T item, TValue value);
    }
}
