using System;

namespace EstructuraDB
{
	/// <summary>
	/// Una columna de una tabla, con su tipo de C# y su papel en las claves.
	/// </summary>
	public class Campo
	{
		private string _nombre = null;
		private Tabla _tabla = null;
		private TiposDatosCSharp _tipoCSharp;
		private bool _esClavePrimaria = false;
		private bool _esClaveExterna = false;

		public Campo(Tabla tabla, string nombre, ADOX.DataTypeEnum tipoADO, bool esClavePrimaria, bool esClaveExterna)
		{
			_tabla = tabla;
			_nombre = nombre;
			_tipoCSharp = ConvertirTipo(tipoADO);
			_esClavePrimaria = esClavePrimaria;
			_esClaveExterna = esClaveExterna;
		}

		public string Nombre {
			get { return _nombre; }
		}
		public Tabla Tabla {
			get { return _tabla; }
		}
		public TiposDatosCSharp TipoCSharp {
			get { return _tipoCSharp; }
		}
		public bool EsClavePrimaria {
			get { return _esClavePrimaria; }
		}
		public bool EsClaveExterna {
			get { return _esClaveExterna; }
		}

		// El tipo de C# de cada tipo que el proveedor Jet informa para las columnas de Access.
		private static TiposDatosCSharp ConvertirTipo(ADOX.DataTypeEnum tipoADO)
		{
			switch (tipoADO)
			{
				case ADOX.DataTypeEnum.adBoolean:			return TiposDatosCSharp.Boolean;
				case ADOX.DataTypeEnum.adUnsignedTinyInt:	return TiposDatosCSharp.Byte;
				case ADOX.DataTypeEnum.adSmallInt:			return TiposDatosCSharp.Int16;
				case ADOX.DataTypeEnum.adInteger:			return TiposDatosCSharp.Int32;
				case ADOX.DataTypeEnum.adSingle:			return TiposDatosCSharp.Single;
				case ADOX.DataTypeEnum.adDouble:			return TiposDatosCSharp.Double;
				case ADOX.DataTypeEnum.adCurrency:
				case ADOX.DataTypeEnum.adNumeric:			return TiposDatosCSharp.Decimal;
				case ADOX.DataTypeEnum.adDate:				return TiposDatosCSharp.DateTime;
				case ADOX.DataTypeEnum.adVarWChar:
				case ADOX.DataTypeEnum.adLongVarWChar:		return TiposDatosCSharp.String;
				case ADOX.DataTypeEnum.adGUID:				return TiposDatosCSharp.Guid;
				// Objeto OLE (adLongVarBinary) y cualquier otro.
				default:									return TiposDatosCSharp.Object;
			}
		}
	}
}
