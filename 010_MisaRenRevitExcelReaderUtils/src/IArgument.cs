namespace MisaRen.Revit.ExcelReader.Utils
{
	/// <summary>
	/// Argument with a value to read.
	/// </summary>
	/// <typeparam name="T">Type of value.</typeparam>
	internal interface IArgument<T>
	{
		T Value { get; }
	}
}
