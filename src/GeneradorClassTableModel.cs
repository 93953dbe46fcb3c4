/*
 * Turns one Tabla into the text of a TableModel class. Generar casts the input and fills a
 * PlantillaClassTableModel with sub-templates built from the table's fields, its primary key and
 * the relations the database's ManejadorRelaciones lists for it. It then renders the whole class
 * with ToString into TableModel<name>.cs. The field-based builders walk tabla.Campos in order. The
 * relation-based builders each fetch their own ManejadorRelaciones and read either
 * ListarRelacionesUnoEne or ListarRelacionesEneUno, taking names from the relation's TablaExterna
 * or TablaPrimaria side.
 */
using System;
using System.Collections;
using EstructuraDB;
using Plantillas;

namespace GeneradorAccess
{
	public class GeneradorClassTableModel : Generador
	{
		public override Codigo Generar( Object entrada )
		{
			// An input that is not a Tabla throws InvalidCastException here, before anything is
			// built.
			EstructuraDB.Tabla tabla = (EstructuraDB.Tabla) entrada;
            // For example, table Cliente gives TableModelCliente.cs.
            string archivo = "TableModel" + tabla.Nombre + ".cs";
            string directorio = "TableModel";
			
			Plantillas.PlantillaClassTableModel plantillaClassTableModel = new PlantillaClassTableModel();
            plantillaClassTableModel.PrefijoNombreClase  = "TableModel";
            plantillaClassTableModel.NombreTabla         = tabla.Nombre;
			plantillaClassTableModel.Namespace           = GeneradorAccess.Generador.Namespace + ".TableModel";
            plantillaClassTableModel.RootNamespace       = GeneradorAccess.Generador.Namespace;
            // Properties, IsNull properties, IsNull fields and private fields each come from a
            // separate pass over tabla.Campos.
            plantillaClassTableModel.PlantillaPropertys          = this.Properties(tabla);
            plantillaClassTableModel.PlantillaIsNullProperty     = this.IsNullPropertys(tabla);
            plantillaClassTableModel.PlantillaIsNullField        = this.CargarPlantillaIsNullField(tabla);
			plantillaClassTableModel.PlantillaField              = this.CargarPlantillaPrivateField(tabla);
			// This and several constructors below read tabla.ClavePrimaria.Nombre, so a table
			// whose ClavePrimaria is null throws NullReferenceException here.
			plantillaClassTableModel.PlantillaLoadById           = new PlantillaLoadById(tabla.ClavePrimaria.Nombre, tabla.Nombre );
            plantillaClassTableModel.PlantillaLoadByDataRow      = this.CargarPlantillaLoadByDataRow(tabla);
            plantillaClassTableModel.PlantillaDelete             = new PlantillaDelete( tabla.ClavePrimaria.Nombre, tabla.Nombre );
            // The argument order here is table name then key, the reverse of the neighbouring
            // constructors.
            plantillaClassTableModel.PlantillaDeleteById         = new PlantillaDeleteById(tabla.Nombre, tabla.ClavePrimaria.Nombre);
			plantillaClassTableModel.PlantillaExists             = new PlantillaExists( tabla.ClavePrimaria.Nombre, tabla.Nombre );
            plantillaClassTableModel.PlantillaUpdateWithoutConditions = this.CargarPlantillaUpdate(tabla);
            plantillaClassTableModel.PlantillaInsertWithoutConditions = this.CargarPlantillaInsert(tabla);
            plantillaClassTableModel.PlantillaDeleteWithoutConditions = new PlantillaDeleteWithoutConditions( tabla.ClavePrimaria.Nombre, tabla.Nombre );
            plantillaClassTableModel.PlantillaFormatoCampoSql           = this.CargarPlantillaFormatoCampoSql(tabla);
            // PlantillaSave and PlantillaWithConditions are created without any table data.
            plantillaClassTableModel.PlantillaSave               = new PlantillaSave();
            plantillaClassTableModel.PlantillaWithConditions     = new PlantillaWithConditions();
            plantillaClassTableModel.PlantillaClavePrimaria      = new PlantillaClavePrimaria(tabla.ClavePrimaria.Nombre);
            plantillaClassTableModel.PlantillaLoadByIdWithoutConditions         = this.CargarPlantillaLoadByIdWithoutConditions(tabla);
            plantillaClassTableModel.PlantillaLoadByDataRowWithoutConditions         = this.CargarPlantillaLoadByDataRowWithoutConditions(tabla);
            plantillaClassTableModel.PlantillaExistsWithoutConditions   = new PlantillaExistsWithoutConditions( tabla.ClavePrimaria.Nombre, tabla.Nombre );
            // Collection, like SaveAfterEntities and LoadByIdWithoutConditions, reads the UnoEne
            // list. ObjectProperty and SaveBeforeEntities read the EneUno list.
            plantillaClassTableModel.PlantillaCollection = this.CargarPlantillaCollection(tabla);
            plantillaClassTableModel.PlantillaObjectProperty = this.CargarPlantillaObjectProperty(tabla);
            plantillaClassTableModel.PlantillaSaveBeforeEntities = this.CargarPlantillaSaveBeforeEntities(tabla);
            plantillaClassTableModel.PlantillaSaveAfterEntities  = this.CargarPlantillaSaveAfterEntities(tabla);

			
			string mensaje = plantillaClassTableModel.ToString();
			return new Codigo(mensaje, archivo, directorio);
		}

        /// <summary>
        /// Builds the by-id loader from the key and table names, then adds one
        /// PlantillaSetCollectionToNull for each relation from ListarRelacionesUnoEne, naming that
        /// relation's TablaExterna. For example, two relations whose external tables are Pedido and
        /// Factura give two entries, in the order the list returns them.
        /// </summary>
        private Plantillas.PlantillaLoadByIdWithoutConditions CargarPlantillaLoadByIdWithoutConditions(EstructuraDB.Tabla tabla)
        {
            System.Collections.ArrayList arrayList = new ArrayList();
            
            Plantillas.PlantillaLoadByIdWithoutConditions plantillaLoadByIdWithoutCondition = new PlantillaLoadByIdWithoutConditions(tabla.ClavePrimaria.Nombre, tabla.Nombre);

            EstructuraDB.ManejadorRelaciones manejadorRelaciones = tabla.BaseDeDatos.TraerManejadorRelaciones();
            EstructuraDB.Relacion[] relaciones = manejadorRelaciones.ListarRelacionesUnoEne(tabla.Nombre);

            foreach (EstructuraDB.Relacion relacion in relaciones)
            {
                Plantillas.PlantillaSetCollectionToNull plantillaSetCollectionToNull = new PlantillaSetCollectionToNull();
                plantillaSetCollectionToNull.Tabla = relacion.TablaExterna.Nombre;
                arrayList.Add(plantillaSetCollectionToNull);
            }

            // ToArray with an element type gives a typed array. With no relations it is empty, not
            // null.
            plantillaLoadByIdWithoutCondition.PlantillaSetCollectionToNull = (Plantillas.PlantillaSetCollectionToNull[])arrayList.ToArray(typeof(Plantillas.PlantillaSetCollectionToNull));
                                                                                                                        
            return plantillaLoadByIdWithoutCondition;
        }

        /// <summary>
        /// Adds one PlantillaSaveOneCollection for each ListarRelacionesUnoEne relation, named by
        /// its TablaExterna. This is the same relation list and side as CargarPlantillaCollection.
        /// </summary>
        private Plantillas.PlantillaSaveAfterEntities CargarPlantillaSaveAfterEntities(EstructuraDB.Tabla tabla)
        {
            System.Collections.ArrayList arrayListPlantillaSaveOneCollection = new ArrayList();
            
           EstructuraDB.ManejadorRelaciones manejadorRelaciones = tabla.BaseDeDatos.TraerManejadorRelaciones();
            EstructuraDB.Relacion[] relaciones = manejadorRelaciones.ListarRelacionesUnoEne(tabla.Nombre);

            foreach (EstructuraDB.Relacion relacion in relaciones)
            {
                Plantillas.PlantillaSaveOneCollection plantillaExternaSaveOneCollection = new PlantillaSaveOneCollection();
                plantillaExternaSaveOneCollection.Tabla = relacion.TablaExterna.Nombre;
                arrayListPlantillaSaveOneCollection.Add(plantillaExternaSaveOneCollection);
            }

            Plantillas.PlantillaSaveAfterEntities plantillaSaveAfterEntities = new PlantillaSaveAfterEntities();
            plantillaSaveAfterEntities.PlantillaSaveOneCollection = (Plantillas.PlantillaSaveOneCollection[])arrayListPlantillaSaveOneCollection.ToArray(typeof(Plantillas.PlantillaSaveOneCollection));

            return plantillaSaveAfterEntities;
        }

        /// <summary>
        /// Reads ListarRelacionesEneUno and, unlike the UnoEne builders, names each
        /// PlantillaSaveOneEntity after the relation's TablaPrimaria.
        /// </summary>
        private Plantillas.PlantillaSaveBeforeEntities CargarPlantillaSaveBeforeEntities(EstructuraDB.Tabla tabla)
        {
            System.Collections.ArrayList arrayListPlantillaSaveOneEntities = new ArrayList();
            
            EstructuraDB.ManejadorRelaciones manejadorRelaciones = tabla.BaseDeDatos.TraerManejadorRelaciones();
            EstructuraDB.Relacion[] relaciones = manejadorRelaciones.ListarRelacionesEneUno(tabla.Nombre);

            foreach (EstructuraDB.Relacion relacion in relaciones)
            {
                Plantillas.PlantillaSaveOneEntity plantillaExternaSaveOneEntity = new PlantillaSaveOneEntity();
                plantillaExternaSaveOneEntity.Tabla = relacion.TablaPrimaria.Nombre;
                arrayListPlantillaSaveOneEntities.Add(plantillaExternaSaveOneEntity);
            }

            Plantillas.PlantillaSaveBeforeEntities plantillaSaveBeforeEntities = new PlantillaSaveBeforeEntities();
            plantillaSaveBeforeEntities.PlantillaSaveOneEntity = (Plantillas.PlantillaSaveOneEntity[])arrayListPlantillaSaveOneEntities.ToArray(typeof(Plantillas.PlantillaSaveOneEntity));

            return plantillaSaveBeforeEntities;
        }

        /// <summary>
        /// Collects four names for each ListarRelacionesEneUno relation. TablaExterna_ClavePrimaria
        /// is the key of the external table itself, read through
        /// relation.TablaExterna.ClavePrimaria, so that table needs a primary key or this throws.
        /// </summary>
        private Plantillas.PlantillaObjectProperty[] CargarPlantillaObjectProperty(EstructuraDB.Tabla tabla)
        {
            System.Collections.ArrayList arrayListPlantillaExternaProperties = new ArrayList();
          
            EstructuraDB.ManejadorRelaciones manejadorRelaciones = tabla.BaseDeDatos.TraerManejadorRelaciones();
            EstructuraDB.Relacion[] relaciones = manejadorRelaciones.ListarRelacionesEneUno(tabla.Nombre);

            foreach (EstructuraDB.Relacion relacion in relaciones)
            {
                Plantillas.PlantillaObjectProperty plantillaExternaProperty = new PlantillaObjectProperty();
                plantillaExternaProperty.CampoClavePrimaria = relacion.CampoClavePrimaria.Nombre;
                plantillaExternaProperty.TablaPrimaria = relacion.TablaPrimaria.Nombre;
                plantillaExternaProperty.TablaExterna_ClavePrimaria = relacion.TablaExterna.ClavePrimaria.Nombre;
                plantillaExternaProperty.TablaExterna = relacion.TablaExterna.Nombre;
                arrayListPlantillaExternaProperties.Add(plantillaExternaProperty);
            }

            return (Plantillas.PlantillaObjectProperty[])arrayListPlantillaExternaProperties.ToArray(typeof(Plantillas.PlantillaObjectProperty));
        }

        /// <summary>
        /// Collects the primary table, its key field and the external table name for each
        /// ListarRelacionesUnoEne relation, in list order.
        /// </summary>
        private Plantillas.PlantillaCollection[] CargarPlantillaCollection(EstructuraDB.Tabla tabla)
        {
            System.Collections.ArrayList arrayListPlantillaCollection = new ArrayList();
            
            EstructuraDB.ManejadorRelaciones manejadorRelaciones = tabla.BaseDeDatos.TraerManejadorRelaciones();
            EstructuraDB.Relacion[] relaciones = manejadorRelaciones.ListarRelacionesUnoEne(tabla.Nombre);

            foreach (EstructuraDB.Relacion relacion in relaciones)
            {
                Plantillas.PlantillaCollection plantillaExternaCollection = new PlantillaCollection();

                plantillaExternaCollection.TablaPrimaria = relacion.TablaPrimaria.Nombre;
                plantillaExternaCollection.CampoClavePrimaria = relacion.CampoClavePrimaria.Nombre;
                plantillaExternaCollection.TablaExterna = relacion.TablaExterna.Nombre;
                arrayListPlantillaCollection.Add(plantillaExternaCollection);
            }

            return (Plantillas.PlantillaCollection[])arrayListPlantillaCollection.ToArray(typeof(Plantillas.PlantillaCollection));
        }

        /// <summary>
        /// Builds one case per non-primary-key field. indexCampo
        /// counts every non-primary-key field in Campos order. That keeps it in step with the
        /// insert and update indexes.
        /// </summary>
        private Plantillas.PlantillaFormatoCampoSql CargarPlantillaFormatoCampoSql(EstructuraDB.Tabla tabla)
		{
            Plantillas.PlantillaFormatoCampoSql plantillaFormatoCampoSql = new PlantillaFormatoCampoSql();
            System.Collections.ArrayList arrayListPlantillaCase = new ArrayList();
            // Example: Campos Id (primary key), Nombre String, Activo Boolean and ClienteId Int32
            // foreign key give three cases, with indexes 0, 1 and 2. They are PlantillaTipoString,
            // PlantillaTipoBoolean and PlantillaTipoIntegerAndClaveExterna.
            int indexCampo = 0;
			foreach ( EstructuraDB.Campo campo in tabla.Campos )
			{
                if (!campo.EsClavePrimaria)
                {
                    Plantillas.PlantillaBase plantillaBase = null; ;

                    // A TipoCSharp value that matches no case adds no entry, but indexCampo still
                    // advances below. The array can then be shorter than the number of non-key
                    // fields, and its indexes need not be consecutive.
                    switch (campo.TipoCSharp)
                    { 
                        case TiposDatosCSharp.Boolean:
                            plantillaBase = new PlantillaTipoBoolean(campo.Nombre, indexCampo);
                            arrayListPlantillaCase.Add(plantillaBase);
                            break;
                        case TiposDatosCSharp.String:
                            plantillaBase = new PlantillaTipoString(campo.Nombre, indexCampo);
                            arrayListPlantillaCase.Add(plantillaBase);
                            break;
                        case TiposDatosCSharp.DateTime:
                            plantillaBase = new PlantillaTipoDateTime(campo.Nombre, indexCampo);
                            arrayListPlantillaCase.Add(plantillaBase);
                            break;                       
                        // Decimal, Double, Single and Float all share PlantillaTipoDecimalNumber.
                        case TiposDatosCSharp.Decimal:
                            plantillaBase = new PlantillaTipoDecimalNumber(campo.Nombre, indexCampo);
                            arrayListPlantillaCase.Add(plantillaBase);
                            break;
                        case TiposDatosCSharp.Double:
                            plantillaBase = new PlantillaTipoDecimalNumber(campo.Nombre, indexCampo);
                            arrayListPlantillaCase.Add(plantillaBase);
                            break;
                        case TiposDatosCSharp.Single:
                            plantillaBase = new PlantillaTipoDecimalNumber(campo.Nombre, indexCampo);
                            arrayListPlantillaCase.Add(plantillaBase);
                            break;
                        case TiposDatosCSharp.Float:
                            plantillaBase = new PlantillaTipoDecimalNumber(campo.Nombre, indexCampo);
                            arrayListPlantillaCase.Add(plantillaBase);
                            break;
                        case TiposDatosCSharp.Int32:
                            // A foreign-key Int32 is described by the table it points to: the case
                            // gets that table's name and primary-key name, not this field's name.
                            // GetTablaPrimaria must find a matching relation, otherwise
                            // tablaPrimaria is null and the next line throws
                            // NullReferenceException.
                            if (campo.EsClaveExterna)
                            {
                                EstructuraDB.Tabla tablaPrimaria = this.GetTablaPrimaria(campo);
                                plantillaBase = new PlantillaTipoIntegerAndClaveExterna(tablaPrimaria.Nombre, tablaPrimaria.ClavePrimaria.Nombre, indexCampo);
                            }
                            else
                                plantillaBase = new PlantillaTipoInteger(campo.Nombre, indexCampo);										
							
                            arrayListPlantillaCase.Add(plantillaBase);
                            break;
                        // UInt32, Int64, Byte, Int16, Guid and Object fields always use the plain
                        // integer template, without the foreign-key check that Int32 gets.
                        case TiposDatosCSharp.UInt32:
                            plantillaBase = new PlantillaTipoInteger(campo.Nombre, indexCampo);
                            arrayListPlantillaCase.Add(plantillaBase);
                            break;
                        case TiposDatosCSharp.Byte:
                        case TiposDatosCSharp.Int16:
                        case TiposDatosCSharp.Guid:
                        case TiposDatosCSharp.Object:
                        case TiposDatosCSharp.Int64:                           
                            plantillaBase = new PlantillaTipoInteger(campo.Nombre, indexCampo);
                            arrayListPlantillaCase.Add(plantillaBase);
                            break;

                    }
                    indexCampo++;
                }
			}
            // Casting to PlantillaBase[] keeps the mixed template types in one array, in field
            // order.
            plantillaFormatoCampoSql.PlantillaCase =  (Plantillas.PlantillaBase[])arrayListPlantillaCase.ToArray(typeof(Plantillas.PlantillaBase));
			return plantillaFormatoCampoSql;
		}

        /// <summary>
        /// Scans every relation of the field's database for one whose TablaExterna has the field's
        /// table name and whose CampoClaveExterna has the field's name. There is no break, so the
        /// last match wins, and null comes back when nothing matches.
        /// </summary>
        private EstructuraDB.Tabla GetTablaPrimaria( EstructuraDB.Campo campoClaveExterna )
        {
            EstructuraDB.Tabla tabla = null;
            EstructuraDB.Tabla tablaDesde = campoClaveExterna.Tabla; 
            foreach ( EstructuraDB.Relacion relacion in tablaDesde.BaseDeDatos.Relaciones )
            {
                // Names are compared with string ==, so the match is ordinal and case-sensitive.
                if (relacion.TablaExterna.Nombre == tablaDesde.Nombre && relacion.CampoClaveExterna.Nombre == campoClaveExterna.Nombre)
                        tabla = relacion.TablaPrimaria;
            }

            return tabla;
        }
        private Plantillas.PlantillaLoadByDataRowWithoutConditions CargarPlantillaLoadByDataRowWithoutConditions(EstructuraDB.Tabla tabla)
        {
            // One entry per field, primary key included, holding the field name and its TipoCSharp
            // as text.
            Plantillas.PlantillaLoadByDataRowWithoutConditions plantillaLoadByDataRow = new PlantillaLoadByDataRowWithoutConditions(); 
            System.Collections.ArrayList arrayListPlantillaLoadFieldFromDataRow = new ArrayList();
            foreach (EstructuraDB.Campo campo in tabla.Campos)
            {
                Plantillas.PlantillaLoadFieldFromDataRow plantillaLoadFieldFromDataRow = new PlantillaLoadFieldFromDataRow();
                plantillaLoadFieldFromDataRow.Campo = campo.Nombre;
                plantillaLoadFieldFromDataRow.TipoCSharp = campo.TipoCSharp.ToString();
                arrayListPlantillaLoadFieldFromDataRow.Add(plantillaLoadFieldFromDataRow);
            }

            plantillaLoadByDataRow.PlantillaLoadFieldFromDataRow = (Plantillas.PlantillaLoadFieldFromDataRow[])arrayListPlantillaLoadFieldFromDataRow.ToArray(typeof(Plantillas.PlantillaLoadFieldFromDataRow));
            return plantillaLoadByDataRow;
        }

        private Plantillas.PlantillaInsertWithoutConditions CargarPlantillaInsert(EstructuraDB.Tabla tabla)
        {
            Plantillas.PlantillaInsertWithoutConditions plantillaInsert = new Plantillas.PlantillaInsertWithoutConditions();
            // The insert template also carries the primary-key name and the table name. The key
            // field itself gets no field or value entry below.
            plantillaInsert.ClavePrimaria = tabla.ClavePrimaria.Nombre;
            plantillaInsert.Tabla = tabla.Nombre;
            System.Collections.ArrayList arrayListPlantillaInsertsField = new ArrayList();
            System.Collections.ArrayList arrayListPlantillaInsertsValue = new ArrayList();
            
            int index = 0;
            foreach (EstructuraDB.Campo campo in tabla.Campos)
            {
                if (! campo.EsClavePrimaria)
                {
                    Plantillas.PlantillaInsertField plantillaInserField = new PlantillaInsertField(campo.Nombre);
                    // The value takes index before it is incremented, so the first non-key field
                    // is 0.
                    Plantillas.PlantillaInsertValue plantillaInsertValue = new PlantillaInsertValue(index);
                    index++;

                    // After the increment, index equals the number of non-key fields seen, and it
                    // reaches Campos.Length - 1 on the last one only when exactly one field is the
                    // primary key. Example: with Campos Id (key), Nombre and Edad, the length is
                    // 3. Nombre brings index to 1 and Edad brings it to 2, so Edad's field and
                    // value get an empty Separador.
                    if (tabla.Campos.Length - 1 == index)
                        plantillaInserField.Separador = "";

                    if (tabla.Campos.Length - 1 == index)
                        plantillaInsertValue.Separador = "";


                    arrayListPlantillaInsertsField.Add(plantillaInserField);
                    arrayListPlantillaInsertsValue.Add(plantillaInsertValue);
                }
            }

            // The field and value arrays have equal length and match position by position.
            plantillaInsert.PlantillaInsertField =  (Plantillas.PlantillaInsertField[])arrayListPlantillaInsertsField.ToArray(typeof(Plantillas.PlantillaInsertField));
            plantillaInsert.PlantillaInsertValue =  (Plantillas.PlantillaInsertValue[])arrayListPlantillaInsertsValue.ToArray(typeof(Plantillas.PlantillaInsertValue));
                                    
            return plantillaInsert;
        }

        private Plantillas.PlantillaUpdateWithoutConditions CargarPlantillaUpdate(EstructuraDB.Tabla tabla)
        {
            Plantillas.PlantillaUpdateWithoutConditions plantillaUpdate = new Plantillas.PlantillaUpdateWithoutConditions(tabla.ClavePrimaria.Nombre, tabla.Nombre);
            System.Collections.ArrayList arrayListPlantillaUpdatesField = new ArrayList();
            int index = 0;
            foreach (EstructuraDB.Campo campo in tabla.Campos)
            {
                if (! campo.EsClavePrimaria)
                {
                    // This follows the same rule as the insert: the index is taken before the
                    // increment, and with exactly one primary-key field the last non-key field
                    // gets an empty Separador.
                    Plantillas.PlantillaUpdateField plantillaUpdateField = new PlantillaUpdateField(campo.Nombre, index);
                
                    index++;

                    if (tabla.Campos.Length - 1 == index)
                        plantillaUpdateField.Separador = "";

                    arrayListPlantillaUpdatesField.Add(plantillaUpdateField);
                }
            }

            plantillaUpdate.PlantillaUpdateFields = (Plantillas.PlantillaUpdateField[])arrayListPlantillaUpdatesField.ToArray(typeof(Plantillas.PlantillaUpdateField));


            return plantillaUpdate;
        }

        /// <summary>
        /// Returns a new PlantillaLoadByDataRow with no properties set. The table argument is not
        /// read.
        /// </summary>
        private Plantillas.PlantillaLoadByDataRow CargarPlantillaLoadByDataRow(EstructuraDB.Tabla tabla)
        {
            Plantillas.PlantillaLoadByDataRow plantillaLoadByDataRow = new PlantillaLoadByDataRow();

            return plantillaLoadByDataRow;
        }

		/// <summary>
		/// One private-field entry per field, primary and foreign keys included, with the type as
		/// text.
		/// </summary>
		private Plantillas.PlantillaField[] CargarPlantillaPrivateField(EstructuraDB.Tabla tabla)
		{
			System.Collections.ArrayList arrayList = new ArrayList();
			foreach ( EstructuraDB.Campo campo in tabla.Campos )
			{
                Plantillas.PlantillaField plantillaPrivateField = new PlantillaField();
				plantillaPrivateField.NombreCampo = campo.Nombre;
				plantillaPrivateField.TipoCSharp = campo.TipoCSharp.ToString();

				arrayList.Add(plantillaPrivateField);
			}

            return (Plantillas.PlantillaField[])arrayList.ToArray(typeof(Plantillas.PlantillaField));
		}

        /// <summary>
        /// One entry per field holding only its name, in the same order and count as
        /// CargarPlantillaPrivateField.
        /// </summary>
        private Plantillas.PlantillaIsNullField[] CargarPlantillaIsNullField(EstructuraDB.Tabla tabla)
        {
            System.Collections.ArrayList arrayList = new ArrayList();
            foreach (EstructuraDB.Campo campo in tabla.Campos)
            {
                Plantillas.PlantillaIsNullField plantillaIsNullField = new PlantillaIsNullField();
                plantillaIsNullField.NombreCampo = campo.Nombre;

                arrayList.Add(plantillaIsNullField);
            }

            return (Plantillas.PlantillaIsNullField[])arrayList.ToArray(typeof(Plantillas.PlantillaIsNullField));
        }

        /// <summary>
        /// One entry per field holding only its name. Keys are not skipped here, unlike in
        /// Properties.
        /// </summary>
        private Plantillas.PlantillaIsNullProperty[] IsNullPropertys(EstructuraDB.Tabla tabla)
        {
            System.Collections.ArrayList arrayList = new ArrayList();
            foreach (EstructuraDB.Campo campo in tabla.Campos)
            {
                Plantillas.PlantillaIsNullProperty plantillaIsNullProperty = new PlantillaIsNullProperty();
                plantillaIsNullProperty.NombreCampo = campo.Nombre;

                arrayList.Add(plantillaIsNullProperty);
            }

            return (Plantillas.PlantillaIsNullProperty[])arrayList.ToArray(typeof(Plantillas.PlantillaIsNullProperty));
        }

		/// <summary>
		/// Only fields that are neither primary nor foreign key get a property here. With Campos Id
		/// (key), Nombre and ClienteId (foreign key), the result holds just Nombre.
		/// </summary>
		private Plantillas.PlantillaProperty[] Properties(EstructuraDB.Tabla tabla)
		{
			System.Collections.ArrayList arrayList = new ArrayList();
			foreach ( EstructuraDB.Campo campo in tabla.Campos )
			{
                if (!campo.EsClavePrimaria && ! campo.EsClaveExterna)
                {
                    Plantillas.PlantillaProperty plantillaProperty = new PlantillaProperty();
                    plantillaProperty.NombreCampo = campo.Nombre;
                    plantillaProperty.TipoRetornado = campo.TipoCSharp.ToString();
                    arrayList.Add(plantillaProperty);
                }
			}
            return (Plantillas.PlantillaProperty[])arrayList.ToArray(typeof(Plantillas.PlantillaProperty));
		}
	}
}
