/*
 * Holds one generated source file as three read-only values set once in the constructor: the
 * source text, the file name and the subdirectory where it goes.
 */
namespace GeneradorAccess {
	// Encapsulador para codigo generado.
	public class Codigo
	{
		protected string _codigoFuente = null;
		protected string _nombreArchivo = null;
		protected string _subDirectorio = null;

		public Codigo(string codigoFuente, string nombreArchivo, string subDirectorio)
		{
			_codigoFuente = codigoFuente;
			_nombreArchivo = nombreArchivo;
			_subDirectorio = subDirectorio;
		}

		public string CodigoFuente {
			get { return _codigoFuente; }
		}
		public string NombreArchivo {
			get { return _nombreArchivo; }
		}
		public string SubDirectorio {
			get { return _subDirectorio; }
		}
	}
}
