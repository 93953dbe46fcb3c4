namespace Plantillas
{
	/// <summary>
	/// Interfaz IPersistable: lo que puede hacer una clase de tabla.
	/// </summary>
	public class PlantillaIPersistable : PlantillaBase
	{
		public override string ToString()
		{
			return @"using System;
using System.Data;

namespace #Namespace#
{
	/// <summary>
	/// Lo que puede hacer una clase de tabla: cargarse, saber si existe, borrarse y guardarse.
	/// </summary>
	public interface IPersistable
	{
		void LoadById(Int32 id);
		void LoadByDataRow(DataRow row);
		bool Exists();
		void Delete();
		void DeleteById(Int32 id);
		void Save();
	}
}
"
				.Replace("#Namespace#", Namespace);
		}
	}
}
