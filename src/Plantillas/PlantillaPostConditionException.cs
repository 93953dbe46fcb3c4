namespace Plantillas
{
	/// <summary>
	/// Clase PostConditionException: el texto de PreConditionException con su nombre.
	/// </summary>
	public class PlantillaPostConditionException : PlantillaPreConditionException
	{
		public PlantillaPostConditionException()
		{
			Nombre = "PostCondition";
		}
	}
}
