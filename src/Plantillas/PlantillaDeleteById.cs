/*
 * Produces the public DeleteById method, which deletes by an explicit id instead of by the loaded
 * key.
 */
namespace Plantillas
{
	/// <summary>
	/// Metodo publico DeleteById.
	/// </summary>
	public class PlantillaDeleteById : PlantillaBase
	{
		public string ClavePrimaria = "";
		public string Tabla = "";

		/// <summary>
		/// Takes the table first and the key second, the reverse of the PlantillaDelete
		/// constructor.
		/// </summary>
		public PlantillaDeleteById(string tabla, string clavePrimaria)
		{
			ClavePrimaria = clavePrimaria;
			Tabla = tabla;
		}

		public override string ToString()
		{
			// The precondition is always true. The postcondition passes when this object's key is
			// null or differs from id: for example, with key 5 loaded, DeleteById(5) fails the
			// check unless the key was cleared.
			return @"
		/// <summary>
		/// Borra de #Tabla# el registro con ese #Clave#.
		/// </summary>
		public void DeleteById(Int32 id)
		{
			this.CheckPreConditions(""DeleteById"", true, """");
			this.DeleteWithoutConditions(id);
			this.CheckPostConditions(""DeleteById"", _IsNull#Clave# || _#Clave# != id, ""#Clave# sigue siendo "" + id + ""."");
		}
"
				.Replace("#Clave#", ClavePrimaria)
				.Replace("#Tabla#", Tabla);
		}
	}
}
