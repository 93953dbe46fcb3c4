/*
 * Produces the protected method that loads one record by key through a parameterized SELECT and
 * then resets the lazily loaded collections.
 */
namespace Plantillas
{
	/// <summary>
	/// Metodo LoadByIdWithoutConditions; despues de cargar, las colecciones quedan para volver
	/// a cargarse.
	/// </summary>
	public class PlantillaLoadByIdWithoutConditions : PlantillaBase
	{
		public string ClavePrimaria = "";
		public string Tabla = "";
		/// <summary>
		/// Holds one item per collection property of the table; their joined text is placed after
		/// the finally block.
		/// </summary>
		public PlantillaSetCollectionToNull[] PlantillaSetCollectionToNull = new PlantillaSetCollectionToNull[0];

		public PlantillaLoadByIdWithoutConditions(string clavePrimaria, string tabla)
		{
			ClavePrimaria = clavePrimaria;
			Tabla = tabla;
		}

		public override string ToString()
		{
			// Only the first row is loaded, and zero rows throw before any field changes. Because
			// #Colecciones# follows the try/finally, the collections are reset only after a
			// successful load and after the connection has closed, so a RecordNotFoundException
			// leaves them unchanged.
			return @"
		/// <summary>
		/// Lanza RecordNotFoundException si no hay registro; las colecciones se cargan de nuevo al pedirlas.
		/// </summary>
		protected void LoadByIdWithoutConditions(Int32 id)
		{
			OleDbConnection connection = CurrentConnection.GetConnection();
			try
			{
				OleDbDataAdapter adapter = new OleDbDataAdapter(""SELECT * FROM [#Tabla#] WHERE [#Clave#] = @id"", connection);
				adapter.SelectCommand.Parameters.AddWithValue(""@id"", id);
				DataTable dataTable = new DataTable();
				adapter.Fill(dataTable);
				if (dataTable.Rows.Count == 0)
					throw new RecordNotFoundException(""#Tabla#"", id);
				this.LoadByDataRowWithoutConditions(dataTable.Rows[0]);
			}
			finally
			{
				connection.Close();
			}
#Colecciones#		}
"
				.Replace("#Clave#", ClavePrimaria)
				.Replace("#Tabla#", Tabla)
				.Replace("#Colecciones#", Unir(PlantillaSetCollectionToNull));
		}
	}
}
