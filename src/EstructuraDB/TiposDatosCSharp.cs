namespace EstructuraDB
{
	/// <summary>
	/// Tipos de C# de los campos; el nombre de cada uno se escribe tal cual en el codigo generado.
	/// </summary>
	public enum TiposDatosCSharp
	{
		Boolean,
		Byte,
		Int16,
		Int32,
		UInt32,
		Int64,
		Single,
		Float,
		Double,
		Decimal,
		DateTime,
		String,
		Guid,
		Object
	}
}
