namespace Plantillas
{
	/// <summary>
	/// Campo privado de un campo de la tabla.
	/// </summary>
	public class PlantillaField : PlantillaBase
	{
		public string NombreCampo = "";
		public string TipoCSharp = "";

		public override string ToString()
		{
			return @"		private #Tipo# _#Campo#;
"
				.Replace("#Tipo#", TipoCSharp)
				.Replace("#Campo#", NombreCampo);
		}
	}
}
