using System.Xml;

namespace MelriVo.Common
{
	/// <summary>
	/// Reads and writes the texts of an XML file laid out like an ini file: the root element holds
	/// one element per section, and each section one element per key, whose text is the value.
	/// </summary>
	public class XmlFileReader
	{
		private XmlDocument document = new XmlDocument();

		public XmlFileReader(string file)
		{
			document.Load(file);
		}

		/// <summary>
		/// The file that Save writes to. Nothing sets it but the caller.
		/// </summary>
		public string OutputFilename { get; set; }

		/// <summary>
		/// Returns defaultValue when the section or the key is absent.
		/// </summary>
		public string GetIniValue(string section, string key, string defaultValue)
		{
			XmlElement sectionElement = document.DocumentElement[section];
			XmlElement keyElement = sectionElement == null ? null : sectionElement[key];
			return keyElement == null ? defaultValue : keyElement.InnerText;
		}

		/// <summary>
		/// Adds the section and the key where they are absent.
		/// </summary>
		public void SetIniValue(string section, string key, string value)
		{
			ChildElement(ChildElement(document.DocumentElement, section), key).InnerText = value;
		}

		public void Save()
		{
			if (string.IsNullOrEmpty(OutputFilename))
				throw new IniFileReaderNotInitializedException();
			document.Save(OutputFilename);
		}

		private XmlElement ChildElement(XmlElement parent, string name)
		{
			return parent[name] ?? (XmlElement)parent.AppendChild(document.CreateElement(name));
		}
	}
}
