namespace Plantillas
{
	/// <summary>
	/// Una columna de la lista del INSERT.
	/// </summary>
	public class PlantillaInsertField : PlantillaBase
	{
		public string Campo = "";
		public string Separador = ", ";

		public PlantillaInsertField(string campo)
		{
			Campo = campo;
		}

		public override string ToString()
		{
			return @"[#Campo#]#Separador#"
				.Replace("#Campo#", Campo)
				.Replace("#Separador#", Separador);
		}
	}
}
