namespace Plantillas
{
	/// <summary>
	/// Clase PostCondition, en el namespace raiz: el texto de PreCondition con su nombre.
	/// </summary>
	public class PlantillaClassPostCondition : PlantillaClassPreCondition
	{
		public PlantillaClassPostCondition()
		{
			Nombre = "PostCondition";
		}
	}
}
