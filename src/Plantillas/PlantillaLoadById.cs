/*
 * Produces the public LoadById method, which wraps LoadByIdWithoutConditions in precondition and
 * postcondition checks.
 */
namespace Plantillas
{
	/// <summary>
	/// Metodo publico LoadById.
	/// </summary>
	public class PlantillaLoadById : PlantillaBase
	{
		public string ClavePrimaria = "";
		public string Tabla = "";

		public PlantillaLoadById(string clavePrimaria, string tabla)
		{
			ClavePrimaria = clavePrimaria;
			Tabla = tabla;
		}

		public override string ToString()
		{
			// The postcondition requires the key to be non-null and equal to id afterwards. A
			// missing row never reaches this check, because LoadByIdWithoutConditions throws
			// RecordNotFoundException first.
			return @"
		/// <summary>
		/// Carga el registro de #Tabla# con ese #Clave#.
		/// </summary>
		public void LoadById(Int32 id)
		{
			this.CheckPreConditions(""LoadById"", true, """");
			this.LoadByIdWithoutConditions(id);
			this.CheckPostConditions(""LoadById"", !_IsNull#Clave# && _#Clave# == id, ""no se cargo #Clave# "" + id + ""."");
		}
"
				.Replace("#Clave#", ClavePrimaria)
				.Replace("#Tabla#", Tabla);
		}
	}
}
