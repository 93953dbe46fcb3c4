/*
 * Produces the text of the exception class thrown when a table has no record with a given id.
 */
namespace Plantillas
{
	/// <summary>
	/// Clase RecordNotFoundException: no hay registro con ese id.
	/// </summary>
	public class PlantillaRecordNotFoundException : PlantillaBase
	{
		public override string ToString()
		{
			// The id is joined as text, so table Cliente and id 5 give the message "No hay
			// registro en Cliente con id 5."
			return @"namespace #Namespace#
{
	/// <summary>
	/// No hay registro en la tabla con ese id.
	/// </summary>
	public class RecordNotFoundException : CustomException
	{
		public RecordNotFoundException(string table, object id) : base(""No hay registro en "" + table + "" con id "" + id + ""."")
		{
		}
	}
}
"
				.Replace("#Namespace#", Namespace);
		}
	}
}
