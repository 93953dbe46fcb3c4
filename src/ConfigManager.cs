/*
 * Reads the generator's settings from Config.xml in the process's current directory when
 * constructed, trims each value, and lets callers change the data source, namespace and output
 * path before Save writes those three back. The connection-string template is loaded but never
 * written, so it survives each save unchanged. Any of the four /config elements missing makes the
 * constructor or Save throw.
 */
using System;
using System.Xml;

namespace GeneradorAccess
{
	public class ConfigManager{
		private const string NOMBRE_ARCHIVO_CONFIG = "Config.xml";
		private string _connectionString = null;
		private string _dataSource = null;
		private string _namespace = null;
		private string _outputPath = null;

		private XmlDocument _xmlDocument = null;

		public ConfigManager(){
			_xmlDocument = new XmlDocument();
			_xmlDocument.Load(NOMBRE_ARCHIVO_CONFIG);

			XmlNode nodeConnectionString = _xmlDocument.SelectSingleNode("/config/ConnectionString");
			XmlNode nodeDataSource = _xmlDocument.SelectSingleNode("/config/DataSource");
			XmlNode nodeNamespace = _xmlDocument.SelectSingleNode("/config/Namespace");
			XmlNode nodeOutputPath = _xmlDocument.SelectSingleNode("/config/OutputPath");
			_connectionString = nodeConnectionString.InnerText.Trim();
			_dataSource = nodeDataSource.InnerText.Trim();
			_namespace = nodeNamespace.InnerText.Trim();
			_outputPath = nodeOutputPath.InnerText.Trim();
		}
		public void Save(){
			XmlNode nodeDataSource = _xmlDocument.SelectSingleNode("/config/DataSource");
			nodeDataSource.InnerText = _dataSource;
			XmlNode nodeNamespace = _xmlDocument.SelectSingleNode("/config/Namespace");
			nodeNamespace.InnerText = _namespace;
			XmlNode nodeOutputPath = _xmlDocument.SelectSingleNode("/config/OutputPath");
			nodeOutputPath.InnerText = _outputPath;

			_xmlDocument.Save(NOMBRE_ARCHIVO_CONFIG);
		}

		public string FileNameConfig{
			get { return NOMBRE_ARCHIVO_CONFIG; }
		}
		// Se reemplaza el el valor de la cadena de conexion, el nombre del archivo con el de la clase. 
		public string ConnectionString{
			// Every "MiDataSource" in the template becomes the current DataSource. For example,
			// "Data Source=MiDataSource" with DataSource "C:\db\Ventas.mdb" gives "Data
			// Source=C:\db\Ventas.mdb".
			get { return _connectionString.Replace("MiDataSource", _dataSource); }
		}
		public string DataSource{
			get { return _dataSource; }
			set { _dataSource = value; }
		}
		public string Namespace{
			get { return _namespace; }
			set { _namespace = value; }
		}
		public string OutputPath{
			get { return _outputPath; }
			set { _outputPath = value; }
		}
	}
}
