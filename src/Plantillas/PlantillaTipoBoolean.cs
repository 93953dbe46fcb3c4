namespace Plantillas
{
	/// <summary>
	/// Caso de FormatoCampoSql de un campo Boolean: como el de un entero, el valor del campo.
	/// </summary>
	public class PlantillaTipoBoolean : PlantillaTipoInteger
	{
		public PlantillaTipoBoolean(string campo, int index) : base(campo, index)
		{
		}
	}
}
