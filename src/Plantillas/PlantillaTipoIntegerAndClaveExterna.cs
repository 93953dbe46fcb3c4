namespace Plantillas
{
	/// <summary>
	/// Caso de FormatoCampoSql de una clave externa entera: la clave del registro al que apunta si
	/// esta cargado, si no el campo, que tiene el nombre de esa clave.
	/// </summary>
	public class PlantillaTipoIntegerAndClaveExterna : PlantillaBase
	{
		public string TablaPrimaria = "";
		public string ClavePrimariaDeLaTablaPrimaria = "";
		public int Index = 0;

		public PlantillaTipoIntegerAndClaveExterna(string tablaPrimaria, string clavePrimariaDeLaTablaPrimaria, int index)
		{
			TablaPrimaria = tablaPrimaria;
			ClavePrimariaDeLaTablaPrimaria = clavePrimariaDeLaTablaPrimaria;
			Index = index;
		}

		public override string ToString()
		{
			return @"				case #Index#:
					if (_#Tabla# != null)
						return _#Tabla#.#Clave#;
					if (_IsNull#Clave#)
						return DBNull.Value;
					return _#Clave#;
"
				.Replace("#Tabla#", TablaPrimaria)
				.Replace("#Clave#", ClavePrimariaDeLaTablaPrimaria)
				.Replace("#Index#", Index.ToString());
		}
	}
}
