namespace Plantillas
{
	/// <summary>
	/// Caso de FormatoCampoSql de un campo DateTime: la fecha sin milisegundos, que Jet no guarda y
	/// que hacen que no coincida el tipo del parametro.
	/// </summary>
	public class PlantillaTipoDateTime : PlantillaTipoInteger
	{
		public PlantillaTipoDateTime(string campo, int index) : base(campo, index)
		{
		}

		protected override string Valor()
		{
			return "_#Campo#.AddMilliseconds(-_#Campo#.Millisecond)";
		}
	}
}
