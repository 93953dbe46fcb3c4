/*
 * Builds the C# source of one table's generated class by filling a single text pattern. The scalar
 * fields supply the namespace, the root namespace and the class name. Each part field is another
 * template whose ToString output is dropped into its slot: array parts are joined end to end by
 * Unir, and single parts are inserted once. The slots follow a fixed order, ending with
 * FormatoCampoSql just before the closing brace.
 */
namespace Plantillas
{
	/// <summary>
	/// La clase TableModel de una tabla, hecha con las plantillas de cada una de sus partes.
	/// </summary>
	public class PlantillaClassTableModel : PlantillaBase
	{
		/// <summary>
		/// Joined in front of NombreTabla to form the class name: with "TableModel" and "Clientes"
		/// the class is TableModelClientes, the base type that PlantillaClassIdentidad's output
		/// derives from.
		/// </summary>
		public string PrefijoNombreClase = "";
		public string NombreTabla = "";
		public string RootNamespace = "";
		/// <summary>
		/// For array parts, an empty array adds nothing to its slot. These fields start unset, and
		/// a null array makes Unir throw NullReferenceException inside ToString.
		/// </summary>
		public PlantillaField[] PlantillaField;
		public PlantillaIsNullField[] PlantillaIsNullField;
		/// <summary>
		/// Every single part must be set before ToString, because ToString calls ToString on each
		/// of them directly.
		/// </summary>
		public PlantillaClavePrimaria PlantillaClavePrimaria;
		public PlantillaProperty[] PlantillaPropertys;
		public PlantillaIsNullProperty[] PlantillaIsNullProperty;
		public PlantillaObjectProperty[] PlantillaObjectProperty;
		public PlantillaCollection[] PlantillaCollection;
		public PlantillaWithConditions PlantillaWithConditions;
		public PlantillaLoadById PlantillaLoadById;
		public PlantillaLoadByIdWithoutConditions PlantillaLoadByIdWithoutConditions;
		public PlantillaLoadByDataRow PlantillaLoadByDataRow;
		public PlantillaLoadByDataRowWithoutConditions PlantillaLoadByDataRowWithoutConditions;
		public PlantillaExists PlantillaExists;
		public PlantillaExistsWithoutConditions PlantillaExistsWithoutConditions;
		public PlantillaDelete PlantillaDelete;
		public PlantillaDeleteById PlantillaDeleteById;
		public PlantillaDeleteWithoutConditions PlantillaDeleteWithoutConditions;
		public PlantillaSave PlantillaSave;
		public PlantillaSaveBeforeEntities PlantillaSaveBeforeEntities;
		public PlantillaInsertWithoutConditions PlantillaInsertWithoutConditions;
		public PlantillaUpdateWithoutConditions PlantillaUpdateWithoutConditions;
		public PlantillaSaveAfterEntities PlantillaSaveAfterEntities;
		public PlantillaFormatoCampoSql PlantillaFormatoCampoSql;

		public override string ToString()
		{
			// The replacements run in order over the growing text, so the name placeholders are
			// filled before any part is inserted. A part's output must therefore already carry its
			// own names and must not contain a placeholder that is replaced further down, or that
			// text would be rewritten too. Each part brings its own leading line break and
			// indentation, which is why the slots sit side by side with no separators.
			return @"using System;
using System.Data;
using System.Data.OleDb;
using #Raiz#.BusinessModel;
using #Raiz#.Collection;
using #Raiz#.Connection;
using #Raiz#.Interface;
using #Raiz#.ReferenceException;

namespace #Namespace#
{
	/// <summary>
	/// Tabla #Tabla#. Se genera de nuevo cada vez: el codigo propio va en #Raiz#.BusinessModel.#Tabla#.
	/// </summary>
	public class #Clase# : IPersistable
	{
#Campos##IsNullCampos##ClavePrimaria##Propiedades##IsNullPropiedades##Objetos##Colecciones##WithConditions##LoadById##LoadByIdWithoutConditions##LoadByDataRow##LoadByDataRowWithoutConditions##Exists##ExistsWithoutConditions##Delete##DeleteById##DeleteWithoutConditions##Save##SaveBeforeEntities##Insert##Update##SaveAfterEntities##FormatoCampoSql#	}
}
"
				.Replace("#Namespace#", Namespace)
				.Replace("#Raiz#", RootNamespace)
				.Replace("#Clase#", PrefijoNombreClase + NombreTabla)
				.Replace("#Tabla#", NombreTabla)
				.Replace("#Campos#", Unir(PlantillaField))
				.Replace("#IsNullCampos#", Unir(PlantillaIsNullField))
				.Replace("#ClavePrimaria#", PlantillaClavePrimaria.ToString())
				.Replace("#Propiedades#", Unir(PlantillaPropertys))
				.Replace("#IsNullPropiedades#", Unir(PlantillaIsNullProperty))
				.Replace("#Objetos#", Unir(PlantillaObjectProperty))
				.Replace("#Colecciones#", Unir(PlantillaCollection))
				.Replace("#WithConditions#", PlantillaWithConditions.ToString())
				.Replace("#LoadById#", PlantillaLoadById.ToString())
				.Replace("#LoadByIdWithoutConditions#", PlantillaLoadByIdWithoutConditions.ToString())
				.Replace("#LoadByDataRow#", PlantillaLoadByDataRow.ToString())
				.Replace("#LoadByDataRowWithoutConditions#", PlantillaLoadByDataRowWithoutConditions.ToString())
				.Replace("#Exists#", PlantillaExists.ToString())
				.Replace("#ExistsWithoutConditions#", PlantillaExistsWithoutConditions.ToString())
				.Replace("#Delete#", PlantillaDelete.ToString())
				.Replace("#DeleteById#", PlantillaDeleteById.ToString())
				.Replace("#DeleteWithoutConditions#", PlantillaDeleteWithoutConditions.ToString())
				.Replace("#Save#", PlantillaSave.ToString())
				.Replace("#SaveBeforeEntities#", PlantillaSaveBeforeEntities.ToString())
				.Replace("#Insert#", PlantillaInsertWithoutConditions.ToString())
				.Replace("#Update#", PlantillaUpdateWithoutConditions.ToString())
				.Replace("#SaveAfterEntities#", PlantillaSaveAfterEntities.ToString())
				.Replace("#FormatoCampoSql#", PlantillaFormatoCampoSql.ToString());
		}
	}
}
