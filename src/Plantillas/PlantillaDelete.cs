/*
 * Produces the public Delete method of a table class, which wraps DeleteWithoutConditions between
 * a precondition and a postcondition on the primary key.
 */
namespace Plantillas
{
	/// <summary>
	/// Metodo publico Delete.
	/// </summary>
	public class PlantillaDelete : PlantillaBase
	{
		public string ClavePrimaria = "";
		public string Tabla = "";

		public PlantillaDelete(string clavePrimaria, string tabla)
		{
			ClavePrimaria = clavePrimaria;
			Tabla = tabla;
		}

		public override string ToString()
		{
			// The precondition requires a loaded key, and the postcondition requires
			// DeleteWithoutConditions to have set the key's IsNull flag back to true.
			return @"
		/// <summary>
		/// Borra de #Tabla# el registro cargado; su #Clave# queda nulo.
		/// </summary>
		public void Delete()
		{
			this.CheckPreConditions(""Delete"", !_IsNull#Clave#, ""#Clave# es nulo."");
			this.DeleteWithoutConditions(_#Clave#);
			this.CheckPostConditions(""Delete"", _IsNull#Clave#, ""#Clave# no es nulo."");
		}
"
				.Replace("#Clave#", ClavePrimaria)
				.Replace("#Tabla#", Tabla);
		}
	}
}
