/*
 * Combines reading and writing a TValue on a T, plus a replaceable provider that derives a TSource
 * from a T.
 */
namespace MisaRen.Common.ValueProviders.Interfaces
{
    public interface IValueGeterAndSetter<T, TSource, TValue> :
        IValueProvider<T, TValue>, IValueSetter<T, TValue>
    {
        IValueProvider<T, TSource> ParameterProvider { get; set; }
    }
}
