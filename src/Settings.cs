using System.IO;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;

namespace Nostalgya
{
    /// <summary>
    /// Application settings, read from an XML file beside the program
    /// </summary>
    public class Settings
    {
        public string WindowTitle { get; set; }
        public string MediaPath { get; set; }

        /// <summary>
        /// A missing file or malformed XML throws, with no defaults. XmlSerializer needs the public
        /// setters.
        /// </summary>
        public static Settings Load(string fileName)
        {
            using (Stream stream = TitleContainer.OpenStream(fileName))
            {
                return (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
            }
        }
    }
}
