namespace Plantillas
{
	/// <summary>
	/// La clase de negocio de una tabla: se escribe una sola vez y no se pisa.
	/// </summary>
	public class PlantillaClassIdentidad : PlantillaBase
	{
		public string Tabla = "";

		public override string ToString()
		{
			return @"using System;
using #Raiz#.TableModel;

namespace #Namespace#
{
	/// <summary>
	/// Clase de negocio de la tabla #Tabla#. Se genera una sola vez y no se pisa: aqui van sus reglas,
	/// por ejemplo redefiniendo AddPreConditions, AddPostConditions y AddInvariants.
	/// </summary>
	public class #Tabla# : TableModel#Tabla#
	{
	}
}
"
				.Replace("#Namespace#", Namespace)
				.Replace("#Raiz#", NamespaceRaiz())
				.Replace("#Tabla#", Tabla);
		}
	}
}
