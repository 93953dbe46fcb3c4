namespace Plantillas
{
	/// <summary>
	/// La asignacion de la columna numero index en el UPDATE.
	/// </summary>
	public class PlantillaUpdateField : PlantillaBase
	{
		public string Campo = "";
		public int Index = 0;
		public string Separador = ", ";

		public PlantillaUpdateField(string campo, int index)
		{
			Campo = campo;
			Index = index;
		}

		public override string ToString()
		{
			return @"[#Campo#] = @p#Index##Separador#"
				.Replace("#Campo#", Campo)
				.Replace("#Index#", Index.ToString())
				.Replace("#Separador#", Separador);
		}
	}
}
