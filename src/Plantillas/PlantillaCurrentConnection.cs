/*
 * Produces the static CurrentConnection class, which holds one connection string for the whole
 * generated layer and hands out connections to the generated Load, LoadById and Insert code.
 */
namespace Plantillas
{
	/// <summary>
	/// Clase CurrentConnection: la cadena de conexion de la capa generada y su conexion.
	/// </summary>
	public class PlantillaCurrentConnection : PlantillaBase
	{
		public override string ToString()
		{
			// GetConnection opens a new connection on each call, using the string held at that
			// moment; the generated callers close it in a finally block. The private constructor
			// keeps the class from being instantiated.
			return @"using System.Data.OleDb;

namespace #Namespace#
{
	/// <summary>
	/// La cadena de conexion de la capa generada y la conexion abierta que entrega.
	/// </summary>
	public class CurrentConnection
	{
		private static string _connectionString = ""Provider=Microsoft.Jet.OLEDB.4.0;Data Source="";

		private CurrentConnection()
		{
		}

		public static string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Una conexion nueva y abierta; quien la pide la cierra.
		/// </summary>
		public static OleDbConnection GetConnection()
		{
			OleDbConnection connection = new OleDbConnection(_connectionString);
			connection.Open();
			return connection;
		}
	}
}
"
				.Replace("#Namespace#", Namespace);
		}
	}
}
