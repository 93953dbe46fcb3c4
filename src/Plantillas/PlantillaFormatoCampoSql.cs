namespace Plantillas
{
	/// <summary>
	/// Metodo FormatoCampoSql: un caso por cada campo no clave.
	/// </summary>
	public class PlantillaFormatoCampoSql : PlantillaBase
	{
		public PlantillaBase[] PlantillaCase = new PlantillaBase[0];

		public override string ToString()
		{
			return @"
		/// <summary>
		/// El valor del campo no clave numero index para los parametros del SQL, o DBNull si es
		/// nulo.
		/// </summary>
		protected object FormatoCampoSql(int index)
		{
			switch (index)
			{
#Casos#			}
			return DBNull.Value;
		}
"
				.Replace("#Casos#", Unir(PlantillaCase));
		}
	}
}
