namespace Plantillas
{
	/// <summary>
	/// Clase InvariantException: el texto de PreConditionException con su nombre.
	/// </summary>
	public class PlantillaInvariantException : PlantillaPreConditionException
	{
		public PlantillaInvariantException()
		{
			Nombre = "Invariant";
		}
	}
}
