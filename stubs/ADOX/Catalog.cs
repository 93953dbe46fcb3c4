// Stand-in for the ADOX interop assembly (the COM library "Microsoft ADO Ext. for DDL and
// Security"), which needs COM and the Jet engine. It holds only the members that EstructuraDB
// calls, and reads the schema of the .mdb named by the connection string's Data Source through
// Debian's mdbtools (mdb-schema). On Windows the real COM reference takes its place.
using System;
using System.Collections;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;

namespace ADOX
{
	/// <summary>
	/// The ADO numbers of the types that the Jet provider reports for Access columns.
	/// </summary>
	public enum DataTypeEnum
	{
		adSmallInt = 2, adInteger = 3, adSingle = 4, adDouble = 5, adCurrency = 6, adDate = 7,
		adBoolean = 11, adUnsignedTinyInt = 17, adGUID = 72, adNumeric = 131,
		adVarWChar = 202, adLongVarWChar = 203, adLongVarBinary = 205
	}

	public enum KeyTypeEnum { adKeyPrimary = 1, adKeyForeign = 2 }

	public class Column
	{
		public string Name;
		public DataTypeEnum Type;
		/// <summary>In a foreign key's columns: the column of the related table.</summary>
		public string RelatedColumn;
	}

	public class Key
	{
		public KeyTypeEnum Type;
		public string RelatedTable;
		public Columns Columns = new Columns();
	}

	public class Table
	{
		public string Name;
		/// <summary>mdb-schema lists user tables only, so every one is a "TABLE".</summary>
		public string Type = "TABLE";
		public Columns Columns = new Columns();
		public Keys Keys = new Keys();
	}

	public class Columns : ArrayList {}
	public class Keys : ArrayList {}
	public class Tables : ArrayList {}

	public class Catalog
	{
		private object _activeConnection = null;
		private Tables _tables = new Tables();

		public Tables Tables
		{
			get { return _tables; }
		}

		/// <summary>
		/// Setting the connection string reads the whole schema: columns and their Access types from
		/// the "access" output of mdb-schema, keys and relations from its "mysql" output, which keeps
		/// the names' case.
		/// </summary>
		public object ActiveConnection
		{
			get { return _activeConnection; }
			set
			{
				_activeConnection = value;
				string archivo = Regex.Match((string)value, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
				_tables.Clear();
				LeerColumnas(MdbSchema(archivo, "access"));
				LeerClaves(MdbSchema(archivo, "mysql"));
			}
		}

		private void LeerColumnas(string esquema)
		{
			Table table = null;
			foreach (string linea in esquema.Split('\n'))
			{
				Match tabla = Regex.Match(linea, @"^CREATE TABLE \[(.+)\]");
				Match columna = Regex.Match(linea, @"^\s+\[(.+)\]\s+(.+?)\s*(\(\d+\))?( NOT NULL)?,?\s*$");
				if (tabla.Success)
				{
					table = new Table();
					table.Name = tabla.Groups[1].Value;
					_tables.Add(table);
				}
				else if (columna.Success && table != null)
				{
					Column column = new Column();
					column.Name = columna.Groups[1].Value;
					column.Type = TipoADO(columna.Groups[2].Value);
					table.Columns.Add(column);
				}
			}
		}

		private void LeerClaves(string esquema)
		{
			foreach (string linea in esquema.Split('\n'))
			{
				Match primaria = Regex.Match(linea, @"^ALTER TABLE `(.+?)` ADD PRIMARY KEY \((.+)\);");
				Match externa = Regex.Match(linea, @"^ALTER TABLE `(.+?)` ADD CONSTRAINT `.+?` FOREIGN KEY \((.+?)\) REFERENCES `(.+?)`\((.+?)\)");
				Key key = new Key();
				if (primaria.Success)
				{
					key.Type = KeyTypeEnum.adKeyPrimary;
					AgregarColumnas(key, primaria.Groups[2].Value, null);
					BuscarTabla(primaria.Groups[1].Value).Keys.Add(key);
				}
				else if (externa.Success)
				{
					key.Type = KeyTypeEnum.adKeyForeign;
					key.RelatedTable = externa.Groups[3].Value;
					AgregarColumnas(key, externa.Groups[2].Value, externa.Groups[4].Value);
					BuscarTabla(externa.Groups[1].Value).Keys.Add(key);
				}
			}
		}

		/// <summary>
		/// Column lists come as "`A`, `B`"; the related columns, where given, pair up by position.
		/// </summary>
		private static void AgregarColumnas(Key key, string nombres, string relacionadas)
		{
			string[] columnas = nombres.Trim('`').Split(new string[] { "`, `" }, StringSplitOptions.None);
			string[] otras = relacionadas == null ? null : relacionadas.Trim('`').Split(new string[] { "`, `" }, StringSplitOptions.None);
			for (int i = 0; i < columnas.Length; i++)
			{
				Column column = new Column();
				column.Name = columnas[i];
				if (otras != null)
					column.RelatedColumn = otras[i];
				key.Columns.Add(column);
			}
		}

		private Table BuscarTabla(string nombre)
		{
			foreach (Table table in _tables)
				if (table.Name == nombre)
					return table;
			return null;
		}

		/// <summary>
		/// What the Jet provider reports for each Access type that mdb-schema names.
		/// </summary>
		private static DataTypeEnum TipoADO(string tipoAccess)
		{
			switch (tipoAccess)
			{
				case "Boolean": return DataTypeEnum.adBoolean;
				case "Byte": return DataTypeEnum.adUnsignedTinyInt;
				case "Integer": return DataTypeEnum.adSmallInt;
				case "Long Integer": return DataTypeEnum.adInteger;
				case "Currency": return DataTypeEnum.adCurrency;
				case "Single": return DataTypeEnum.adSingle;
				case "Double": return DataTypeEnum.adDouble;
				case "DateTime": return DataTypeEnum.adDate;
				case "Text": return DataTypeEnum.adVarWChar;
				case "Memo/Hyperlink": return DataTypeEnum.adLongVarWChar;
				case "Replication ID": return DataTypeEnum.adGUID;
				case "Numeric": return DataTypeEnum.adNumeric;
				case "OLE":
				default: return DataTypeEnum.adLongVarBinary;
			}
		}

		private static string MdbSchema(string archivo, string backend)
		{
			ProcessStartInfo inicio = new ProcessStartInfo("mdb-schema", "\"" + archivo + "\" " + backend);
			inicio.UseShellExecute = false;
			inicio.RedirectStandardOutput = true;
			inicio.RedirectStandardError = true;
			inicio.StandardOutputEncoding = Encoding.UTF8;
			Process proceso = Process.Start(inicio);
			string salida = proceso.StandardOutput.ReadToEnd();
			string errores = proceso.StandardError.ReadToEnd();
			proceso.WaitForExit();
			if (proceso.ExitCode != 0)
				throw new InvalidOperationException("mdb-schema could not read " + archivo + ": " + errores);
			return salida;
		}
	}
}
