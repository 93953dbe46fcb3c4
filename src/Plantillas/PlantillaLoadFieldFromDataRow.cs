namespace Plantillas
{
	/// <summary>
	/// Carga un campo de la fila, o lo deja nulo.
	/// </summary>
	public class PlantillaLoadFieldFromDataRow : PlantillaBase
	{
		public string Campo = "";
		public string TipoCSharp = "";

		public override string ToString()
		{
			return @"			_IsNull#Campo# = row.IsNull(""#Campo#"");
			if (!_IsNull#Campo#)
				_#Campo# = (#Tipo#)row[""#Campo#""];
"
				.Replace("#Campo#", Campo)
				.Replace("#Tipo#", TipoCSharp);
		}
	}
}
