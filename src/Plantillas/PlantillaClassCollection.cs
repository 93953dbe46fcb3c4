/*
 * Produces the source of the typed collection class for one table, which loads rows through OleDb
 * and builds one table object per row. Tabla fills the class and SQL names, NamespaceRaiz gives
 * the prefix of the BusinessModel, Connection and Interface usings (for example
 * "Tienda.Collection" yields "Tienda.BusinessModel"), and the PlantillaLoadBy items are pasted at
 * the #LoadBy# marker.
 */
namespace Plantillas
{
	/// <summary>
	/// La coleccion tipada de una tabla, con un LoadBy por cada clave externa.
	/// </summary>
	public class PlantillaClassCollection : PlantillaBase
	{
		public string Tabla = "";
		/// <summary>
		/// Each item adds one LoadBy method; with the empty default the class has only LoadAll.
		/// </summary>
		public PlantillaLoadBy[] PlantillaLoadBy = new PlantillaLoadBy[0];

		public override string ToString()
		{
			// Load clears the list before filling it, so every load replaces the contents, and it
			// closes the connection in finally even when Fill fails. #LoadBy# is replaced last, so
			// the joined LoadBy text goes through no other substitution.
			return @"using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using #Raiz#.BusinessModel;
using #Raiz#.Connection;
using #Raiz#.Interface;

namespace #Namespace#
{
	/// <summary>
	/// Coleccion de registros de #Tabla#.
	/// </summary>
	public class Collection#Tabla# : CollectionBase, IPersistableCollection
	{
		public #Tabla# this[int index]
		{
			get { return (#Tabla#)this.List[index]; }
		}

		public int Add(#Tabla# item)
		{
			return this.List.Add(item);
		}

		public void LoadAll()
		{
			this.Load(new OleDbCommand(""SELECT * FROM [#Tabla#]""));
		}
#LoadBy#
		public void Save()
		{
			foreach (#Tabla# item in this.List)
				item.Save();
		}

		public void Delete()
		{
			foreach (#Tabla# item in this.List)
				item.Delete();
			this.Clear();
		}

		/// <summary>
		/// Reemplaza el contenido por los registros de las filas que da el comando.
		/// </summary>
		private void Load(OleDbCommand command)
		{
			this.Clear();
			OleDbConnection connection = CurrentConnection.GetConnection();
			try
			{
				command.Connection = connection;
				DataTable dataTable = new DataTable();
				new OleDbDataAdapter(command).Fill(dataTable);
				foreach (DataRow row in dataTable.Rows)
				{
					#Tabla# item = new #Tabla#();
					item.LoadByDataRow(row);
					this.List.Add(item);
				}
			}
			finally
			{
				connection.Close();
			}
		}
	}
}
"
				.Replace("#Namespace#", Namespace)
				.Replace("#Raiz#", NamespaceRaiz())
				.Replace("#Tabla#", Tabla)
				.Replace("#LoadBy#", Unir(PlantillaLoadBy));
		}
	}
}
