namespace Plantillas
{
	/// <summary>
	/// Indicador privado de campo nulo; todo campo empieza nulo.
	/// </summary>
	public class PlantillaIsNullField : PlantillaBase
	{
		public string NombreCampo = "";

		public override string ToString()
		{
			return @"		private bool _IsNull#Campo# = true;
"
				.Replace("#Campo#", NombreCampo);
		}
	}
}
