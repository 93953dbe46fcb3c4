/*
 * Groups fixed name strings, for namespace segments and interfaces, as static readonly fields.
 */
namespace GeneradorAccess {
	// Definiciones de las constantes
	public class Constantes{
		/// <summary>
		/// The private constructor keeps other classes from creating instances, so the fields are
		/// only read through the class name.
		/// </summary>
		private Constantes(){}
		// Determina el namespace de la conexión actual.
		public static readonly string NamespaceCurrentConnection		= "Connection";
		public static readonly string NamespaceInterface				= "Interface";
		public static readonly string NamespaceModel					= "DomainModel";
		public static readonly string InterfazColeccionPersistible      = "IPersistableCollection";
		public static readonly string InterfazClasePersistible			= "IPersistable";
		public static readonly string NamespaceColeccion				= "Collection" ;
		public static readonly string NamespaceTabla					= "TableModel" ;
		public static readonly string NamespaceConsulta			    	= "Queries";
		public static readonly string NamespaceException				= "ReferenceException";		
	}
}
