namespace Plantillas
{
	/// <summary>
	/// Base comun de las plantillas: cada una da su codigo C# en ToString().
	/// </summary>
	public abstract class PlantillaBase
	{
		/// <summary>
		/// Namespace del codigo generado, en las plantillas de un archivo entero.
		/// </summary>
		public string Namespace = "";

		public abstract override string ToString();

		/// <summary>
		/// El texto de varias plantillas, una detras de otra.
		/// </summary>
		protected static string Unir(PlantillaBase[] plantillas)
		{
			string texto = "";
			foreach (PlantillaBase plantilla in plantillas)
				texto += plantilla.ToString();
			return texto;
		}

		/// <summary>
		/// El namespace raiz: Namespace sin su ultima parte ("Ventas.Collection" da "Ventas").
		/// </summary>
		protected string NamespaceRaiz()
		{
			return Namespace.Substring(0, Namespace.LastIndexOf('.'));
		}
	}
}
