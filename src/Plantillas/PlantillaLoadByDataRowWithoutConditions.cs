namespace Plantillas
{
	/// <summary>
	/// Metodo LoadByDataRowWithoutConditions: carga cada campo de la fila.
	/// </summary>
	public class PlantillaLoadByDataRowWithoutConditions : PlantillaBase
	{
		public PlantillaLoadFieldFromDataRow[] PlantillaLoadFieldFromDataRow = new PlantillaLoadFieldFromDataRow[0];

		public override string ToString()
		{
			return @"
		protected void LoadByDataRowWithoutConditions(DataRow row)
		{
#Campos#		}
"
				.Replace("#Campos#", Unir(PlantillaLoadFieldFromDataRow));
		}
	}
}
