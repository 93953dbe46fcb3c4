namespace Plantillas
{
	/// <summary>
	/// Propiedad de un campo que no es clave: leerlo nulo lanza IsNullFalseException.
	/// </summary>
	public class PlantillaProperty : PlantillaBase
	{
		public string NombreCampo = "";
		public string TipoRetornado = "";

		public override string ToString()
		{
			return @"
		public #Tipo# #Campo#
		{
			get
			{
				if (_IsNull#Campo#)
					throw new IsNullFalseException(""#Campo#"");
				return _#Campo#;
			}
			set
			{
				_#Campo# = value;
				_IsNull#Campo# = false;
			}
		}
"
				.Replace("#Tipo#", TipoRetornado)
				.Replace("#Campo#", NombreCampo);
		}
	}
}
