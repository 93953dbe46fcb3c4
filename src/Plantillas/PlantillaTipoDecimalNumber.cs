namespace Plantillas
{
	/// <summary>
	/// Caso de FormatoCampoSql de un campo Decimal, Double o Single: como el de un entero, el valor
	/// del campo.
	/// </summary>
	public class PlantillaTipoDecimalNumber : PlantillaTipoInteger
	{
		public PlantillaTipoDecimalNumber(string campo, int index) : base(campo, index)
		{
		}
	}
}
