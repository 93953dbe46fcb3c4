namespace Plantillas
{
	/// <summary>
	/// Caso de FormatoCampoSql de un campo String: como el de un entero, el valor del campo.
	/// </summary>
	public class PlantillaTipoString : PlantillaTipoInteger
	{
		public PlantillaTipoString(string campo, int index) : base(campo, index)
		{
		}
	}
}
