/*
 * Produces one LoadBy method of a collection, which filters the external table by a foreign key
 * column; PlantillaClassCollection pastes these methods at its #LoadBy# marker.
 */
namespace Plantillas
{
	/// <summary>
	/// Metodo LoadBy de una coleccion, por una clave externa (relacion muchos a uno).
	/// </summary>
	public class PlantillaLoadBy : PlantillaBase
	{
		public string CampoClaveExterna = "";
		public string CampoClavePrimaria = "";
		public string TablaExterna = "";
		public string TablaPrimaria = "";

		public override string ToString()
		{
			// The method is named after the foreign key column, so a column IdCliente in Pedido
			// gives LoadByIdCliente, and the id is bound as a parameter. The command is created
			// without a connection because the collection's Load sets it.
			return @"
		/// <summary>
		/// Carga los #Externa# cuyo #ClaveExterna# apunta al registro de #Primaria# con ese #ClavePrimaria#.
		/// </summary>
		public void LoadBy#ClaveExterna#(Int32 id)
		{
			OleDbCommand command = new OleDbCommand(""SELECT * FROM [#Externa#] WHERE [#ClaveExterna#] = @id"");
			command.Parameters.AddWithValue(""@id"", id);
			this.Load(command);
		}
"
				.Replace("#Externa#", TablaExterna)
				.Replace("#ClaveExterna#", CampoClaveExterna)
				.Replace("#Primaria#", TablaPrimaria)
				.Replace("#ClavePrimaria#", CampoClavePrimaria);
		}
	}
}
