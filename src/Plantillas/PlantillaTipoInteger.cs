namespace Plantillas
{
	/// <summary>
	/// Caso de FormatoCampoSql de un campo entero: el valor del campo, o DBNull si es nulo.
	/// </summary>
	public class PlantillaTipoInteger : PlantillaBase
	{
		public string Campo = "";
		public int Index = 0;

		/// <summary>
		/// La expresion que da el valor del campo.
		/// </summary>
		protected virtual string Valor()
		{
			return "_#Campo#";
		}

		public PlantillaTipoInteger(string campo, int index)
		{
			Campo = campo;
			Index = index;
		}

		public override string ToString()
		{
			return @"				case #Index#:
					if (_IsNull#Campo#)
						return DBNull.Value;
					return #Valor#;
"
				.Replace("#Valor#", Valor())
				.Replace("#Campo#", Campo)
				.Replace("#Index#", Index.ToString());
		}
	}
}
