/*
 * Produces the public Exists method, which delegates to ExistsWithoutConditions and returns its
 * answer.
 */
namespace Plantillas
{
	/// <summary>
	/// Metodo publico Exists.
	/// </summary>
	public class PlantillaExists : PlantillaBase
	{
		public string ClavePrimaria = "";
		public string Tabla = "";

		public PlantillaExists(string clavePrimaria, string tabla)
		{
			ClavePrimaria = clavePrimaria;
			Tabla = tabla;
		}

		public override string ToString()
		{
			// The postcondition only rules out finding a record while the key is null: a false
			// result always passes, and a true result passes only with a non-null key.
			return @"
		/// <summary>
		/// Si hay en #Tabla# un registro con el #Clave# de este.
		/// </summary>
		public bool Exists()
		{
			this.CheckPreConditions(""Exists"", true, """");
			bool exists = this.ExistsWithoutConditions();
			this.CheckPostConditions(""Exists"", !exists || !_IsNull#Clave#, ""existe sin #Clave#."");
			return exists;
		}
"
				.Replace("#Clave#", ClavePrimaria)
				.Replace("#Tabla#", Tabla);
		}
	}
}
