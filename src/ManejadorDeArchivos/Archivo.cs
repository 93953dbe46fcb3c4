using System;
using System.IO;

namespace ManejadorDeArchivos
{
	/// <summary>
	/// Escribe el codigo generado en DirectorioSalida \ DirectorioRaiz \ subDirectorio \ nombreArchivo,
	/// creando los directorios que falten, y avisa cada archivo escrito.
	/// </summary>
	public class Archivo
	{
		public delegate void EscritorDelegate(string nombreArchivo);
		public event EscritorDelegate OnEscribirArchivo;

		private string _directorioSalida = "";
		private string _directorioRaiz = "";

		public string DirectorioSalida {
			get { return _directorioSalida; }
			set { _directorioSalida = value; }
		}
		public string DirectorioRaiz {
			get { return _directorioRaiz; }
			set { _directorioRaiz = value; }
		}

		public bool Exists(string subDirectorio, string nombreArchivo)
		{
			return File.Exists(Ruta(subDirectorio, nombreArchivo));
		}

		/// <summary>
		/// Reemplaza el archivo si ya existe; el aviso lleva la ruta del archivo escrito.
		/// </summary>
		public void Escribir(string nombreArchivo, string codigoFuente, string subDirectorio)
		{
			string ruta = Ruta(subDirectorio, nombreArchivo);
			Directory.CreateDirectory(Path.GetDirectoryName(ruta));
			File.WriteAllText(ruta, codigoFuente);
			if (OnEscribirArchivo != null)
				OnEscribirArchivo(ruta);
		}

		private string Ruta(string subDirectorio, string nombreArchivo)
		{
			return Path.Combine(Path.Combine(Path.Combine(_directorioSalida, _directorioRaiz), subDirectorio), nombreArchivo);
		}
	}
}
