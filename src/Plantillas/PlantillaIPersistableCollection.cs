/*
 * Produces the IPersistableCollection interface, whose three members LoadAll, Save and Delete are
 * implemented by every class from PlantillaClassCollection; only #Namespace# is substituted.
 */
namespace Plantillas
{
	/// <summary>
	/// Interfaz IPersistableCollection: lo que puede hacer una coleccion.
	/// </summary>
	public class PlantillaIPersistableCollection : PlantillaBase
	{
		public override string ToString()
		{
			return @"namespace #Namespace#
{
	/// <summary>
	/// Lo que puede hacer una coleccion: cargar todos los registros de su tabla, guardarlos y
	/// borrarlos.
	/// </summary>
	public interface IPersistableCollection
	{
		void LoadAll();
		void Save();
		void Delete();
	}
}
"
				.Replace("#Namespace#", Namespace);
		}
	}
}
