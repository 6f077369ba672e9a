namespace MisaRen.Revit.ExcelReader.Utils
{
	/// <summary>
	/// Class to represent argument with fixed value.
	/// </summary>
	/// <typeparam name="T">Type of value.</typeparam>
	internal class Argument<T> : IArgument<T>
	{
		private T _value;
		public Argument(T value)
		{
			_value = value;
		}

		/// <summary>
		/// Value is visible only through IArgument&lt;T&gt;, never on Argument&lt;T&gt; itself.
		/// </summary>
		T IArgument<T>.Value => _value;
	}
}
