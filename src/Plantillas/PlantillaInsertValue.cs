namespace Plantillas
{
	/// <summary>
	/// El parametro de la columna numero index en el INSERT.
	/// </summary>
	public class PlantillaInsertValue : PlantillaBase
	{
		public int Index = 0;
		public string Separador = ", ";

		public PlantillaInsertValue(int index)
		{
			Index = index;
		}

		public override string ToString()
		{
			return @"@p#Index##Separador#"
				.Replace("#Index#", Index.ToString())
				.Replace("#Separador#", Separador);
		}
	}
}
