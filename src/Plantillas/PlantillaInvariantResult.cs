namespace Plantillas
{
	/// <summary>
	/// Clase InvariantResult, en el namespace raiz: el texto de PreConditionResult con su nombre.
	/// </summary>
	public class PlantillaInvariantResult : PlantillaPreConditionResult
	{
		public PlantillaInvariantResult()
		{
			Nombre = "Invariant";
		}
	}
}
