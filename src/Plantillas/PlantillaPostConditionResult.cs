namespace Plantillas
{
	/// <summary>
	/// Clase PostConditionResult, en el namespace raiz: el texto de PreConditionResult con su nombre.
	/// </summary>
	public class PlantillaPostConditionResult : PlantillaPreConditionResult
	{
		public PlantillaPostConditionResult()
		{
			Nombre = "PostCondition";
		}
	}
}
