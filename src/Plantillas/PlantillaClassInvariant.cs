namespace Plantillas
{
	/// <summary>
	/// Clase Invariant, en el namespace raiz: el texto de PreCondition con su nombre.
	/// </summary>
	public class PlantillaClassInvariant : PlantillaClassPreCondition
	{
		public PlantillaClassInvariant()
		{
			Nombre = "Invariant";
		}
	}
}
