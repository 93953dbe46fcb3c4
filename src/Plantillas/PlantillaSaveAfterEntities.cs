/*
 * Produces the SaveAfterEntities method, whose body is built from the collection save blocks.
 */
namespace Plantillas
{
	/// <summary>
	/// Metodo SaveAfterEntities: guarda las colecciones de este.
	/// </summary>
	public class PlantillaSaveAfterEntities : PlantillaBase
	{
		/// <summary>
		/// Each element renders one block that saves a collection only if it was loaded.
		/// </summary>
		public PlantillaSaveOneCollection[] PlantillaSaveOneCollection = new PlantillaSaveOneCollection[0];

		public override string ToString()
		{
			// The #Colecciones# placeholder has no indentation because each block carries its own
			// tabs and trailing newline.
			return @"
		/// <summary>
		/// Guarda las colecciones que se cargaron.
		/// </summary>
		private void SaveAfterEntities()
		{
#Colecciones#		}
"
				.Replace("#Colecciones#", Unir(PlantillaSaveOneCollection));
		}
	}
}
